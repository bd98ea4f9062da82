/// <summary>
/// Three methods build near-identical panels. Each wraps a different ActionItemFactory item with
/// the same six cells at offsets -1 and 0, using the four-argument Build. Each then sets key and
/// title from one string key, Mode 1 and a CommandIds id. Only the action, the key and the id
/// differ, so a change to the cell list or offsets has to be repeated in all three methods.
/// </summary>
public sealed class SummaryPanelBuilder {
public SummaryPanelBuilder() {
}
public Report CreateFirstSummaryPanel() {
ActionItemFactory actions = new ActionItemFactory();
PanelFactory panels = new PanelFactory();
// These six keys, in this order, are the same cells ModePanelBuilder passes. Editing one list does
// not change the other.
Cell[] cells = new Cell[6];
cells[0] = new Cell(StringTable.Get(916913001), "", "");
cells[1] = new Cell(StringTable.Get(916912696), "", "");
cells[2] = new Cell(StringTable.Get(916913256), "", "");
cells[3] = new Cell(StringTable.Get(916913285), "", "");
cells[4] = new Cell(StringTable.Get(916913250), "", "");
cells[5] = new Cell(StringTable.Get(916912037), "", "");
// Unlike the mode-based builders, this call passes no mode argument, and the offsets are fixed at
// -1 and 0.
Report report = panels.Build(actions.CreateActionA(), - 1, 0, cells);
report.SetKey(StringTable.Get(916896170));
report.Mode = 1;
// Key and title use the same string key here, and likewise in the two methods below.
report.SetTitle(StringTable.Get(916896170));
// The codes come from CommandIds: CommandIds.Base + 40, 41 and 42 for the first, second and third panel.
// Each panel must keep a different offset.
report.SetId(CommandIds.Base + 40);
return report;
}
public Report CreateSecondSummaryPanel() {
ActionItemFactory actions = new ActionItemFactory();
PanelFactory panels = new PanelFactory();
Cell[] cells = new Cell[6];
cells[0] = new Cell(StringTable.Get(916913001), "", "");
cells[1] = new Cell(StringTable.Get(916912696), "", "");
cells[2] = new Cell(StringTable.Get(916913256), "", "");
cells[3] = new Cell(StringTable.Get(916913285), "", "");
cells[4] = new Cell(StringTable.Get(916913250), "", "");
cells[5] = new Cell(StringTable.Get(916912037), "", "");
// Same construction as the first panel, but it wraps CreateActionB.
Report report = panels.Build(actions.CreateActionB(), - 1, 0, cells);
report.SetKey(StringTable.Get(916896327));
report.Mode = 1;
report.SetTitle(StringTable.Get(916896327));
report.SetId(CommandIds.Base + 41);
return report;
}
public Report CreateThirdSummaryPanel() {
ActionItemFactory actions = new ActionItemFactory();
PanelFactory panels = new PanelFactory();
Cell[] cells = new Cell[6];
cells[0] = new Cell(StringTable.Get(916913001), "", "");
cells[1] = new Cell(StringTable.Get(916912696), "", "");
cells[2] = new Cell(StringTable.Get(916913256), "", "");
cells[3] = new Cell(StringTable.Get(916913285), "", "");
cells[4] = new Cell(StringTable.Get(916913250), "", "");
cells[5] = new Cell(StringTable.Get(916912037), "", "");
// Same construction again, but it wraps CreateActionC.
Report report = panels.Build(actions.CreateActionC(), - 1, 0, cells);
report.SetKey(StringTable.Get(916896340));
report.Mode = 1;
report.SetTitle(StringTable.Get(916896340));
report.SetId(CommandIds.Base + 42);
return report;
}
}
