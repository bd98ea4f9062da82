/// <summary>
/// Builds the three fixed toolbar panels. Each method differs only in its table, its title key and
/// the offset added to CommandIds.Base (16, 17, 18); everything else is shared.
/// </summary>
public sealed class ToolbarCommands
{
	public ToolbarCommands()
	{
	}

	/// <summary>
	/// Fixed toolbar layout that uses the first table, its own title key and command code
	/// CommandIds.Base + 16.
	/// </summary>
	public Report BuildPrimaryItem()
	{
		TableFactory2 tableFactory = new TableFactory2();
		PanelFactory panelFactory = new PanelFactory();
		// The same seven cells, in this order, are used by every builder here; change them in all
		// four places together.
		Cell[] cells = new Cell[7];
		cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		cells[5] = new Cell(StringTable.aln(916911939), string.Empty, string.Empty);
		cells[6] = new Cell(StringTable.aln(916911945), string.Empty, string.Empty);
		// Arguments 1 and 0 match loc and loc2 in ContextMenuBuilder.
		Report report = panelFactory.Build(tableFactory.CreateFirstTable(), 1, 0, cells);
		// The same key is passed to SetKey and SetTitle, and Mode is set to 1 in between; the other
		// builders keep this order.
		report.SetKey(StringTable.aln(916906987));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916906987));
		// Offset 17 and 18 go to the second and third layouts, so each layout gets a distinct
		// code.
		report.SetId(CommandIds.Base + 16);
		return report;
	}

	public Report BuildSecondaryItem()
	{
		TableFactory2 tableFactory = new TableFactory2();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[7];
		cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		cells[5] = new Cell(StringTable.aln(916911939), string.Empty, string.Empty);
		cells[6] = new Cell(StringTable.aln(916911945), string.Empty, string.Empty);
		Report report = panelFactory.Build(tableFactory.CreateSecondTable(), 1, 0, cells);
		report.SetKey(StringTable.aln(916907000));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916907000));
		report.SetId(CommandIds.Base + 17);
		return report;
	}

	public Report BuildTertiaryItem()
	{
		TableFactory2 tableFactory = new TableFactory2();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[7];
		cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		cells[5] = new Cell(StringTable.aln(916911939), string.Empty, string.Empty);
		cells[6] = new Cell(StringTable.aln(916911945), string.Empty, string.Empty);
		Report report = panelFactory.Build(tableFactory.CreateThirdTable(), 1, 0, cells);
		report.SetKey(StringTable.aln(916906901));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916906901));
		report.SetId(CommandIds.Base + 18);
		return report;
	}
}
