/// <summary>
/// Builds one fixed report holding a single two-column section of twelve layers of four cells, each
/// cell's text fetched from StringTable by a literal key. No input is read and no state kept, so
/// each call makes a fresh report the same way. Its layers are close to those of SecondGridFactory:
/// the first three keys of every layer match there, and only each fourth key differs.
/// </summary>
public sealed class FirstGridFactory
{
	public Report CreateFirstGrid()
	{
		// The report number is an offset from TimeoutLimits.Base: 21 here, 23, 22, 24 and 25
		// in the other four grids, so each grid keeps its own number.
		Report report = new Report(StringTable.Get(916909965), TimeoutLimits.Base + 21);
		// Mode is set to 1 here, as in every factory in this document.
		report.Mode = 1;
		// The title key differs from the constructor's key.
		report.SetTitle(StringTable.Get(916909989));
		// Section key, heading, body and Columns = 2 are the same in all five grid factories; keep
		// them in step when changing one.
		Section section = new Section(StringTable.Get(916912355));
		section.Heading = StringTable.Get(916912370);
		section.Body = StringTable.Get(916913227);
		section.Columns = 2;
		Layer layer = new Layer();
		// Each cell passes empty strings as its second and third arguments, with a separate
		// StringTable lookup per cell even for repeated keys.
		layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		// A new Layer is assigned before each group of four, so these cells never go into a layer
		// already handed to AddLayer.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		// Keys repeat across layers: 916912305 sits in the first, third, sixth and tenth layers,
		// so editing one occurrence leaves the rest unchanged.
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		// Like the second layer's 916912268, this first key 916912290 opens the fourth layer in
		// all five grids.
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		// 916912512 also appears in the second, fourth and seventh layers.
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		// The final layer ends with 916912504; SecondGridFactory ends the same layer with
		// 916912195.
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The section is attached after all twelve layers and is the report's only section from
		// this method.
		report.Sections.AddSection(section);
		return report;
	}
}
