/*
 * Builds one fixed preset Report: a mode, a title and a single locked two-column Section holding
 * 63 Layer objects. Every non-empty text passed in comes from StringTable.Get with a literal
 * integer key, so what appears can only change through the keys here or the table entries behind
 * them. The first 15 layers are marked not visible and carry one cell each. The other 48 are
 * non-selectable rows of four cells, written as four blocks of twelve. The factory keeps no state
 * of its own, so each call builds a fresh object graph.
 */
using System.Windows.Forms;

/// <summary>
/// Has no fields and one working method, so an instance carries nothing from one call to the next;
/// a shared instance and a new instance per call behave the same as far as this class goes.
/// </summary>
public sealed class FilterPresetFactory {
    /// <summary>
    /// Nothing has to be set up or called before CreateDefaultFilter.
    /// </summary>
    public FilterPresetFactory() {
    }
    /// <summary>
    /// Builds the graph from the top down: the Report first, then one Section, then each Layer with
    /// its Cells, and last the section is handed to the report. Apart from StringTable.Get and
    /// TimeoutLimits.Base nothing outside is read, so the shape is fixed at 1 section, 63 layers
    /// and 207 cells. That is 3 lookups for report and section texts plus 207 for cells, 210 calls
    /// per run. If a lookup or constructor throws, the exception leaves this method and no report
    /// is returned.
    /// </summary>
    public Report CreateDefaultFilter() {
        // The second argument follows TimeoutLimits.Base with a fixed offset of 29, so moving
        // the base moves this value too. For example, a base of 100 passes 129 and a base of 200
        // passes 229. The first argument and the title on the next lines use two different keys,
        // so the two texts can differ.
        Report report = new Report(StringTable.Get(916906241), TimeoutLimits.Base + 29);
        // Mode gets a fixed 1, and nothing later in this method reads it back or depends on it.
        report.Mode = 1;
        // The title is applied through SetTitle after construction and before any section exists,
        // so it does not depend on the section contents built below.
        report.SetTitle(StringTable.Get(916906265));
        // The constructor gets string.Empty and Heading is assigned on its own afterwards, so
        // these are two separate inputs; filling one here does not fill the other in this method.
        Section section = new Section(string.Empty);
        section.Heading = StringTable.Get(916912370);
        // Body is set to an empty string explicitly rather than left alone, so the result does not
        // rest on whatever default Section gives it.
        section.Body = string.Empty;
        // Columns is a fixed 2 and is not derived from the layers. The later rows each carry four
        // cells, and changing that count leaves this value as it is.
        section.Columns = 2;
        // The flag is set before any of the 63 AddLayer calls that follow, so this method relies
        // on a locked section still accepting layers.
        section.IsLocked = true;
        // First block: fifteen layers, each with IsVisible false and a single primary cell. Most
        // of these keys return in the four-cell rows below; for example 916912276 here is also the
        // second cell of the first row. The first and last keys of this block, 916912237 and
        // 916912953, appear nowhere else in the method.
        Layer layer = new Layer();
        // Visibility is set before the cell is added and before AddLayer, so the layer is already
        // in its final state when the section receives it.
        layer.IsVisible = false;
        // Each Cell gets a text from the table plus two empty strings. Only the first argument
        // varies anywhere in this method, so all 207 cells differ only by key.
        layer.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
        section.AddLayer(layer);
        // One variable is reused for every layer. Each old object has already gone to AddLayer
        // before the reassignment, so the order new, configure, AddLayer must stay as is. Moving
        // an AddLayer call below the next new Layer() would pass the new layer twice and never add
        // the old one.
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Layers are handed to the section in call order, so moving one four-line group shifts
        // every later layer by one place in the sequence AddLayer sees.
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        section.AddLayer(layer);
        // This is the last hidden layer. No later layer sets IsVisible, so the remaining 48 keep
        // whatever value a new Layer starts with.
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
        section.AddLayer(layer);

        // Second shape: each layer leaves IsVisible untouched, sets IsSelectable false and
        // receives four primary cells in a fixed call order. This first block of twelve rows opens
        // with key 916913198, which is used nowhere else. The three later blocks open with
        // 916912861 instead.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Row 2 of every block starts with 916912268. Rows 4, 5, 7, 9, 10 and 12 likewise start
        // with the same key in all four blocks, so first cells line up by row position across the
        // blocks.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916908686), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        // In rows 1, 6, 8 and 11 only this first block uses a different opening key, here
        // 916913244. Blocks two to four share one key per row, and for this row it is 916912756.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916911945), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912195), string.Empty, string.Empty));
        section.AddLayer(layer);

        // Second block of twelve four-cell rows, built the same way as the first with only the
        // keys changed. Blocks are separated by nothing but a blank line, so all 48 rows go into
        // the same section one after another.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916908920), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Rows 2 to 5 of this block repeat the first two keys of the matching rows in the first
        // block and change the last two; for this row those shared keys are 916912268 and
        // 916912756.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916908686), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
        section.AddLayer(layer);

        // Third block of twelve rows. Several of its keys, 916909130, 916912043, 916908866 and
        // 916912037, are used only once in the whole method, so editing one of them changes a
        // single cell.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916909130), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912043), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Every cell in the method enters through AddPrimary and no other add call is used on any
        // layer, so all 207 cells are added the same way.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916908866), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
        section.AddLayer(layer);

        // Fourth and last block. Like blocks two and three it opens with 916912861 and uses the
        // shared second-row key, but its third row opens with 916912741 instead of the 916912748
        // used in the other three blocks.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916908686), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Key 916911945 closes this row and also sits third in row 9 of the first block, so the
        // same key can take different positions from one row to another.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916911945), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        section.AddLayer(layer);
        // This is the 63rd AddLayer call: 15 for the single-cell hidden layers and 48 for the
        // four-cell rows.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        // The section is attached only after all of its layers are in place, and this is the only
        // AddSection call here, so all of this method's content reaches the report through one
        // section.
        report.Sections.AddSection(section);

        // The factory keeps no reference to the new report, so each caller gets its own separate
        // graph.
        return report;
    }
}
