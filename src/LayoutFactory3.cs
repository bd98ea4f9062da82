/// <summary>
/// Builds three four-column reports that differ only in the sorted table they start from, taken
/// from SortedTableFactory's primary, secondary or tertiary table, and in key, title and command
/// id. Every method fills the same four header cells and passes 1 and 0 to PanelFactory.Build. It
/// then sets the key and the title from a single string entry, sets mode 1, and sets an id of
/// CommandIds.Base plus 115, 116 or 117. Each call creates its own factories and shares nothing
/// with the others.
/// </summary>
public sealed class LayoutFactory3 {
	public LayoutFactory3() {
	}
	public Report BuildHeaderView() {
		SortedTableFactory tables = new SortedTableFactory();
		PanelFactory panels = new PanelFactory();
		// Each cell gets only its first text. The two empty strings fill the remaining Cell
		// arguments.
		Cell[] columns = new Cell[4];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
		// Build receives 1 and 0 here, where the grouped views pass 2 and 1 and PanelFactory3
		// passes -1 and 0.
		Report report = panels.Build(tables.CreateSortedPrimary(), 1, 0, columns);
		report.SetKey(StringTable.Get(916907094));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916907094));
		report.SetId(CommandIds.Base + 115);
		return report;
	}

	public Report BuildFooterView() {
		SortedTableFactory tables = new SortedTableFactory();
		PanelFactory panels = new PanelFactory();
		Cell[] columns = new Cell[4];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
		Report report = panels.Build(tables.CreateSortedSecondary(), 1, 0, columns);
		report.SetKey(StringTable.Get(916907107));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916907107));
		report.SetId(CommandIds.Base + 116);
		return report;
	}
	
	public Report BuildSidebarView() {
		SortedTableFactory tables = new SortedTableFactory();
		PanelFactory panels = new PanelFactory();
		// The cells must stay in step with the two methods above if the three views are to show
		// the same columns.
		Cell[] columns = new Cell[4];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
		Report report = panels.Build(tables.CreateSortedTertiary(), 1, 0, columns);
		report.SetKey(StringTable.Get(916907120));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916907120));
		report.SetId(CommandIds.Base + 117);
		return report;
	}
}
