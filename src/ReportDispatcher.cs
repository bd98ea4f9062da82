/// <summary>
/// Builds one report for a page mode. PageBuilder creates the page, and PanelFactory.Build reshapes
/// it with six heading cells, start -1, offset 0 and the same mode. The message code becomes
/// MessageCodes.Base plus 127, 128 or 129 for modes 0, 1 and 2.
/// </summary>
public sealed class ReportDispatcher {
public ReportDispatcher() {
}
public Report LoadReportByMode(int mode) {
PageBuilder pages = new PageBuilder();
Report page = pages.CreatePage(mode);
Cell[] columns = new Cell[6];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
PanelFactory panels = new PanelFactory();
Report report = null;
int start = -1;
int offset = 0;
// Only modes 0 to 2 assign report; any other value leaves it null, so the SetTitle call below
// throws NullReferenceException.
if (mode == 0) 
{
report = panels.Build(page, start, offset, columns, mode);
report.SetId(MessageCodes.Base + 127);
}
else if (mode == 1) 
{
report = panels.Build(page, start, offset, columns, mode);
report.SetId(MessageCodes.Base + 128);
}
else if (mode == 2) 
{
report = panels.Build(page, start, offset, columns, mode);
report.SetId(MessageCodes.Base + 129);
}
report.SetTitle(StringTable.Get(916904101));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904124));
return report;
}
}
