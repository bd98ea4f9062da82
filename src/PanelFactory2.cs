/*
 * Builds three panel reports from one recipe: five cells with the same text ids, a table from a
 * new TableFactory2, and PanelFactory.Build called with -1, -1 as its middle arguments. The
 * methods differ only in which table method is called, the text id passed to both SetKey and
 * SetTitle, and the offset from CommandIds.Base, which is 43, 44 and 45. Each call creates its own
 * factories and cells, so calls share nothing.
 */
using System.Media;
using System.Windows.Forms;

public sealed class PanelFactory2
{
	public PanelFactory2()
	{
	}

	/// <summary>
	/// Uses CreateFirstTable, text id 916896504 and offset 43. SetId is the last call in all three
	/// methods, coming after the key, Mode and title.
	/// </summary>
	public Report CreatePrimaryPanel()
	{
		TableFactory2 tableFactory = new TableFactory2();
		PanelFactory panelFactory = new PanelFactory();
		// The same five cells are rebuilt in all three methods. Changing one cell id means making
		// the change three times, or the panels will no longer match.
		Cell[] cells = new Cell[5];
		cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		Report report = panelFactory.Build(tableFactory.CreateFirstTable(), -1, -1, cells);

		// The same text id goes to both SetKey and SetTitle, so changing the title means changing both
		// calls.
		report.SetKey(StringTable.aln(916896504));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916896504));
		report.SetId(CommandIds.Base + 43);

		return report;
	}

	/// <summary>
	/// Identical to CreatePrimaryPanel except for CreateSecondTable, text id 916896406 and offset
	/// 44.
	/// </summary>
	public Report CreateSecondaryPanel()
	{
		TableFactory2 tableFactory = new TableFactory2();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[5];
		cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		Report report = panelFactory.Build(tableFactory.CreateSecondTable(), -1, -1, cells);

		report.SetKey(StringTable.aln(916896406));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916896406));
		report.SetId(CommandIds.Base + 44);

		return report;
	}

	/// <summary>
	/// Identical to CreatePrimaryPanel except for CreateThirdTable, text id 916896420 and offset
	/// 45.
	/// </summary>
	public Report CreateTertiaryPanel()
	{
		TableFactory2 tableFactory = new TableFactory2();
		PanelFactory panelFactory = new PanelFactory();
		Cell[] cells = new Cell[5];
		cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		Report report = panelFactory.Build(tableFactory.CreateThirdTable(), -1, -1, cells);

		report.SetKey(StringTable.aln(916896420));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916896420));
		report.SetId(CommandIds.Base + 45);

		return report;
	}
}
