/// <summary>
/// Builds three single-column reports with PanelFactory from layouts made by LayoutFactory2, then
/// gives each a key, mode 1, a title and a command id. Each method creates its own factories, so
/// calls share no state and can run in any order. Only the grouped view reworks its layers before
/// these values are set.
/// </summary>
public sealed class GroupedViewFactory {
	public GroupedViewFactory() {
	}

	public Report BuildGroupedView() {
		LayoutFactory2 layouts = new LayoutFactory2();
		PanelFactory panels = new PanelFactory();
		Cell[] columns = new Cell[1];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		Report report = panels.Build(layouts.BuildCalendarLayout(), 2, 1, columns);
		// Walks every layer of every section and picks out each layer whose first primary cell's
		// text starts with the one-character string-table entry. If that text is empty, Substring
		// throws ArgumentOutOfRangeException.
		for (int group = 0; group < report.Sections.CountSections(); group++) {
			for (int index = 0; index < report.Sections.GetSection(group).LayerCount(); index++) {
				if (report.Sections.GetSection(group).GetLayer(index).GetPrimary(0).GetText().Substring(0, 1).Equals(StringTable.Get(916912268))) {
					Layer layer = report.Sections.GetSection(group).GetLayer(index);
					// The derived copy is merged with the original and then written back at the
					// index the original was read from, so the layer keeps its place in the
					// section.
					Layer copy = panels.DeriveLayer(layer, -1);
					panels.MergeLayer(copy, layer);
					report.Sections.GetSection(group).SetLayer(copy, index);
				}
			}
		}
		// The key and the title are read from the same entry. The ids of the three methods run
		// from Base+124 to Base+126.
		report.SetKey(StringTable.Get(916907794));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916907794));
		report.SetId(CommandIds.Base + 124);
		return report;
	}

	public Report BuildSummaryView() {
		LayoutFactory2 layouts = new LayoutFactory2();
		PanelFactory panels = new PanelFactory();
		Cell[] columns = new Cell[1];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		Report report = panels.Build(layouts.BuildScheduleLayout(), 2, 1, columns);
		report.SetKey(StringTable.Get(916907808));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916907808));
		report.SetId(CommandIds.Base + 125);
		return report;
	}

	public Report BuildDetailView() {
		LayoutFactory2 layouts = new LayoutFactory2();
		PanelFactory panels = new PanelFactory();
		Cell[] columns = new Cell[1];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		Report report = panels.Build(layouts.BuildRosterLayout(), 2, 1, columns);
		report.SetKey(StringTable.Get(916907838));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916907838));
		report.SetId(CommandIds.Base + 126);
		return report;
	}
}
