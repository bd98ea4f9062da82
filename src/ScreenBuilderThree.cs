/// <summary>
/// Assembles one report from constant ids. The constructor receives a name and TimeoutLimits.Base
/// plus an offset, Mode becomes 1, and a title is set. One Section with the common heading, body
/// and two columns then gets twelve Layers of four Cells before it is attached through
/// report.Sections. Two ids in its layers, 916913361 and 916911945, are used by no other builder;
/// otherwise the layout follows the same pattern as the others. Each call creates and returns a
/// fresh report.
/// </summary>
public sealed class ScreenBuilderThree
{
	public ScreenBuilderThree()
	{
	}

	/// <summary>
	/// Everything is built from locals, so the method can be called repeatedly and each result is
	/// independent of the others.
	/// </summary>
	public Report CreateScreenThree()
	{
		// Uses a per-screen offset of 6 from TimeoutLimits.Base.
		Report report = new Report(StringTable.Get(916909009), TimeoutLimits.Base + 6);
		report.Mode = 1;
		// Title and name use separate ids here (916909032 and 916909009).
		report.SetTitle(StringTable.Get(916909032));
		Section section = new Section(StringTable.Get(916912355));
		section.Heading = StringTable.Get(916912370);
		section.Body = StringTable.Get(916913227);
		// Two columns, matching every other screen builder, while each layer receives four cells.
		section.Columns = 2;
		Layer layer = new Layer();
		// Each Cell takes the text id first and string.Empty for both remaining arguments, the
		// only form of Cell used across these builders.
		layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		// layer is pointed at a new instance before each group, so the group just passed to
		// AddLayer is not extended by the next AddPrimary calls.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		// 916913361 here and 916911945 in the eleventh layer are the ids that no other builder
		// uses.
		layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		// 916912677 is also used in the eleventh layer of ScreenBuilderFive, so both screens show
		// the same StringTable text for it.
		layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916911945), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The section goes into the report only once it holds all twelve layers, and the
		// collection keeps sections in the order added.
		report.Sections.AddSection(section);
		return report;
	}
}
