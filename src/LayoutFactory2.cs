/*
 * Builds three fixed layout reports that differ only in their title key, command code and the
 * string-table keys of their rows. Each public builder creates a Report in mode 1 and fills one
 * two-column section from CreateSection with seven layers of three primary cells. It registers the
 * section and only then calls AddSecondaryCell, which walks the sections already in the report, so
 * calling it before AddSection would leave the new layers without their secondary cell.
 */
using System;
public sealed class LayoutFactory2 {
public LayoutFactory2() {
}
public Report BuildCalendarLayout() {
// The command code goes through the constructor here, not through SetId.
Report report = new Report(StringTable.Get(916907153), CommandIds.Base + 118);
report.Mode = 1;
// The title reuses the key passed to the constructor, so name and title match; the three builders
// use command codes Base+118, +119 and +120.
report.SetTitle(StringTable.Get(916907153));
Section section = CreateSection();
// Each call yields one row whose cells appear in argument order. The seven rows reuse a small pool
// of keys in rotated orders, so changing one key changes text in several rows.
section.AddLayer(CreateLayer(916912298, 916912305, 916912462));
section.AddLayer(CreateLayer(916912283, 916912625, 916912469));
section.AddLayer(CreateLayer(916912305, 916912462, 916912201));
section.AddLayer(CreateLayer(916912625, 916912469, 916912483));
section.AddLayer(CreateLayer(916912268, 916912756, 916912283));
section.AddLayer(CreateLayer(916912290, 916912298, 916912305));
section.AddLayer(CreateLayer(916912756, 916912283, 916912625));
report.Sections.AddSection(section);
AddSecondaryCell(report);
return report;
}
public Report BuildScheduleLayout() {
Report report = new Report(StringTable.Get(916907183), CommandIds.Base + 119);
report.Mode = 1;
report.SetTitle(StringTable.Get(916907183));
Section section = CreateSection();
section.AddLayer(CreateLayer(916912305, 916912462, 916912483));
section.AddLayer(CreateLayer(916912237, 916912290, 916912283));
section.AddLayer(CreateLayer(916912268, 916912756, 916912305));
section.AddLayer(CreateLayer(916912290, 916912298, 916912625));
section.AddLayer(CreateLayer(916912756, 916912283, 916912462));
section.AddLayer(CreateLayer(916912298, 916912305, 916912469));
section.AddLayer(CreateLayer(916912283, 916912625, 916912201));
report.Sections.AddSection(section);
AddSecondaryCell(report);
return report;
}
public Report BuildRosterLayout() {
Report report = new Report(StringTable.Get(916907197), CommandIds.Base + 120);
report.Mode = 1;
report.SetTitle(StringTable.Get(916907197));
Section section = CreateSection();
section.AddLayer(CreateLayer(916912268, 916912298, 916912305));
section.AddLayer(CreateLayer(916912290, 916912283, 916912625));
section.AddLayer(CreateLayer(916912756, 916912305, 916912462));
section.AddLayer(CreateLayer(916912298, 916912625, 916912469));
section.AddLayer(CreateLayer(916912283, 916912462, 916912201));
section.AddLayer(CreateLayer(916912305, 916912469, 916912483));
section.AddLayer(CreateLayer(916912237, 916912756, 916912283));
report.Sections.AddSection(section);
AddSecondaryCell(report);
return report;
}
private static Section CreateSection() {
Section section = new Section(StringTable.Get(916912355));
section.Heading = StringTable.Get(916912370);
section.Body = StringTable.Get(916913227);
section.Columns = 2;
return section;
}
/// <summary>
/// Builds one layer of three primary cells from the keys in the given order, each cell with empty
/// second and third arguments.
/// </summary>
private static Layer CreateLayer(int firstKey, int secondKey, int thirdKey) {
Layer layer = new Layer();
layer.AddPrimary(new Cell(StringTable.Get(firstKey), string.Empty, string.Empty));
layer.AddPrimary(new Cell(StringTable.Get(secondKey), string.Empty, string.Empty));
layer.AddPrimary(new Cell(StringTable.Get(thirdKey), string.Empty, string.Empty));
return layer;
}
private static void AddSecondaryCell(Report report) {
// One Cell instance is created and passed to every layer, so for a report with one section of
// seven layers AddSecondary runs seven times with the same object.
Cell shared = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++) 
{
// The bound uses LayerCount while the rows are read with GetLayer.
for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++) 
{
report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).AddSecondary(shared);
}
}
}
}
