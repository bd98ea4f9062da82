/// <summary>
/// Builds one fixed report holding a single two-column section of twelve layers, each layer four
/// cells whose text is fetched from StringTable by literal key. Nothing comes from input and
/// nothing is shared between calls, so every call returns a new report built the same way. The four
/// other grid factories follow the same steps and differ only in the report strings, the offset
/// from TimeoutLimits.Base and the cell keys.
/// </summary>
public sealed class FifthGridFactory
{
	public Report CreateFifthGrid()
	{
		// Offset 25 is the largest of the five grid offsets; the constructor string and the title
		// come from different keys here.
		Report report = new Report(StringTable.Get(916906024), TimeoutLimits.Base + 25);
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916906189));
		// These section keys and Columns = 2 match all five grid factories exactly, so a change
		// meant for every grid has to be made in each file.
		Section section = new Section(StringTable.Get(916912355));
		section.Heading = StringTable.Get(916912370);
		section.Body = StringTable.Get(916913227);
		section.Columns = 2;
		// Every cell passes empty strings as its second and third arguments and makes its own
		// StringTable lookup, even for keys repeated below.
		Layer layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		// From here on, each layer except the eighth repeats the last three keys of the layer
		// three places above and adds one: this one drops 916912861 from the first layer and adds
		// 916913256.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916908866), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The eighth layer shares no key with the fifth and breaks that pattern; the eleventh
		// layer then continues from this one instead.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916906200), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Traced through the pattern: the eighth layer's 916912512, 916912462 and 916912476 carry
		// over and 916912696 is appended.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916906222), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The section is added only after its twelve layers are filled and is the only section
		// this method adds to the report.
		report.Sections.AddSection(section);
		return report;
	}
}
