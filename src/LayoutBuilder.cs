/*
 * Fills a Report with one of three fixed layouts. CreateWorkbook checks the variant index,
 * constructs the Report and runs the matching builder. Each builder appends four sections through
 * report.Sections: an open section, a locked section, a second open section, and a locked section.
 * Each layer in those sections holds cells named by StringTable id pairs. AddKeySignature then
 * walks every section and layer already in the collection and attaches one secondary cell to each.
 * Mode and the title are set last. LayoutBuilder declares no fields, so each call works only on
 * the Report it has just created.
 */
using System;

/// <summary>
/// Builds the three workbook variants. Every section, caption, style
/// and cell string comes from StringTable by numeric id. Many ids are shared across variants, so
/// changing one StringTable entry changes every variant that uses it.
/// </summary>
public sealed class LayoutBuilder
{
    /// <summary>
    /// Variant 0. Adds four sections in a fixed order: an open section, a locked section that
    /// mirrors it, a second open section that repeats the first and extends it, and a locked
    /// section that mirrors the second. The four section ids, the Columns of 2 and the heading
    /// pattern are the same in all three workbook builders; only the layers differ.
    /// </summary>
    void BuildFirstWorkbook(Report report)
    {
        // Section ids, headings and bodies follow one fixed scheme in all three builders. The open
        // sections use heading 916912411 and the locked ones use 916912549. The first open/locked
        // pair shares body 916912437, and the second pair shares body 916912719. Changing one of
        // these ids here without changing it in the other two builders makes the variants
        // disagree.
        Section section = new Section(StringTable.Get(916912355));
        // Every section in all three builders gets 2 here. Their layers hold anywhere from one to
        // five primary cells, so nothing in this code ties this value to the number of cells in a
        // layer.
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916912437);

        // Each block creates a fresh Layer and fills it with AddPrimary calls in source order. It
        // hands the layer to section.AddLayer, and only then reassigns the variable to the next
        // new Layer. So every AddLayer call receives a distinct object, and no cell is added to a
        // layer after that layer has been passed on.
        Layer layer = new Layer();
        // Each Cell here is built from a first id, a second id and string.Empty. Across all three
        // builders, the second id is always one of eight values: 916912441, 916912577, 916912585,
        // 916912593, 916912601, 916912609, 916912617 or 916912632. A first id usually keeps the
        // same second id everywhere. For example, 916912462 always pairs with 916912577, while
        // 916912298 takes either 916912441 or 916912585.
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        // The pair 916912462/916912577 is added twice in a row, and each call constructs its own
        // Cell. Nothing in this method removes or merges duplicates, so the layer receives four
        // primary cells. The same double entry appears again in the fifth and tenth layers.
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        // Layers two to four form a staircase. Each one starts with a new first id and then
        // repeats the leading cells of the layer before it: layer two is 283, 298; layer three is
        // 305, 283, 298; layer four is 625, 305. Inserting or removing a cell in one of them
        // breaks that chain for the locked mirror below, which copies only each layer's first
        // cell.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        // The fifth layer holds the same four cells as the first layer, but in the order 462, 483,
        // 462, 298 instead of 298, 462, 462, 483. Because its first cell is 916912462, that pair
        // becomes its entry in the locked section.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        // Layers six to nine share one shape. Layers six and seven lead with 916912469 or
        // 916907337, follow with 916912476 or 916912201, and end with 916912483/916912585. Layers
        // eight and nine drop that leading cell. All four end with the same 916912483/916912585
        // cell.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        // The tenth layer is the first layer's four cells in reverse order. Its first cell is
        // therefore 916912483/916912585, which is the entry marked bold in the locked section that
        // follows.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        // All ten layers are in place when the section is handed to report.Sections. After this
        // line the variable is reassigned to a new Section, so later code in this method can reach
        // the first section only through the report.
        report.Sections.AddSection(section);

