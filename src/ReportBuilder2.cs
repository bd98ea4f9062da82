/*
 * Builds the report whose single section supplies rows to ExtendedReportBuilder. BuildReport adds
 * 15 layers with IsVisible false and one cell each, then 48 layers with IsSelectable false and
 * four cells each, for 63 in all. The section is attached only at the end. ExtendedReportBuilder
 * reads this section through GetSection(0) and copies only indices 15 to 62, so a layer's position
 * in this list decides whether it appears there and where. The class keeps no state, and every
 * call builds new objects.
 */
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Media;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// Holds no fields, so separate instances, or repeated calls on one instance, give reports built
/// the same way.
/// </summary>
public sealed class ReportBuilder2
{
	public ReportBuilder2()
	{
	}

	/// <summary>
	/// Every Cell here passes string.Empty as its second and third arguments; only the first
	/// argument, a text id from StringTable.aln, changes. The order of the AddLayer calls is the
	/// only ordering the section gets. ExtendedReportBuilder copies in ascending index, so moving a
	/// block here moves the copied row there.
	/// </summary>
	public Report BuildReport()
	{
		// Offset 33 from TimeoutLimits.Base. ExtendedReportBuilder uses 34, so the two grids never share
		// this value.
		Report report = new Report(StringTable.aln(916906481), TimeoutLimits.Base + 33);

		// None of the settings on the report itself, including the text id, the offset 33, Mode
		// and the title, reach ExtendedReportBuilder. That class reads only the layers of section
		// 0.
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916906387));

		// ExtendedReportBuilder gives its own section these same Heading, Body, Columns and IsLocked values and
		// copies this section's rows into it. Change the settings in both places together.
		Section section = new Section(string.Empty);
		section.Heading = StringTable.aln(916912370);
		section.Body = string.Empty;
		section.Columns = 2;
		section.IsLocked = true;

		// The single variable is reassigned with new Layer() before each AddLayer call, so every
		// call receives a distinct Layer. If a new Layer() line were dropped, the next block would
		// set properties and add cells on the previous layer and pass that same object to AddLayer
		// again.
		Layer layer;
		// This is index 0 of the 15 layers with IsVisible false, which sit at indices 0 to 14 and
		// hold one cell each. ExtendedReportBuilder skips exactly headerRows = 15 leading layers,
		// so this count must stay equal to that constant. Removing one here leaves 62 layers: the
		// loop there runs 47 times over indices 15 to 61, and the first four-cell row, now at
		// index 14, is left out without any error.
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912237), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912268), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 7. ExtendedReportBuilder repeats the ids of these 15 layers, in this order, in its
		// own leading layers. A changed id here needs the same change there to keep the first 15
		// layers of the two sections alike.
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912946), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 14, the last layer that ExtendedReportBuilder skips. Adding a 16th IsVisible false
		// layer after it makes 64 layers; the loop there then runs 49 times from index 15, so the
		// new layer is copied in among the four-cell rows instead of being skipped.
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912953), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 15, the first layer copied: at i = 0 ExtendedReportBuilder reads GetLayer(15 + 0).
		// From here on every layer sets IsSelectable to false, leaves IsVisible unset and holds
		// exactly four cells.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 17. A new Cell is built for every slot, even where an id recurs across rows, such
		// as 916913256 here and at index 21, so no two layers share a Cell object.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912043), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 22. The rows mix ids that also appear among the 15 leading layers, such as
		// 916912462, with ids that appear nowhere in them, such as 916912762 and 916912201. The
		// leading layers therefore do not list every id the rows use.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912037), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913285), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912946), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 27. The 48 four-cell rows form four runs of 12 that start at indices 15, 27, 39
		// and 51. This run and the one at 39 open with 916913198. The other two open with
		// 916912861, the same id that opens ExtendedReportBuilder's 12 fixed rows.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916913198), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916909279), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912043), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 33. Deleting any single four-cell row leaves 62 layers, so the copy loop runs 47
		// times. Every row after the deleted one, and every filter row and fixed row after those
		// in ExtendedReportBuilder's section, then moves up by one index.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912201), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912690), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912483), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 39, the start of the third run of 12. In all four runs, the second to fifth rows
		// open with 916912268, 916912748, 916912290 and 916912276, in that order.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916913198), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913361), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912677), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912201), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 51, the start of the fourth and last run of 12, which covers indices 51 to 62.
		// These are the last rows ExtendedReportBuilder copies before the filter rows.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912741), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913250), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 57. With all 63 layers in place, each copied row keeps the same index in
		// ExtendedReportBuilder's section, because that section also places 15 layers ahead of
		// them, so this row is index 57 there too.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912037), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Index 62, the last layer. LayerCount() 63 minus 15 gives 48 iterations, and the final
		// one, i = 47, reads GetLayer(15 + 47).
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);

		// Added only after all 63 layers are in place. ExtendedReportBuilder reads this report
		// through GetSection(0) and expects the 15 headers to come first. Adding another section before
		// this one could change what that call returns.
		report.Sections.AddSection(section);

		// Each call returns a newly built report, so changes a caller makes to one result do not
		// carry into later calls.
		return report;
	}
}
