/// <summary>
/// Builds three two-cell panel reports that differ only in which ColumnSource report they start
/// from, the key and title string, and the command id. Each method creates its own ColumnSource and
/// PanelFactory, sets key, Mode and title after Build, and sets the id last.
/// </summary>
public sealed class RangeItemFactory
{
	public Report CreateRangeA()
	{
		ColumnSource source = new ColumnSource();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[2];
		cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		// The first number passed to Build is 2 here, with two cells, where ActionItemFactory
		// passes 1 with one cell.
		Report report = panelFactory.Build(source.CreateFirstReport(), 2, 1, cells);
		report.SetKey(StringTable.Get(916896116));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916896116));
		// Offsets 136 to 138 are the ones RangeModeFactory adds to MessageCodes.Base.
		report.SetId(CommandIds.Base + 136);
		return report;
	}

	public Report CreateRangeB()
	{
		ColumnSource source = new ColumnSource();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[2];
		cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		Report report = panelFactory.Build(source.CreateSecondReport(), 2, 1, cells);
		report.SetKey(StringTable.Get(916896002));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916896002));
		report.SetId(CommandIds.Base + 137);
		return report;
	}

	public Report CreateRangeC()
	{
		ColumnSource source = new ColumnSource();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[2];
		cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		Report report = panelFactory.Build(source.CreateThirdReport(), 2, 1, cells);
		report.SetKey(StringTable.Get(916896016));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916896016));
		report.SetId(CommandIds.Base + 138);
		return report;
	}
}
