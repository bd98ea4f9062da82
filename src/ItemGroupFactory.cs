public sealed class ItemGroupFactory
{
    public Report BuildItemGroup()
    {
        // The second argument is a base value plus a per-page offset. This page uses 36, the
        // combined list uses 38 and the extended list uses 39, so keep offsets distinct when
        // adding a page.
        Report report = new Report(StringTable.Get(916906694), TimeoutLimits.Base + 36);
        
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916906694));

        // The single section is always added at index 0. The combined and extended lists read it
        // back through GetSection(0), so any extra section must come after it.
        Section section = new Section(string.Empty);
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        section.Columns = 2;
        // Columns 2 and IsLocked are set the same way on every grid section in this file. Keep them
        // matching so that rows borrowed by the combined pages sit in a section of the same shape.
        section.IsLocked = true;
        // The first 15 layers are hidden one-cell rows. The combined and extended pages skip
        // exactly this many rows (their headerRows = 15) when they borrow from this section. Adding,
        // removing or reordering hidden rows here shifts which rows those pages copy.
        Layer layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));

        section.AddLayer(layer);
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
        layer = new Layer();
        layer.IsVisible = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));

        section.AddLayer(layer);
        // Visible data rows start here at index 15, right after the hidden block. Each one holds
        // exactly four cells and is marked not selectable instead of hidden. Forty-eight such rows
        // follow, so the section ends with 15 + 48 = 63 rows.
        layer = new Layer();
        // Data rows stay visible but cannot be picked. The hidden rows above use IsVisible = false
        // instead, and the two flags are not swapped anywhere in this section.
        layer.IsSelectable = false;
        // The same string keys repeat across many rows. Each occurrence builds a new Cell, so two
        // rows never pass the same Cell instance to AddPrimary.
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916909279), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912043), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916911945), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));

        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        section.AddLayer(layer);

        // The section is attached only after every row has been added. A caller therefore never
        // receives a section that is partly built.
        report.Sections.AddSection(section);
        return report;
    }
}
