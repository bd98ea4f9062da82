/*
 * Assembles one report whose single section is stitched together from three sources.
 * BuildExtendedReport first adds 15 layers with IsVisible false and one cell each. It then appends
 * every layer from index 15 onward of section 0 of the report that ReportBuilder2.BuildReport
 * returns, and does the same for the report from FilterPresetFactory.CreateDefaultFilter. Last
 * come 12 fixed rows of four cells each with IsSelectable false. The class holds no fields, so
 * each call starts from new objects, and the row order in the result follows these steps exactly.
 */
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Media;
using System.Security.Cryptography;
using System.Windows.Forms;

public sealed class ExtendedReportBuilder
{
	public ExtendedReportBuilder()
	{
	}

	/// <summary>
	/// Returns a new report on each call. The local section is filled completely before AddSection
	/// at the end, so the report holds no section while the layers are being added. If
	/// ReportBuilder2 keeps its 63 layers, this section holds 15 + 48 = 63 layers before the filter
	/// rows, and 12 more after them.
	/// </summary>
	public Report BuildExtendedReport()
	{
		// The text id and the offset 34 belong to the returned report only. The source reports
		// built below contribute nothing except the layers of their section 0.
		Report report = new Report(StringTable.aln(916906411), TimeoutLimits.Base + 34);

		report.Mode = 1;
		report.SetTitle(StringTable.aln(916906599));

		Section section = new Section(string.Empty);
		section.Heading = StringTable.aln(916912370);
		section.Body = string.Empty;
		section.Columns = 2;
		section.IsLocked = true;

		Layer layer;
		// headerRows is the number of leading layers skipped in each source report, not the number
		// of this method's own IsVisible false layers; both are 15 today. If ReportBuilder2 gains
		// a 16th leading layer, headerRows must become 16 while the 15 layers added below stay as
		// they are, and the filter copy would then skip 16 layers as well.
		int headerRows = 15;

		// These 15 layers repeat, id for id and in the same order, the first 15 layers that
		// ReportBuilder2 builds and that the copy loop skips. The section therefore starts with
		// the same leading layers as that source.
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

		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912953), string.Empty, string.Empty));
		section.AddLayer(layer);

		// A fresh source report is built on every call. Only its section 0 layers are read; its
		// title, text id and offset are never used here.
		ReportBuilder2 reportBuilder = new ReportBuilder2();
		Report sourceReport = reportBuilder.BuildReport();
		// Reads indices headerRows through LayerCount() - 1. If LayerCount() returns 63 for the source built above (15
		// headers plus 48 rows), the loop runs 48 times and reads indices 15 to 62. If LayerCount()
		// returns headerRows or less, the body never runs.
		for (int i = 0; i < sourceReport.GetSection(0).LayerCount() - headerRows; i++)
		{
			section.AddLayer(sourceReport.GetSection(0).GetLayer(headerRows + i));
		}

		// sourceReport is reassigned here, so this method no longer refers to the ReportBuilder2
		// report. The filter rows are appended after ReportBuilder2's rows; with 63 layers from
		// that source they start at index 63 of this section.
		FilterPresetFactory filterFactory = new FilterPresetFactory();
		sourceReport = filterFactory.CreateDefaultFilter();
		// As above, the first headerRows layers are skipped and only layers from index headerRows onward are copied.
		for (int i = 0; i < sourceReport.GetSection(0).LayerCount() - headerRows; i++)
		{
			section.AddLayer(sourceReport.GetSection(0).GetLayer(headerRows + i));
		}

		// The 12 fixed rows come last, each with four cells and IsSelectable false. Their first
		// index is 63 plus the number of rows copied from the filter. For example, if
		// CreateDefaultFilter's section 0 has 20 layers, 20 - 15 = 5 are copied and these rows
		// start at index 68.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913250), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912741), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916908866), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912037), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912037), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916906200), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);

		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.aln(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916913285), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.aln(916906222), string.Empty, string.Empty));
		section.AddLayer(layer);

		// This method adds only this one section, and only after every layer is in place.
		report.Sections.AddSection(section);

		return report;
	}
}
