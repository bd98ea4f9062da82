public sealed class ItemGroupFactory
{
    public Report BuildItemGroup()
    {
        // The second argument is a base value plus a per-page offset. This page uses 36, the
        // combined list uses 38 and the extended list uses 39, so keep offsets distinct when
        // adding a page.
        Report mtabs = new Report(StringTable.Get(916906694), TimeoutLimits.MaxWaitMs + 36);
        
        mtabs.Style = 1;
        mtabs.SetTitle(StringTable.Get(916906694));

        // The single section is always added at index 0. The combined and extended lists read it
        // back through GetSection(0), so any extra section must come after it.
        Section mtb1 = new Section(string.Empty);
        mtb1.Title = StringTable.Get(916912370);
        mtb1.Description = string.Empty;
        mtb1.Kind = 2;
        // Kind 2 and IsFixed are set the same way on every grid section in this file. Keep them
        // matching so that rows borrowed by the combined pages sit in a section of the same shape.
        mtb1.IsFixed = true;
        // The first 15 layers are hidden one-cell rows. The combined and extended pages skip
        // exactly this many rows (their mtmp = 15) when they borrow from this section. Adding,
        // removing or reordering hidden rows here shifts which rows those pages copy.
        Layer mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        // Visible data rows start here at index 15, right after the hidden block. Each one holds
        // exactly four cells and is marked not selectable instead of hidden. Forty-eight such rows
        // follow, so the section ends with 15 + 48 = 63 rows.
        mrow1 = new Layer();
        // Data rows stay visible but cannot be picked. The hidden rows above use IsVisible = false
        // instead, and the two flags are not swapped anywhere in this section.
        mrow1.IsSelectable = false;
        // The same string keys repeat across many rows. Each occurrence builds a new Cell, so two
        // rows never pass the same Cell instance to AddPrimary.
        mrow1.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912037), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916909279), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912043), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916911945), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);
        mrow1 = new Layer();
        mrow1.IsSelectable = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        mrow1.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));

        mtb1.AddLayer(mrow1);

        // The section is attached only after every row has been added. A caller therefore never
        // receives a section that is partly built.
        mtabs.Sections.Add(mtb1);
        return mtabs;
    }
}
public sealed class CombinedListFactory
{
    public Report BuildCombinedList()
    {
        // The key string and the title string differ on this page, while the item group page uses
        // one string for both.
        Report mtabs = new Report(StringTable.Get(916906731), TimeoutLimits.MaxWaitMs + 38);

        mtabs.Style = 1;
        mtabs.SetTitle(StringTable.Get(916906636));

        Section mtb1 = new Section(string.Empty);
        mtb1.Title = StringTable.Get(916912370);
        mtb1.Description = string.Empty;
        mtb1.Kind = 2;
        mtb1.IsFixed = true;
        Layer mrow1;
        // 15 matches the number of hidden header rows in each source section, so copying starts at
        // the first data row. For a source with 63 rows, the loop runs 63 - 15 = 48 times and
        // copies layers 15 through 62.
        int mtmp = 15;
        // These 15 hidden rows repeat, in the same order, the header block of the sources below.
        // Borrowed data rows then sit after a header identical to the one they came from.
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        // A fresh builder is created for each call, so the borrowed rows come from a newly built
        // report every time this page is built.
        LayoutBuilder2 gb =  new LayoutBuilder2 ();
        Report tmptabs = gb.BuildLayout();

        // The limit is RowCount - mtmp. If the source section holds 15 rows or fewer, the loop
        // body never runs and nothing is copied.
        for (int k = 0; k < tmptabs.GetSection(0).RowCount() - mtmp; k++)
        {
            // GetLayer(mtmp + k) walks from index 15 upward, so the source's hidden header rows
            // never reach this section.
            mtb1.AddLayer(tmptabs.GetSection(0).GetLayer(mtmp + k));
        }
        // Rows from the second source are appended after all rows from the first, so the order of
        // these two blocks sets the on-screen order.
        ItemGroupFactory gb1 = new ItemGroupFactory();
        tmptabs = gb1.BuildItemGroup();
        // The same skip of 15 is applied here, which relies on the item group page keeping exactly
        // 15 hidden rows at its top.
        for (int k = 0; k < tmptabs.GetSection(0).RowCount() - mtmp; k++)
        {
            mtb1.AddLayer(tmptabs.GetSection(0).GetLayer(mtmp + k));
        }
        mtabs.Sections.Add(mtb1);
        return mtabs;
    }
}
public sealed class ExtendedListFactory
{
    public Report BuildExtendedList()
    {
        // Offset 39 follows the combined list's 38. The key string and the title string differ
        // here as well.
        Report mtabs     = new Report(StringTable.Get(916906657), TimeoutLimits.MaxWaitMs + 39);

        mtabs.Style = 1;
        mtabs.SetTitle(StringTable.Get(916906831));

        Section mtb1 = new Section(string.Empty);
        mtb1.Title = StringTable.Get(916912370);
        mtb1.Description = string.Empty;
        mtb1.Kind = 2;
        mtb1.IsFixed = true;
        Layer mrow1;
        // The same skip of 15 as in the combined list. Both sources below must start with that
        // many header rows for their data rows to line up.
        int mtmp = 15;
        // This hidden header is the same 15-row block used by the item group and combined list
        // pages, in the same order.
        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        mrow1 = new Layer();
        mrow1.IsVisible = false;
        mrow1.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
        mtb1.AddLayer(mrow1);

        DefaultLayoutBuilder gb1 = new DefaultLayoutBuilder();
        Report tmptabs = gb1.BuildDefaultLayout();
        // Copies the default layout's rows from index 15 onward. A source with 15 rows or fewer
        // contributes nothing.
        for (int k = 0; k < tmptabs.GetSection(0).RowCount() - mtmp; k++)
        {
            mtb1.AddLayer(tmptabs.GetSection(0).GetLayer(mtmp + k));
        }

        // The secondary report's rows go after the default layout's rows. Swapping these two
        // blocks changes the displayed order.
        SecondaryReportFactory gb = new SecondaryReportFactory();
        tmptabs = gb.CreateSecondaryReport ();
        // The same RowCount - 15 bound is used, so the first 15 rows of the secondary report are
        // dropped.
        for (int k = 0; k < tmptabs.GetSection(0).RowCount() - mtmp; k++)
        {
            mtb1.AddLayer(tmptabs.GetSection(0).GetLayer(mtmp + k));
        }
        mtabs.Sections.Add(mtb1);
        return mtabs;
    }
}
public sealed class IndexedChoiceFactory
{
    /// <summary>
    /// Only divisions 0, 1 and 2 are handled here. Each one wraps the generated tab in a panel and
    /// gives it its own message code: base + 43, 44 or 45.
    /// </summary>
    public Report BuildIndexedChoice ( int division )
    {
        ToolbarBuilder up = new ToolbarBuilder();
        // The tab is generated for the chosen division before any panel is built, and it is handed
        // to BuildPanel as the source.
        Report mtabs = up.CreateTab(division);

        // The five cells are passed to BuildPanel in this fixed order. Their positions in the
        // array are part of what BuildPanel receives.
        Cell[] students = new Cell[5];
        students[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        students[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        students[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        students[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        students[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);

        PanelFactory p = new PanelFactory();
        Report tmpa1 = null;
        // Both values are -1 by default. Divisions 0 and 2 pass them on unchanged.
        int mskip = -1;
        int mnrows = -1;
        if (division == 0)
        {
            tmpa1 = p.BuildPanel(mtabs, mskip,mnrows, students, division);
            tmpa1.SetKey(MessageCodes.Base + 43);
        }
        else if (division == 1)
        {
            // Only division 1 overrides the defaults, passing a skip of 11 and a row count of 6 to
            // BuildPanel.
            mskip = 11;
            mnrows = 6;
            tmpa1 = p.BuildPanel(mtabs, mskip, mnrows, students, division);
            tmpa1.SetKey(MessageCodes.Base + 44);
        }
        else if (division == 2)
        {
            tmpa1 = p.BuildPanel(mtabs, mskip, mnrows, students, division);
            tmpa1.SetKey(MessageCodes.Base + 45);
        }
        // A second SetKey runs for every division, using a string key, after the division-specific
        // numeric key has been set.
        tmpa1.SetKey(StringTable.Get(916896432));
        tmpa1.Style = 1;
        tmpa1.SetTitle(StringTable.Get(916896584));
        return tmpa1;
    }
}
public sealed class ToolbarCommandFactory
{
    /// <summary>
    /// The three command builders differ only in the column set, the string key and the command id:
    /// base + 142, 143 or 144. Keep those three in step when editing one of them.
    /// </summary>
    public Report BuildPrimaryCommand()
    {
        ColumnProvider s = new ColumnProvider();
        PanelFactory p = new PanelFactory();
        Cell[] students = new Cell[2];
        students[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        students[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        // Skip 1 and row count 0 are passed unchanged to every command panel. No division argument
        // is supplied here, unlike the division-based builders.
        Report tmpa6 = p.BuildPanel(s.GetPrimaryColumns(), 1, 0, students);
        // The same string is used as both key and title. The numeric command id is set afterwards
        // with a second SetKey call.
        tmpa6.SetKey(StringTable.Get(916896600));
        tmpa6.Style = 1;
        tmpa6.SetTitle(StringTable.Get(916896600));
        // The offset 142 also appears as a message-code offset in ModeItemFactory2, but here it is
        // added to CommandIds.Base instead.
        tmpa6.SetKey(CommandIds.Base + 142);
        return tmpa6;
    }
    
    public Report BuildSecondaryCommand()
    {
        ColumnProvider s = new ColumnProvider();
        PanelFactory p = new PanelFactory();
        Cell[] students = new Cell[2];
        students[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        students[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        Report tmpa7 = p.BuildPanel(s.GetSecondaryColumns(), 1, 0, students);
        tmpa7.SetKey(StringTable.Get(916896630));
        tmpa7.Style = 1;
        tmpa7.SetTitle(StringTable.Get(916896630));
        tmpa7.SetKey(CommandIds.Base + 143);
        return tmpa7;
    }

    public Report BuildTertiaryCommand()
    {
        ColumnProvider s = new ColumnProvider();
        PanelFactory p = new PanelFactory();
        Cell[] students = new Cell[2];
        students[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        students[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        Report tmpa8 = p.BuildPanel(s.GetTertiaryColumns(), 1, 0, students);
        tmpa8.SetKey(StringTable.Get(916896516));
        tmpa8.Style = 1;
        tmpa8.SetTitle(StringTable.Get(916896516));
        tmpa8.SetKey(CommandIds.Base + 144);
        return tmpa8;
    }
}
public sealed class ModeItemFactory2
{
    /// <summary>
    /// Divisions 0, 1 and 2 all use the same skip of 2 and row count of 1. Only the message code
    /// differs: base + 142, 143 or 144. No other division value is handled.
    /// </summary>
    public Report BuildModeItem ( int division )
    {
        RequestBuilder ug = new RequestBuilder();
        // The request report for the division is built first and then wrapped. BuildPanel receives
        // it as its source.
        Report mtabs = ug.Build(division);

        Cell[] students = new Cell[2];
        students[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        students[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);

        PanelFactory p = new PanelFactory();
        Report tmpa1 = null;
        // Unlike the indexed choice page, these values are fixed for every division.
        int mskip = 2;
        int mnrows = 1;
        if (division == 0)
        {
            tmpa1 = p.BuildPanel(mtabs, mskip, mnrows, students, division);
            tmpa1.SetKey(MessageCodes.Base + 142);
        }
        else if (division == 1)
        {
            tmpa1 = p.BuildPanel(mtabs, mskip, mnrows, students, division);
            tmpa1.SetKey(MessageCodes.Base + 143);
        }
        else if (division == 2)
        {
            tmpa1 = p.BuildPanel(mtabs, mskip, mnrows, students, division);
            tmpa1.SetKey(MessageCodes.Base + 144);
        }
        // As in the other division builders, a string key is set after the numeric message code
        // for every handled division.
        tmpa1.SetKey(StringTable.Get(916896528));
        tmpa1.Style = 1;
        tmpa1.SetTitle(StringTable.Get(916896552));
        return tmpa1;
    }
}
