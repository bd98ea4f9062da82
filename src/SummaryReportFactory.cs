/*
 * Turns the three tables from TableFactory2 into reports. Each builder passes its table to
 * PanelFactory.Build with arguments 2 and 1 and two heading cells, then swaps qualifying rows for
 * a derived-and-merged copy. Finally it sets the title, mode 1 and command code Base+19, +20 or
 * +21. OverviewReportFactory calls these builders and runs its own case-insensitive row pass over
 * the reshaped result, so a row can go through the derive-and-merge step here and again there.
 */
using System;
public sealed class SummaryReportFactory {
public SummaryReportFactory() {
}
public Report BuildSummaryReport() {
TableFactory2 tables = new TableFactory2();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[2];
columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
Report report = panels.Build(tables.CreateFirstTable(), 2, 1, columns);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
// There is no ToLower here, so the first character must match the table entry exactly: "Abc" gives
// "A", which would not equal "a". An empty first primary text makes Substring throw
// ArgumentOutOfRangeException.
if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).Equals(StringTable.Get(916912268))) 
{
Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
// DeriveLayer with -1 runs before MergeLayer pulls in the original. SetLayer then writes back at
// the same index, so LayerCount stays the same and the loop moves on to the next row.
Layer copy = panels.DeriveLayer(original, -1);
panels.MergeLayer(copy, original);
report.Sections.GetSection(sectionIndex).SetLayer(copy, layerIndex);
}
}
}
report.SetTitle(StringTable.Get(916907057));
report.Mode = 1;
report.SetTitle(StringTable.Get(916907057));
report.SetId(CommandIds.Base + 19);
return report;
}
public Report BuildDetailReport() {
TableFactory2 tables = new TableFactory2();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[2];
columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
Report report = panels.Build(tables.CreateSecondTable(), 2, 1, columns);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).Equals(StringTable.Get(916912268))) 
{
Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
Layer copy = panels.DeriveLayer(original, -1);
panels.MergeLayer(copy, original);
report.Sections.GetSection(sectionIndex).SetLayer(copy, layerIndex);
}
}
}
report.SetTitle(StringTable.Get(916907215));
report.Mode = 1;
report.SetTitle(StringTable.Get(916907215));
report.SetId(CommandIds.Base + 20);
return report;
}
public Report BuildTotalsReport() {
TableFactory2 tables = new TableFactory2();
PanelFactory panels = new PanelFactory();
Cell[] columns = new Cell[2];
columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
Report report = panels.Build(tables.CreateThirdTable(), 2, 1, columns);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).Equals(StringTable.Get(916912268))) 
{
Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
Layer copy = panels.DeriveLayer(original, -1);
panels.MergeLayer(copy, original);
report.Sections.GetSection(sectionIndex).SetLayer(copy, layerIndex);
}
}
}
report.SetTitle(StringTable.Get(916907229));
report.Mode = 1;
report.SetTitle(StringTable.Get(916907229));
report.SetId(CommandIds.Base + 21);
return report;
}
}
