/// <summary>
/// Produces a single report from fixed data. It is constructed with a name and TimeoutLimits.Base
/// plus this screen's offset, then given Mode 1 and a title. It then receives one two-column
/// Section holding twelve four-cell Layers. Unlike the other screen builders, it uses text ids the
/// others do not, such as 916909130, 916912043 and 916908866, and its eighth layer starts with a
/// different id. Each call starts from scratch and returns a new report.
/// </summary>
public sealed class ScreenBuilderFour
{
	public ScreenBuilderFour()
	{
	}

	/// <summary>
	/// Returns a new report on every call. The builder holds no fields, so repeated calls share no
	/// state.
	/// </summary>
	public Report CreateScreenFour()
	{
		// Uses a per-screen offset of 8 from TimeoutLimits.Base.
		Report report = new Report(StringTable.Get(916908957), TimeoutLimits.Base + 8);
		report.Mode = 1;
		// Name and title come from different ids (916908957 and 916908977), so either can change
		// without touching the other.
		report.SetTitle(StringTable.Get(916908977));
		Section section = new Section(StringTable.Get(916912355));
		section.Heading = StringTable.Get(916912370);
		section.Body = StringTable.Get(916913227);
		// Columns is 2 here as in every screen builder, although each layer added below carries
		// four cells.
		section.Columns = 2;
		// AddPrimary and AddLayer run in the order written, and that order is the only ordering
		// this method gives the cells and layers.
		Layer layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Reassigning layer to a new instance before each group keeps every group's four cells
		// apart. AddPrimary on the old variable would add to a layer already passed to AddLayer.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916909130), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912043), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		// This eighth layer starts with 916912762, where the other four builders start their
		// eighth layer with 916912640.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		// 916908866 is used by no other builder. 916913285 also appears in the tenth layer of
		// ScreenBuilderOne.
		layer.AddPrimary(new Cell(StringTable.Get(916908866), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The fully built section is attached once, after its last layer, through the report's
		// SectionCollection.
		report.Sections.AddSection(section);
		return report;
	}
}
