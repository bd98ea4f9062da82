/// <summary>
/// Builds a status panel for mode 0, 1 or 2. It wraps PageBuilder's page for that mode with five
/// fixed cells via PanelFactory.Build, then sets a MessageCodes id, a key, Mode 1 and a title. Mode
/// 0 keeps offsets -8 and -5. Modes 1 and 2 switch to 4 and 2 before building.
/// </summary>
public sealed class StatusPanelBuilder {
public StatusPanelBuilder() {
}
public Report CreateStatusPanel(int mode) {
PageBuilder pages = new PageBuilder();
Report page = pages.CreatePage(mode);
Cell[] cells = new Cell[5];
cells[0] = new Cell(StringTable.Get(916912195), "", "");
cells[1] = new Cell(StringTable.Get(916912201), "", "");
cells[2] = new Cell(StringTable.Get(916912223), "", "");
cells[3] = new Cell(StringTable.Get(916912690), "", "");
cells[4] = new Cell(StringTable.Get(916912677), "", "");
PanelFactory panels = new PanelFactory();
Report panel = null;
int offsetX = -8;
int offsetY = -5;
if (mode == 0) {
panel = panels.Build(page, offsetX, offsetY, cells, mode);
// The message codes are MessageCodes.Base + 139, 140 and 141 for modes 0, 1 and 2.
panel.SetId(MessageCodes.Base + 139);
}
else if (mode == 1) {
offsetX = 4;
offsetY = 2;
panel = panels.Build(page, offsetX, offsetY, cells, mode);
panel.SetId(MessageCodes.Base + 140);
}
else if (mode == 2) {
offsetX = 4;
offsetY = 2;
panel = panels.Build(page, offsetX, offsetY, cells, mode);
panel.SetId(MessageCodes.Base + 141);
}
// A mode outside 0 to 2 skips every branch and leaves panel null, so this call throws a
// NullReferenceException.
panel.SetKey(StringTable.Get(916896458));
panel.Mode = 1;
panel.SetTitle(StringTable.Get(916896481));
return panel;
}
}
