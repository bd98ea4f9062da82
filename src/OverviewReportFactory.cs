/*
 * Produces three sheets on top of SummaryReportFactory. Each builder takes a freshly built
 * summary, detail or totals report and reshapes it through PanelFactory.Build with arguments 1 and
 * 1 and three heading cells. It then rewrites selected rows and sets the title, mode 1 and command
 * code Base+28, +29 or +30. The row pass replaces each layer whose lower-cased first character
 * equals the entry under one fixed key with a derived copy merged with that layer. Each call
 * constructs new factories, so no state is shared between sheets and every call rebuilds its
 * source.
 */
using System;
public sealed class OverviewReportFactory {
public OverviewReportFactory() {
}
public Report BuildOverviewSheet() {
SummaryReportFactory summaries = new SummaryReportFactory();
PanelFactory panels = new PanelFactory();
// These three heading keys are also the first three of the six-column set used by ReportDispatcher
// and TotalsReportFactory.
Cell[] columns = new Cell[3];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
Report source = summaries.BuildSummaryReport();
Report report = panels.Build(source, 1, 1, columns);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
// Substring(0, 1) needs non-empty text in the first primary cell, or it throws
// ArgumentOutOfRangeException. ToLower makes "Abc" and "abc" both yield "a", so this test ignores
// case, unlike the same test in SummaryReportFactory.
if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268))) 
{
Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
// DeriveLayer with -1 runs first and MergeLayer then pulls in the original. SetLayer writes the
// copy back at the same index, so LayerCount and the loop bound stay the same and the new layer is
// not visited again.
Layer copy = panels.DeriveLayer(original, -1);
panels.MergeLayer(copy, original);
report.Sections.GetSection(sectionIndex).SetLayer(copy, layerIndex);
}
}
}
report.SetTitle(StringTable.Get(916904012));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904012));
report.SetId(CommandIds.Base + 28);
return report;
}
public Report BuildMonthlySheet() {
SummaryReportFactory summaries = new SummaryReportFactory();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[3];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
Report source = summaries.BuildDetailReport();
Report report = panels.Build(source, 1, 1, columns);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268))) 
{
Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
Layer copy = panels.DeriveLayer(original, -1);
panels.MergeLayer(copy, original);
report.Sections.GetSection(sectionIndex).SetLayer(copy, layerIndex);
}
}
}
report.SetTitle(StringTable.Get(916904025));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904025));
report.SetId(CommandIds.Base + 29);
return report;
}
public Report BuildYearlySheet() {
SummaryReportFactory summaries = new SummaryReportFactory();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[3];
columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
Report source = summaries.BuildTotalsReport();
Report report = panels.Build(source, 1, 1, columns);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268))) 
{
Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
Layer copy = panels.DeriveLayer(original, -1);
panels.MergeLayer(copy, original);
report.Sections.GetSection(sectionIndex).SetLayer(copy, layerIndex);
}
}
}
report.SetTitle(StringTable.Get(916904054));
report.Mode = 1;
report.SetTitle(StringTable.Get(916904054));
report.SetId(CommandIds.Base + 30);
return report;
}
}
