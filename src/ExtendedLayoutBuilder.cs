/// <summary>
/// Builds a screen that joins rows from three other reports under a shared header. It first adds
/// the fifteen hidden one-cell layers, using the same keys and order as DefaultLayoutBuilder. It
/// then builds reports in turn from CombinedListFactory, ExtendedListFactory and
/// ExtendedReportBuilder, and from section 0 of each appends every layer after the first
/// headerRows. The appended rows keep source order, one source after the next.
/// </summary>
public sealed class ExtendedLayoutBuilder {
public ExtendedLayoutBuilder() {
}
public Report BuildExtendedLayout() {
// The id is TimeoutLimits.Base plus 32, one more than the default layout, and the name is a different
// string key.
Report report = new Report(StringTable.Get(916906456), TimeoutLimits.Base + 32);
report.Mode = 1;
report.SetTitle(StringTable.Get(916906456));
Section section = new Section("");
section.Heading = StringTable.Get(916912370);
section.Body = "";
section.Columns = 2;
section.IsLocked = true;
Layer layer;
// This value is the number of leading layers skipped in each source's section 0. For example, a
// source section with 63 layers adds 48 layers, indices 15 to 62. A source with 15 or fewer layers
// makes the loop bound zero or negative, so that source adds nothing.
int headerRows = 15;
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912237), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912268), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912476), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912483), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912504), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912946), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912953), "", ""));
section.AddLayer(layer);
CombinedListFactory combinedFactory = new CombinedListFactory();
// The loop bound and the reads use source.GetSection(0), so only the first section of each source
// contributes.
Report source = combinedFactory.BuildCombinedList();
int i;
for (i = 0; i < source.GetSection(0).LayerCount() - headerRows; i++) {
section.AddLayer(source.GetSection(0).GetLayer(headerRows + i));
}
ExtendedListFactory extendedFactory = new ExtendedListFactory();
// Reusing source means each loop reads only the report built just before it. The three sources
// must stay in this order to keep their rows in this order.
source = extendedFactory.BuildExtendedList();
int j;
for (j = 0; j < source.GetSection(0).LayerCount() - headerRows; j++) {
section.AddLayer(source.GetSection(0).GetLayer(headerRows + j));
}
ExtendedReportBuilder reportBuilder = new ExtendedReportBuilder();
source = reportBuilder.BuildExtendedReport();
// This third loop follows the same skip rule as the two above it.
for (int k = 0; k < source.GetSection(0).LayerCount() - headerRows; k++) {
section.AddLayer(source.GetSection(0).GetLayer(headerRows + k));
}
report.Sections.AddSection(section);
return report;
}
}