        // In the locked copy, each layer holds a single primary cell, equal to the first cell of
        // the open layer at the same position. For example, open layer four starts with
        // 916912625/916912609, so locked entry four is 916912625/916912609. Reordering the open
        // layers without reordering these entries puts the two sections out of step.
        section = new Section(StringTable.Get(916912534));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916912437);
        section.IsLocked = true;

        layer = new Layer();
        // The cell is created and flagged before AddPrimary. Entries one and ten are the bold ones
        // here, with first ids 916912298 and 916912483. No open section in this file sets IsBold
        // on any cell.
        Cell cell = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Entries seven and nine are marked not selectable. These are the entries for 916907337
        // and 916912201, the two open layers that begin with those ids. The flag is set on the
        // layer before its cell is added. IsSelectable is never set to false in an open section.
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        // The second open section uses a new section id but the same heading as the first open
        // section. Its first ten layers repeat the first section's ten layers cell for cell. No
        // helper shares these layers, so editing one copy leaves the other unchanged.
        section = new Section(StringTable.Get(916912560));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916912719);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Depth and Title are set only on this eleventh layer. Every other layer in this method
        // keeps the defaults that Layer gives them. The Title id, 916912734, is the same one used
        // by the matching layer in the other two builders.
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        cell = new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty);
        // Span 4 is set on this first cell only; the four cells added after it in the same
        // layer keep the default.
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        // Layers twelve to fifteen all end with 916912298/916912441. Their lead ids 916912640,
        // 916912512, 916912312 and 916913256 appear nowhere in the first section. Together with
        // the eleventh layer, they are the five layers that only the second open section has.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907365), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        // By this point the section holds fifteen layers: the ten repeated ones plus the five
        // extra ones starting at the Depth 18 layer.
        report.Sections.AddSection(section);

        // The second locked section gets its own section id. It uses the locked heading 916912549
        // and shares body 916912719 with the open section just added.
        section = new Section(StringTable.Get(916912662));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916912719);
        section.IsLocked = true;

        // The first ten entries, including both bold cells and both non-selectable layers, are
        // identical to the first locked section's ten entries.
        layer = new Layer();
        cell = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        // Three trailing entries follow, all not selectable. They cover extra layers eleven,
        // thirteen and fourteen, whose first ids are 916912762, 916912512 and 916912312. The extra
        // layers led by 916912640 and 916913256 get no entry. That gives this section thirteen
        // layers against the open section's fifteen.
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        // The four AddSection calls in this method run in the order 916912355, 916912534,
        // 916912560, 916912662, which gives 10, 10, 15 and 13 layers. AddKeySignature later visits
        // 48 layers for this variant.
        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Variant 1. Same four-section shape and section ids as variant 0. The first section has its
    /// own ten layers, and the second open section adds the same five extra layers as variant 0,
    /// unchanged.
    /// </summary>
    void BuildSecondWorkbook(Report report)
    {
        // Section id, heading, body and Columns are the same as in variant 0's first section; only
        // the layers change.
        Section section = new Section(StringTable.Get(916912355));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916912437);

        Layer layer = new Layer();
        // In this variant, 916912298 often appears with second id 916912585, where variant 0 used
        // 916912483/916912585. The first layer contains 916912298 twice: once as 298/585 in
        // position two and once as 298/441 in position four. Each is its own Cell.
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Layers two to five have variant 0's layers six to nine shape, with other ids. 916912469
        // becomes 916912290, 916907337 becomes 916907371, 916912476 becomes 916912276, 916912201
        // becomes 916912756, and the closing cell is 916912298/916912585.
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // The sixth layer holds the first layer's four cells in a new order: 298/441, 462, 268,
        // 298/585. Its first cell, 916912298/916912441, is the one marked bold in the locked
        // section.
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Layers seven to nine are identical, cell for cell, to variant 0's layers two to four,
        // the 283, 305 and 625 staircase.
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // The tenth layer is another reordering of the first layer's cells. It starts with
        // 916912462/916912577, which becomes entry ten of the locked section.
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        // Locked mirror of the ten layers above, one first cell per layer. Only one entry is
        // flagged here, while variant 0 flags two.
        section = new Section(StringTable.Get(916912534));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916912437);
        section.IsLocked = true;

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Entries three and five are not selectable. Those are the layers led by 916907371 and
        // 916912756, the same positions in this variant's shape that 916907337 and 916912201 hold
        // in variant 0.
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // This bold entry is 916912298/916912441 at position six. The 298/585 cells never begin a
        // layer in this variant, so none of them reaches the locked section.
        Cell cell = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        // Repeats the first section's ten layers, then adds variant 0's five extra layers, starting
        // at the Depth 18 layer.
        section = new Section(StringTable.Get(916912560));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916912719);

        // The ten layers up to the Depth 18 layer below are identical to this variant's first
        // section. Editing one copy does not change the other.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // This layer and the four after it match variant 0's five extra layers exactly, including
        // Depth 18, Title 916912734 and the Span of 4 on the first cell.
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        cell = new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty);
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907365), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        // The section holds fifteen layers, the same count as variant 0's second open section.
        report.Sections.AddSection(section);

        // Locked mirror of the second open section: the ten entries of the first locked section,
        // then the same three non-selectable trailing entries as variant 0.
        section = new Section(StringTable.Get(916912662));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916912719);
        section.IsLocked = true;

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // As in variant 0, the extra layers led by 916912640 and 916913256 get no locked entry.
        // The section ends with thirteen layers, and AddKeySignature visits 48 layers in total for
        // this variant.
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Variant 2, the largest set: 19 layers in each of the first two sections, 29 in the third
    /// and 25 in the fourth.
    /// </summary>
    void BuildThirdWorkbook(Report report)
    {
        // Section id, heading, body and Columns are the same as in the other two builders' first
        // sections.
        Section section = new Section(StringTable.Get(916912355));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916912437);

        Layer layer = new Layer();
        // This first layer is found only in this variant.
        layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        // 916912229 appears only in this first layer and in its copy in the second open section.
        // No locked section lists it, because the locked entry for this layer takes only the first
        // cell, 916912237/916912609.
        layer.AddPrimary(new Cell(StringTable.Get(916912229), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Layers two to eleven follow variant 1's first section, except that the seventh puts
        // 916912268 before 916912462. Layers twelve to sixteen equal variant 0's last five layers.
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Layers twelve to sixteen end with 916912483/916912585, so that cell and its bold locked
        // entry carry over from variant 0.
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // The last three layers of this section are new to this variant. They pair 916912483 with
        // second id 916912441, while variants 0 and 1 pair it only with 916912585.
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // These three new layers repeat the staircase of variant 0's layers two to four. Layer
        // seventeen is 504, 483; layer eighteen is 946, 504, 483; layer nineteen is 953, 946.
        // Their second ids run 593, 441; 601, 593, 441; 609, 601, which matches the staircase's
        // 593, 441; 601, 593, 441; 609, 601.
        layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        // Locked mirror of all nineteen layers above, in order. Entries that also occur for variants
        // 0 and 1 keep the same flags and selectability.
        section = new Section(StringTable.Get(916912534));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916912437);
        section.IsLocked = true;

        layer = new Layer();
        // The nineteen entries place their flags as follows: not selectable at four, six, thirteen
        // and fifteen (916907371, 916912756, 916907337, 916912201), and bold at seven and sixteen
        // (916912298/441, 916912483/585). Entries seventeen to nineteen carry no flag.
        layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        Cell cell = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        section = new Section(StringTable.Get(916912560));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916912719);

        // The first nineteen layers of this section copy this variant's first section cell for
        // cell, including the first layer with 916912229 and the 268/462 order in the seventh
        // layer.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912229), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Here Depth 18 and Title sit on a layer with no repeated cell. The Span 4 cell
        // comes two layers later, whereas variants 0 and 1 put both on the same layer.
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        // This layer leads with 916912861/916912609 and ends with 916912298/916912441, like every
        // extra layer up to the second Span cell. Its entry in the locked section is 916912861.
        layer.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // This layer reuses 916912237/916912609, the first cell of layer one, in its second
        // position. It is led by 916913198, which has no entry in the locked section that follows.
        layer.AddPrimary(new Cell(StringTable.Get(916913198), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // This layer and the four after it match variant 0's extra layers, without the Depth and
        // Title.
        cell = new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty);
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907365), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912690), StringTable.Get(916912441), string.Empty);
        // The second repeated cell in this section. It uses the same Span of 4 and the same
        // shape of layer as the one above, with different leading ids.
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // This two-cell layer has the same second ids, 593 then 441, as the 916912640 layer above,
        // but with 916912696 and 916912483 as first ids.
        layer.AddPrimary(new Cell(StringTable.Get(916912696), StringTable.Get(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // This four-cell layer has the same second ids as the 916912512 layer above, 601, 609,
        // 601, 441, with 916912195, 916912953, 916907378 and 916912483 in their place. It is the
        // twenty-ninth and last layer of the section.
        layer.AddPrimary(new Cell(StringTable.Get(916912195), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916907378), StringTable.Get(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        section = new Section(StringTable.Get(916912662));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916912719);
        section.IsLocked = true;

        // The first nineteen entries are identical to the first locked section's nineteen entries
        // in this variant, with the same bold and non-selectable positions.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        cell = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        // Six trailing entries follow, all not selectable. They cover extra layers one, three,
        // five, six, eight and ten (916912861, 916912762, 916912512, 916912312, 916912690,
        // 916912195). The extra layers led by 916913198, 916912640, 916913256 and 916912696 get no
        // entry. That gives 25 entries against 29 open layers.
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912690), StringTable.Get(916912441), string.Empty));
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912195), StringTable.Get(916912601), string.Empty));
        section.AddLayer(layer);

        // For this variant the four sections hold 19, 19, 29 and 25 layers, so AddKeySignature
        // visits 92 layers.
        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Returns the saved report for variant index 0, 1 or 2. Any other value, negatives included,
    /// returns null before anything is built or saved. The code passed to Report is
    /// MessageCodes.Base + 118 + variant; for example, variant 2 gives Base + 120.
    /// </summary>
    public Report CreateWorkbook(int variant)
    {
        // The only path that leaves this null is the early return in the else branch, so Mode
        // and SetTitle below never run on null.
        Report report = null;
        // The three branches differ only in the code offset and the builder they call. All three
        // pass the same StringTable name 916907384 to the constructor and all three end with
        // AddKeySignature. For example, variant 1 builds a Report with code Base + 119 and fills
        // it with BuildSecondWorkbook.
        if (variant == 0)
        {
            // The builder and AddKeySignature reach this object only through report.Sections.
            // Apart from the sections they add, the report keeps whatever this constructor gave it
            // until Mode and SetTitle run below.
            report = new Report(StringTable.Get(916907384), MessageCodes.Base + 118);
            // The builder must run before AddKeySignature. AddKeySignature reaches only the sections that are
            // already in the report, so a section added after it would get no secondary cell.
            BuildFirstWorkbook(report);
            AddKeySignature(report);
        }
        else if (variant == 1)
        {
            report = new Report(StringTable.Get(916907384), MessageCodes.Base + 119);
            // Variant 1's four sections hold the same layer counts as variant 0's, 10, 10, 15 and
            // 13, so this call adds 48 secondary cells.
            BuildSecondWorkbook(report);
            AddKeySignature(report);
        }
        else if (variant == 2)
        {
            report = new Report(StringTable.Get(916907384), MessageCodes.Base + 120);
            // Variant 2's four sections hold 19, 19, 29 and 25 layers, so this call adds 92
            // secondary cells.
            BuildThirdWorkbook(report);
            AddKeySignature(report);
        }
        else
        {
            return null;
        }
        // Set before SetTitle for every variant, so the value is already in place when the report is
        // saved.
        report.Mode = 1;
        // All three variants save under the same StringTable name; only the code passed to the
        // constructor differs between them.
        report.SetTitle(StringTable.Get(916907280));
        // The caller receives the same Report object that was constructed in the chosen branch,
        // after building, the secondary cells, Mode and SetTitle, in that order.
        return report;
    }

    /// <summary>
    /// Only one Cell object is created per call, and its reference is passed to AddSecondary for
    /// every layer of every section, locked and open alike. If the report has no sections, or a
    /// section has no layers, the loops add nothing. Calling this twice would make a second round
    /// of AddSecondary calls on every layer, because nothing here checks what a layer already
    /// holds.
    /// </summary>
    private void AddKeySignature(Report report)
    {
        // This is the only cell in this code whose second argument is string.Empty rather than one
        // of the eight second ids the builders use. Its first id, 916913001, is used nowhere else.
        Cell cell = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        // CountSections is called again on every pass of the outer loop. So the number of sections
        // visited is whatever the collection reports at each check, not a count taken once at the
        // start.
        for (int j = 0; j < report.Sections.CountSections(); j++)
        {
            // GetSection(j) is called once in this loop test and again in the body on every inner
            // pass, and LayerCount is re-read each time. So the inner loop follows the current
            // layer count of section j.
            for (int i = 0; i < report.Sections.GetSection(j).LayerCount(); i++)
            {
                // AddSecondary is called whatever the layer's IsSelectable, Depth or Title, and
                // whatever its section's IsLocked. The non-selectable layers in the locked
                // sections receive the same cell as every other layer.
                report.Sections.GetSection(j).GetLayer(i).AddSecondary(cell);
            }

        }
    }
}
