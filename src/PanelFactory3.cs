/// <summary>
/// Builds three seven-column reports from the first, second and third tables of TableFactory2. Each
/// passes the same seven header cells to PanelFactory.Build, with -1 and 0 as the numeric
/// arguments. After building, each report gets a key and a title from one string entry, mode 1, and
/// a command id of CommandIds.Base plus 13, 14 or 15. The methods are independent: each creates its
/// own factories and can be called in any order.
/// </summary>
public sealed class PanelFactory3 {
	public PanelFactory3() {
	}

	public Report BuildFirstPanel() {
		TableFactory2 tables = new TableFactory2();
		PanelFactory panels = new PanelFactory();
		// The seven cells are in the same order in every method. The first three use the same
		// entries as SecondaryViewFactory's three cells.
		Cell[] columns = new Cell[7];
		columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
		columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
		columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
		columns[6] = new Cell(StringTable.Get(916912043), string.Empty, string.Empty);
		// The first numeric argument is -1 in all three methods of this class, while the other
		// factories here pass 1 or 2.
		Report report = panels.Build(tables.CreateFirstTable(), -1, 0, columns);
		// The key and the title are read from the same string-table entry, so both carry the same
		// text.
		report.SetKey(StringTable.Get(916908613));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916908613));
		report.SetId(CommandIds.Base + 13);
		return report;
	}

	public Report BuildSecondPanel() {
		TableFactory2 tables = new TableFactory2();
		PanelFactory panels = new PanelFactory();
		Cell[] columns = new Cell[7];
		columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
		columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
		columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
		columns[6] = new Cell(StringTable.Get(916912043), string.Empty, string.Empty);
		// Differs from BuildFirstPanel only in the table source and in the key, title and id.
		Report report = panels.Build(tables.CreateSecondTable(), -1, 0, columns);
		report.SetKey(StringTable.Get(916908626));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916908626));
		report.SetId(CommandIds.Base + 14);
		return report;
	}

	public Report BuildThirdPanel() {
		TableFactory2 tables = new TableFactory2();
		PanelFactory panels = new PanelFactory();
		Cell[] columns = new Cell[7];
		columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
		columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
		columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
		columns[6] = new Cell(StringTable.Get(916912043), string.Empty, string.Empty);
		// Differs from the two methods above only in the table source and in the key, title and
		// id, which is Base+15.
		Report report = panels.Build(tables.CreateThirdTable(), -1, 0, columns);
		report.SetKey(StringTable.Get(916908655));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916908655));
		report.SetId(CommandIds.Base + 15);
		return report;
	}
}
