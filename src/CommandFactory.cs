/// <summary>
/// Builds three reports that differ only in the source report taken from ColumnSource, the title
/// string and the id offset (133, 134 or 135 above CommandIds.Base). Each method makes its own
/// ColumnSource and PanelFactory, so calls share no state and can run in any order.
/// </summary>
public sealed class CommandFactory
{
	public CommandFactory()
	{
	}

	public Report CreateFirstCommand()
	{
		ColumnSource columnSource = new ColumnSource();
		PanelFactory panelFactory = new PanelFactory();
		// The same three label cells, each with empty second and third arguments, are also passed
		// to PanelFactory.Build in ItemFactory.CreateItem.
		Cell[] cells = new Cell[3];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		// Build receives the source report, the values 1 and 0, and the cells. Its result, not the
		// source report, is what gets titled and returned.
		Report report = panelFactory.Build(columnSource.CreateFirstReport(), 1, 0, cells);
		report.SetTitle(StringTable.Get(916904455));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916904455));
		// The ids are consecutive across the three methods. For example, with CommandIds.Base at
		// 1000 this report's id is 1133, the second's 1134 and the third's 1135.
		report.SetId(CommandIds.Base + 133);
		return report;
	}

	public Report CreateSecondCommand()
	{
		ColumnSource columnSource = new ColumnSource();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[3];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		Report report = panelFactory.Build(columnSource.CreateSecondReport(), 1, 0, cells);
		report.SetTitle(StringTable.Get(916904468));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916904468));
		report.SetId(CommandIds.Base + 134);
		return report;
	}

	public Report CreateThirdCommand()
	{
		ColumnSource columnSource = new ColumnSource();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[3];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		Report report = panelFactory.Build(columnSource.CreateThirdReport(), 1, 0, cells);
		report.SetTitle(StringTable.Get(916904481));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916904481));
		report.SetId(CommandIds.Base + 135);
		return report;
	}
}
