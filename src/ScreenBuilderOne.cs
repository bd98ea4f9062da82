/// <summary>
/// Builds one report with fixed content. A name, a TimeoutLimits-derived value and Mode 1 are set
/// first, then a title. Next comes a single Section whose heading, body and column count match the
/// other screen builders, filled with twelve Layers of four Cells. All text is looked up in
/// StringTable by id at call time, and the finished section is attached through report.Sections
/// before the report is returned. No field holds data, so each call is independent.
/// </summary>
public sealed class ScreenBuilderOne
{
	public ScreenBuilderOne()
	{
	}

	/// <summary>
	/// Callers get a new, fully assembled report on each call; nothing is cached.
	/// </summary>
	public Report CreateScreenOne()
	{
		// The second argument is offset from TimeoutLimits.Base by a small per-screen amount
		// (here 5; the other builders use 6 to 9), so each builder passes a different value.
		Report report = new Report(StringTable.Get(916908827), TimeoutLimits.Base + 5);
		// Every tip screen and every menu built here sets Mode to 1.
		report.Mode = 1;
		// The title id (916908859) differs from the id given to the constructor (916908827).
		report.SetTitle(StringTable.Get(916908859));
		// Section name 916912355, heading 916912370 and body 916913227 are shared by all five
		// screen builders, so changing that StringTable text changes every screen.
		Section section = new Section(StringTable.Get(916912355));
		section.Heading = StringTable.Get(916912370);
		section.Body = StringTable.Get(916913227);
		section.Columns = 2;
		Layer layer = new Layer();
		// Like ScreenBuilderFour, this first layer opens with 916912861, while ScreenBuilderTwo,
		// Three and Five open with 916913198. 916912741 appears in no other builder.
		layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Each group starts from a new Layer, so the four cells of one group never join a layer
		// already handed to AddLayer.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The sixth layer opens with 916912756 as in ScreenBuilderFour, where the remaining
		// builders use 916913244. Layers 2 to 5 and 7 to 12 open with the same ids as
		// ScreenBuilderTwo, Three and Five.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		// Repeated ids such as 916912305 each produce a separate new Cell passed to AddPrimary.
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The section is appended once, after the twelfth layer, and the SectionCollection list
		// keeps sections in the order they are added.
		report.Sections.AddSection(section);
		return report;
	}
}
