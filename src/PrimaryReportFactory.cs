/// <summary>
/// Builds a report with one locked two-column section whose first 15 layers are hidden, each
/// holding a single cell labelled with a StringTable text. Next come the layers from index 15
/// onward of the first section of the report that CombinedListFactory builds. After those come the
/// layers from index 15 onward of the first section of the ExtendedListFactory report. The section
/// is added to the report only after every layer is in place, so the order is hidden layers,
/// combined-list tail, then extended-list tail.
/// </summary>
public sealed class PrimaryReportFactory
{

	public PrimaryReportFactory()
	{
		return;
	}

	public Report CreatePrimaryReport()
	{
		Report report = new Report(StringTable.Get(916906502), TimeoutLimits.Base + 35);
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916906532));
		Section section = new Section(string.Empty);
		section.Heading = StringTable.Get(916912370);
		section.Body = string.Empty;
		section.Columns = 2;
		section.IsLocked = true;
		Layer layer = default(Layer);
		// Equals the number of hidden layers added below; both copy loops use it to leave out the
		// first 15 layers of each source section.
		int skip = 15;
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
		section.AddLayer(layer);
		CombinedListFactory combinedFactory = new CombinedListFactory();
		Report source = combinedFactory.BuildCombinedList();
		// Copies source layer skip + index. A source section of 20 layers gives indexes 15 to 19,
		// which is five layers. A section with 15 or fewer layers adds nothing, because the loop
		// bound is zero or negative.
		for (int index = 0; index < source.GetSection(0).LayerCount() - skip; index = index + 1)
		{
			section.AddLayer(source.GetSection(0).GetLayer(skip + index));
		}
		ExtendedListFactory extendedFactory = new ExtendedListFactory();
		// Reuses source for the second report. Its layers land after the combined-list ones, so
		// swapping the two loops would swap their order in the section.
		source = extendedFactory.BuildExtendedList();
		for (int extraIndex = 0; extraIndex < source.GetSection(0).LayerCount() - skip; extraIndex = extraIndex + 1)
		{
			section.AddLayer(source.GetSection(0).GetLayer(skip + extraIndex));
		}
		report.Sections.AddSection(section);
		return report;
	}

}
