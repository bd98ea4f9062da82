using System;

/// <summary>
/// Builds the fixed rule sets for the three preset opponent teams. Every section, caption, style
/// and cell string comes from StringTable by numeric id. Many ids are shared across teams, so
/// changing one StringTable entry changes every team that uses it.
/// </summary>
public sealed class LayoutBuilder
{
    /// <summary>
    /// Team index 0. Adds four sections in a fixed order: an open section, a locked section that
    /// mirrors it, a second open section that repeats the first and extends it, and a locked
    /// section that mirrors the second. The four section ids, the Level of 2 and the caption
    /// pattern are the same in all three team builders; only the layers differ.
    /// </summary>
    void Team_1_AI_1(Report q)
    {
        // Open sections use caption 916912411 and locked sections use 916912549. The first pair of
        // sections uses style 916912437 and the second pair uses 916912719.
        Section temp = new Section(StringTable.Get(916912355));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912411);
        temp.StyleName = StringTable.Get(916912437);

        Layer temp1 = new Layer();
        // Every cell gets a first id, a second id and an empty third string. Id 916912298 appears
        // with second id 916912441 here and with 916912585 elsewhere, so the pair of ids, not the
        // first id alone, must be matched when copying a cell.
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        // The same pair is added twice in a row. Each call constructs its own Cell, so the layer
        // holds two separate entries.
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        // Layers are appended in order. Each layer of the locked section below copies the first
        // cell of the layer at the same position here, with both ids matching. Adding, removing or
        // reordering a layer here needs the same change there.
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Locked section: one cell per layer, ten layers, in the same order as the first cells of
        // the section above.
        temp = new Section(StringTable.Get(916912534));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912549);
        temp.StyleName = StringTable.Get(916912437);
        temp.IsLocked = true;

        temp1 = new Layer();
        // The first and last entries of this locked section are flagged. The locked section at the
        // end of this method flags the same two entries.
        Cell temp2 = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Not selectable. This entry shares its second id 916912617 with the entry before it. The
        // other non-selectable entry below shares 916912632 with its predecessor in the same way.
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Second open section. Its first ten layers repeat the first section's layers exactly;
        // only the style differs. Layers from the Depth 18 entry on are new.
        temp = new Section(StringTable.Get(916912560));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912411);
        temp.StyleName = StringTable.Get(916912719);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Only this layer sets Depth and Title. It is the first layer after the repeated block.
        temp1.Depth = 18;
        temp1.Title = StringTable.Get(916912734);
        temp2 = new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty);
        // RepeatCount 4 is set on this first cell only; the four cells added after it in the same
        // layer keep the default.
        temp2.RepeatCount = 4;
        temp1.AddPrimary(temp2);
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907365), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Locked mirror of the second open section. It holds the same ten entries as the first
        // locked section, with the same flags and selectability, followed by three non-selectable
        // entries.
        temp = new Section(StringTable.Get(916912662));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912549);
        temp.StyleName = StringTable.Get(916912719);
        temp.IsLocked = true;

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        // The trailing entries copy the first cells of the extra layers led by 916912762,
        // 916912512 and 916912312. The extra layers led by 916912640 and 916913256 have no entry
        // here.
        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);
    }

    /// <summary>
    /// Team index 1. Same four-section shape and section ids as team 0. The first section has its
    /// own ten layers, and the second open section adds the same five extra layers as team 0,
    /// unchanged.
    /// </summary>
    void Team_2_AI_1(Report q)
    {
        Section temp = new Section(StringTable.Get(916912355));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912411);
        temp.StyleName = StringTable.Get(916912437);

        Layer temp1 = new Layer();
        // The same four cells make up this layer, the sixth and the tenth, each time in a
        // different order, so these three layers differ only in cell order.
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Locked mirror of the ten layers above, one first cell per layer. Only one entry is
        // flagged here, while team 0 flags two.
        temp = new Section(StringTable.Get(916912534));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912549);
        temp.StyleName = StringTable.Get(916912437);
        temp.IsLocked = true;

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Not selectable; it shares second id 916912617 with the entry before it.
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Not selectable; it shares second id 916912632 with the entry before it.
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        Cell temp2 = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Repeats the first section's ten layers, then adds team 0's five extra layers, starting
        // at the Depth 18 layer.
        temp = new Section(StringTable.Get(916912560));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912411);
        temp.StyleName = StringTable.Get(916912719);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.Depth = 18;
        temp1.Title = StringTable.Get(916912734);
        temp2 = new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty);
        temp2.RepeatCount = 4;
        temp1.AddPrimary(temp2);
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907365), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Locked mirror of the second open section: the ten entries of the first locked section,
        // then the same three non-selectable trailing entries as team 0.
        temp = new Section(StringTable.Get(916912662));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912549);
        temp.StyleName = StringTable.Get(916912719);
        temp.IsLocked = true;

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);
    }

    /// <summary>
    /// Team index 2, the largest set: 19 layers in each of the first two sections, 29 in the third
    /// and 25 in the fourth.
    /// </summary>
    void Team_3_AI_1(Report q)
    {
        Section temp = new Section(StringTable.Get(916912355));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912411);
        temp.StyleName = StringTable.Get(916912437);

        Layer temp1 = new Layer();
        // This first layer is found only in this team.
        temp1.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912229), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Layers two to eleven follow team 1's first section, except that the seventh puts
        // 916912268 before 916912462. Layers twelve to sixteen equal team 0's last five layers.
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // The last three layers of this section are new to this team. They pair 916912483 with
        // second id 916912441, while teams 0 and 1 pair it only with 916912585.
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Locked mirror of all nineteen layers above, in order. Entries that also occur for teams
        // 0 and 1 keep the same flags and selectability.
        temp = new Section(StringTable.Get(916912534));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912549);
        temp.StyleName = StringTable.Get(916912437);
        temp.IsLocked = true;

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        Cell temp2 = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Repeats the first section's nineteen layers, then adds ten new layers, starting at the
        // Depth 18 layer.
        temp = new Section(StringTable.Get(916912560));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912411);
        temp.StyleName = StringTable.Get(916912719);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912229), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Here Depth 18 and Title sit on a layer with no repeated cell. The RepeatCount 4 cell
        // comes two layers later, whereas teams 0 and 1 put both on the same layer.
        temp1.Depth = 18;
        temp1.Title = StringTable.Get(916912734);
        temp1.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916913198), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // This layer and the four after it match team 0's extra layers, without the Depth and
        // Title.
        temp2 = new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty);
        temp2.RepeatCount = 4;
        temp1.AddPrimary(temp2);
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907365), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912690), StringTable.Get(916912441), string.Empty);
        // The second repeated cell in this section. It uses the same RepeatCount of 4 and the same
        // shape of layer as the one above, with different leading ids.
        temp2.RepeatCount = 4;
        temp1.AddPrimary(temp2);
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907359), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912696), StringTable.Get(916912593), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912195), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916907378), StringTable.Get(916912601), string.Empty));
        temp1.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);

        // Locked mirror of the second open section: the nineteen entries of the first locked
        // section, then six non-selectable trailing entries.
        temp = new Section(StringTable.Get(916912662));
        temp.Level = 2;
        temp.Caption = StringTable.Get(916912549);
        temp.StyleName = StringTable.Get(916912719);
        temp.IsLocked = true;

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907371), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912298), StringTable.Get(916912441), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912577), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916907337), StringTable.Get(916912617), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912632), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp2 = new Cell(StringTable.Get(916912483), StringTable.Get(916912585), string.Empty);
        temp2.IsFlagged = true;
        temp1.AddPrimary(temp2);
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912593), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        // Each trailing entry is not selectable. Together they copy the first cells of six of the
        // ten extra layers above.
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912609), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912690), StringTable.Get(916912441), string.Empty));
        temp.AddLayer(temp1);

        temp1 = new Layer();
        temp1.IsSelectable = false;
        temp1.AddPrimary(new Cell(StringTable.Get(916912195), StringTable.Get(916912601), string.Empty));
        temp.AddLayer(temp1);

        q.Sections.AddSection(temp);
    }

    /// <summary>
    /// Returns the saved report for team index 0, 1 or 2. Any other value, negatives included,
    /// returns null before anything is built or saved. The code passed to Report is
    /// MessageCodes.Base + 118 + team; for example, team 2 gives Base + 120.
    /// </summary>
    public Report CreateWorkbook(int team)
    {
        // The only path that leaves this null is the early return in the else branch, so Revision
        // and Save below never run on null.
        Report report = null;
        if (team == 0)
        {
            report = new Report(StringTable.Get(916907384), MessageCodes.Base + 118);
            // The builder must run before Speed_Up. Speed_Up reaches only the sections that are
            // already in the report, so a section added after it would get no secondary cell.
            Team_1_AI_1(report); //First actions
            Speed_Up(report); //Speed modifications
        }
        else if (team == 1)
        {
            report = new Report(StringTable.Get(916907384), MessageCodes.Base + 119);
            Team_2_AI_1(report);
            Speed_Up(report);
        }
        else if (team == 2)
        {
            report = new Report(StringTable.Get(916907384), MessageCodes.Base + 120);
            Team_3_AI_1(report);
            Speed_Up(report);
        }
        else
        {
            return null; //Return nothing if team doesn't exist
        }
        // Set before Save for every team, so the value is already in place when the report is
        // saved.
        report.Revision = 1;
        // All three teams save under the same StringTable name; only the code passed to the
        // constructor differs between them.
        report.Save(StringTable.Get(916907280));
        return report;
    }

    /// <summary>
    /// Adds one secondary cell to every layer of every section, locked sections and non-selectable
    /// layers included. The loop has no exceptions. A single Cell instance is created once and
    /// passed to every AddSecondary call, rather than one new Cell per layer. A report with no
    /// sections, or a section with no layers, simply gets no calls. Calling this twice on the same
    /// report calls AddSecondary twice on every layer.
    /// </summary>
    private void Speed_Up(Report report)
    {
        // Unlike every primary cell in this class, this cell has an empty second string as well as
        // an empty third one.
        Cell temp = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        // Visits sections 0 to Count()-1 and, in each, layers 0 to LayerCount()-1. Teams 0 and 1
        // have 10 + 10 + 15 + 13 = 48 layers, so 48 calls. Team 2 has 19 + 19 + 29 + 25 = 92
        // calls.
        for (int j = 0; j < report.Sections.Count(); j++)
        {
            for (int i = 0; i < report.Sections.GetSection(j).LayerCount(); i++)
            {
                report.Sections.GetSection(j).GetLayer(i).AddSecondary(temp);
            }

        }
    }
}
