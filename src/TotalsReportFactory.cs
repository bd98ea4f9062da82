/// <summary>
/// Builds three reports from GroupedViewFactory views, with no row rewriting. Each builder reshapes
/// its view through PanelFactory.Build with arguments -1 and 0, the values ReportDispatcher names
/// start and offset, and the same six heading cells ReportDispatcher uses. It then sets the title,
/// mode 1 and command code. The codes add 127, 128 and 129 to CommandIds.Base, the same offsets
/// ReportDispatcher adds to MessageCodes.Base.
/// </summary>
public sealed class TotalsReportFactory {
public TotalsReportFactory() {
}
public Report BuildCustomerReport() {
GroupedViewFactory views = new GroupedViewFactory();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[6];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
// The grouped, summary and detail views feed the customer, supplier and staff builders
// respectively. Besides the view, only the title key and code differ between the three.
Report report = panels.Build(views.BuildGroupedView(), -1, 0, columns);
// The title key is set both before and after Mode = 1, in the same sequence as
// OverviewReportFactory and SummaryReportFactory.
report.SetTitle(StringTable.Get(916904160));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904160));
report.SetId(CommandIds.Base + 127);
return report;
}
public Report BuildSupplierReport() {
GroupedViewFactory views = new GroupedViewFactory();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[6];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
Report report = panels.Build(views.BuildSummaryView(), -1, 0, columns);
report.SetTitle(StringTable.Get(916904189));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904189));
report.SetId(CommandIds.Base + 128);
return report;
}
public Report BuildStaffReport() {
GroupedViewFactory views = new GroupedViewFactory();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[6];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
columns[3] = new Cell(StringTable.Get(916913285), string.Empty, string.Empty);
columns[4] = new Cell(StringTable.Get(916913250), string.Empty, string.Empty);
columns[5] = new Cell(StringTable.Get(916912037), string.Empty, string.Empty);
Report report = panels.Build(views.BuildDetailView(), -1, 0, columns);
report.SetTitle(StringTable.Get(916904074));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904074));
report.SetId(CommandIds.Base + 129);
return report;
}
}
