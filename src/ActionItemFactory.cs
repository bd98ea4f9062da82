/// <summary>
/// Builds three one-cell panel reports that differ only in the source report, the key and title
/// string, and the command id. Each method creates its own ActionProvider and PanelFactory and
/// passes one cell with the numbers 1 and 1 to Build. It then sets key, Mode and title, and the id
/// last, so no state carries between calls.
/// </summary>
public sealed class ActionItemFactory
{
	public Report CreateActionA()
	{
		ActionProvider provider = new ActionProvider();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[1];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		Report report = panelFactory.Build(provider.GetFirst(), 1, 1, cells);
		report.SetKey(StringTable.Get(916895892));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916895892));
		// Ids 37 to 39 reuse the offsets that ModeItemFactory adds to MessageCodes.Base.
		report.SetId(CommandIds.Base + 37);
		return report;
	}

	public Report CreateActionB()
	{
		ActionProvider provider = new ActionProvider();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[1];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		Report report = panelFactory.Build(provider.GetSecond(), 1, 1, cells);
		report.SetKey(StringTable.Get(916895906));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916895906));
		report.SetId(CommandIds.Base + 38);
		return report;
	}

	public Report CreateActionC()
	{
		ActionProvider provider = new ActionProvider();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[1];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		Report report = panelFactory.Build(provider.GetThird(), 1, 1, cells);
		report.SetKey(StringTable.Get(916895920));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916895920));
		report.SetId(CommandIds.Base + 39);
		return report;
	}
}
