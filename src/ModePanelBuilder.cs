/// <summary>
/// Builds a panel for mode 0, 1 or 2. It wraps LayoutFactory's layout for that mode with six fixed
/// cells via PanelFactory.Build, then sets an id from MessageCodes, a key, Mode 1 and a title. Mode
/// 0 uses offsets -9 and -5. Modes 1 and 2 keep 3 and 2.
/// </summary>
public sealed class ModePanelBuilder {
public ModePanelBuilder() {
}
public Report CreateModePanel(int mode) {
LayoutFactory layouts = new LayoutFactory();
Report layout = layouts.CreateLayout(mode);
Cell[] cells = new Cell[6];
cells[0] = new Cell(StringTable.Get(916913001), "", "");
cells[1] = new Cell(StringTable.Get(916912696), "", "");
cells[2] = new Cell(StringTable.Get(916913256), "", "");
cells[3] = new Cell(StringTable.Get(916913285), "", "");
cells[4] = new Cell(StringTable.Get(916913250), "", "");
cells[5] = new Cell(StringTable.Get(916912037), "", "");
PanelFactory panels = new PanelFactory();
Report panel = null;
int offsetX = 3;
int offsetY = 2;
if (mode == 0) {
offsetX = -9;
offsetY = -5;
panel = panels.Build(layout, offsetX, offsetY, cells, mode);
panel.SetId(MessageCodes.Base + 40);
}
else if (mode == 1) {
panel = panels.Build(layout, offsetX, offsetY, cells, mode);
panel.SetId(MessageCodes.Base + 41);
}
else if (mode == 2) {
panel = panels.Build(layout, offsetX, offsetY, cells, mode);
panel.SetId(MessageCodes.Base + 42);
}
// For any mode other than 0, 1 or 2, no branch runs and panel is still null here, so this call
// throws a NullReferenceException.
panel.SetKey(StringTable.Get(916896367));
panel.Mode = 1;
panel.SetTitle(StringTable.Get(916896262));
return panel;
}
}
