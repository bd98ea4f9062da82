/// <summary>
/// Builds one fixed report with a single two-column section of twelve four-cell layers, each cell's
/// text fetched from StringTable by literal key; nothing comes from input and nothing is kept. Its
/// first key in each layer matches FifthGridFactory's except in the third and eighth layers. Its
/// fourth key in each layer matches SecondGridFactory's except in the first and sixth.
/// </summary>
public sealed class FourthGridFactory
{
	public Report CreateFourthGrid()
	{
		// Offset 24 from TimeoutLimits.Base; unlike the other grids, the constructor string and
		// the title use the same key, 916906004.
		Report report = new Report(StringTable.Get(916906004), TimeoutLimits.Base + 24);
		// Mode is set to 1 before the title, as in every grid.
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916906004));
		// This section setup, with Columns = 2, is repeated unchanged in the other four grid
		// factories.
		Section section = new Section(StringTable.Get(916912355));
		section.Heading = StringTable.Get(916912370);
		section.Body = StringTable.Get(916913227);
		section.Columns = 2;
		Layer layer = new Layer();
		// Every Cell here takes empty second and third arguments and performs its own StringTable
		// lookup, including repeated keys.
		layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		// 916908686 also appears in the fourth layer of ThirdGridFactory.
		layer.AddPrimary(new Cell(StringTable.Get(916908686), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Assigning a fresh Layer before each group keeps these four cells apart from the layer
		// just added.
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		// This layer opens with 916912748 where FifthGridFactory uses 916912741.
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		// 916912462 ends this layer and recurs in the seventh and eleventh; editing one leaves the
		// others unchanged.
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		// 916911945 also appears in the ninth layer of ThirdGridFactory.
		layer.AddPrimary(new Cell(StringTable.Get(916911945), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		// The eighth layer opens with 916912640, the other first key that differs from
		// FifthGridFactory, which uses 916912762.
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		// 916911939 ends the eleventh layer in both this grid and SecondGridFactory.
		layer.AddPrimary(new Cell(StringTable.Get(916911939), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		// The closing key 916912195 is also the one cell key in ActionItemFactory and
		// ModeItemFactory.
		layer.AddPrimary(new Cell(StringTable.Get(916912195), string.Empty, string.Empty));
		section.AddLayer(layer);
		// The section is attached after its twelve layers are complete and is the only one the
		// method adds.
		report.Sections.AddSection(section);
		return report;
	}
}
