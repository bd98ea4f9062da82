/// <summary>
/// Builds one fixed screen as a Report with a name, an id and a single locked two-column Section,
/// all captions coming from StringTable keys. The section gets fifteen hidden one-cell layers
/// followed by forty-eight non-selectable rows of four cells, 63 layers in all, and is attached to
/// the report only at the end. BuildDefaultLayout needs no setup and calls nothing else in this
/// class. ExtendedLayoutBuilder opens with the same fifteen hidden layers, using the same keys in
/// the same order, and the same heading key.
/// </summary>
public sealed class DefaultLayoutBuilder {
/// <summary>
/// The class has no fields, so the constructor has nothing to set and every instance builds the
/// same layout.
/// </summary>
public DefaultLayoutBuilder() {
}
/// <summary>
/// Every Report, Section, Layer and Cell is created inside this call, so each call returns a fresh
/// report, and changes a caller makes to one result do not reach the next. The order of the
/// AddLayer calls fixes each layer's index: the hidden layers take indices 0 to 14 and the
/// four-cell rows take 15 to 62.
/// </summary>
public Report BuildDefaultLayout() {
// The id is derived from TimeoutLimits.Base plus 31. ExtendedLayoutBuilder uses plus 32, so
// the two screens stay distinct only while these offsets differ. The same string key serves as
// both the report name and the caption set below.
Report report = new Report(StringTable.Get(916906434), TimeoutLimits.Base + 31);
// Mode is set to 1 here, the same value every builder in this set gives to the report or panel it
// returns.
report.Mode = 1;
report.SetTitle(StringTable.Get(916906434));
// The section is created with an empty string, and its heading is set separately on the next line.
// ExtendedLayoutBuilder uses the same heading key, so both screens show the same section heading.
Section section = new Section("");
// The heading key differs from the report's name key, so the report caption and the section
// heading can be changed independently.
section.Heading = StringTable.Get(916912370);
section.Body = "";
// Columns is 2, while every visible row below holds four cells. This method does not decide how
// cells are spread over the columns.
section.Columns = 2;
// The lock flag is set before any layer is added. ExtendedLayoutBuilder sets the same flag at the
// same point.
section.IsLocked = true;
// One variable is reused for every layer. Each block assigns a new Layer before setting flags or
// cells, so no setting carries over from the previous layer.
Layer layer;
// First of fifteen hidden layers, indices 0 to 14. Each one sets IsVisible to false and holds a
// single cell. Most of these keys reappear inside the visible rows below, so editing a key here
// does not change those rows.
layer = new Layer();
// Hidden layers set only IsVisible and leave IsSelectable as Layer constructs it. The rows below
// do the opposite.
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
// Fifteenth and last hidden layer, index 14. Its key and the previous layer's key appear in none
// of the four-cell rows, and neither does the first hidden layer's key.
layer = new Layer();
layer.IsVisible = false;
layer.AddPrimary(new Cell(StringTable.Get(916912953), "", ""));
section.AddLayer(layer);
// Row 1 of 48, layer index 15. From here on each layer keeps Layer's default visibility, is made
// non-selectable, and gets exactly four cells through AddPrimary in the order written. AddLayer
// comes last in each block, so the row is attached only after all its cells are in.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912861), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912762), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916908686), "", ""));
section.AddLayer(layer);
// Row 2, index 16. Keys repeat freely across rows and from the hidden layers; for example, this
// row's 916912268 is the second hidden layer's key. Each cell calls StringTable.Get separately, so
// a changed key must be edited at every place it appears.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912268), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912748), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913244), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912677), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912640), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
section.AddLayer(layer);
// Row 6, index 20. Key 916911945 appears here and again in row 21 and nowhere else.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912756), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916911945), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912201), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912640), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913250), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912483), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912690), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913256), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912476), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912504), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912201), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916911939), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912483), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912195), "", ""));
section.AddLayer(layer);
// Row 13, index 27. Its first key, 916913198, is used nowhere else in the method.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916913198), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912268), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912756), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913361), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912748), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
section.AddLayer(layer);
// Row 16, index 30. Its first three keys are the last three keys of row 1. Rows 17 to 22 keep that
// overlap with rows 2 to 7, each adding one new last key. The rows share keys, not objects, so
// editing one row does not change the other.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912762), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916908686), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916913244), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912677), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912640), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912476), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916911945), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912201), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912201), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912483), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912677), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916909915), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912690), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912690), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912504), "", ""));
section.AddLayer(layer);
// Row 25, index 39. It is one of three rows, with rows 1 and 37, that open with key 916912861. Its
// second key, 916908920, appears only here.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912861), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916908920), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912756), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912268), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912756), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912748), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912640), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913250), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912762), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913256), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912756), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913361), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912762), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916908686), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912312), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912476), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913285), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912677), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912483), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912476), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912696), "", ""));
section.AddLayer(layer);
// Row 37, index 51. It is the third and last row to open with 916912861. The other three keys are
// the second, fourth and sixth hidden keys, in that order.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912861), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912268), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912268), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912748), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913244), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
section.AddLayer(layer);
// Row 39, index 53. Its first key, 916912741, is used only in this row.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912741), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912290), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912640), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912276), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913244), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912043), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913256), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912756), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912462), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912298), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912640), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913250), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912762), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912469), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912283), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913256), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912476), "", ""));
section.AddLayer(layer);
// Row 46, index 60. Its third key, 916908866, is used only here. The other three keys appear in
// several rows.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912305), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913250), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916908866), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913285), "", ""));
section.AddLayer(layer);
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912512), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913001), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912483), "", ""));
section.AddLayer(layer);
// Row 48 and the last layer, index 62. Code that reads this section by index finds the hidden
// layers at 0 to 14 and the rows at 15 to 62.
layer = new Layer();
layer.IsSelectable = false;
layer.AddPrimary(new Cell(StringTable.Get(916912625), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916913256), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912037), "", ""));
layer.AddPrimary(new Cell(StringTable.Get(916912696), "", ""));
section.AddLayer(layer);
// The single section is added only after all 63 layers are in it, so the report holds one section
// and every layer sits under section index 0.
report.Sections.AddSection(section);
// The builder keeps no reference to the returned report.
return report;
}
}
