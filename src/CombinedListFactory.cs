public sealed class CombinedListFactory
{
    public Report BuildCombinedList()
    {
        // The key string and the title string differ on this page, while the item group page uses
        // one string for both.
        Report report = new Report(StringTable.Get(916906731), TimeoutLimits.Base + 38);

        report.Mode = 1;
        report.SetTitle(StringTable.Get(916906636));

        Section section = new Section(string.Empty);
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        section.Columns = 2;
        section.IsLocked = true;
        Layer layer;
        // 15 matches the number of hidden header rows in each source section, so copying starts at
        // the first data row. For a source with 63 rows, the loop runs 63 - 15 = 48 times and
        // copies layers 15 through 62.
        int headerRows = 15;
        // These 15 hidden rows repeat, in the same order, the header block of the sources below.
        // Borrowed data rows then sit after a header identical to the one they came from.
        layer = new Layer();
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

        // A fresh builder is created for each call, so the borrowed rows come from a newly built
        // report every time this page is built.
        LayoutBuilder2 layouts =  new LayoutBuilder2 ();
        Report source = layouts.BuildLayout();

        // The limit is LayerCount - headerRows. If the source section holds 15 rows or fewer, the loop
        // body never runs and nothing is copied.
        for (int i = 0; i < source.GetSection(0).LayerCount() - headerRows; i++)
        {
            // GetLayer(headerRows + i) walks from index 15 upward, so the source's hidden header rows
            // never reach this section.
            section.AddLayer(source.GetSection(0).GetLayer(headerRows + i));
        }
        // Rows from the second source are appended after all rows from the first, so the order of
        // these two blocks sets the on-screen order.
        ItemGroupFactory itemGroups = new ItemGroupFactory();
        source = itemGroups.BuildItemGroup();
        // The same skip of 15 is applied here, which relies on the item group page keeping exactly
        // 15 hidden rows at its top.
        for (int i = 0; i < source.GetSection(0).LayerCount() - headerRows; i++)
        {
            section.AddLayer(source.GetSection(0).GetLayer(headerRows + i));
        }
        report.Sections.AddSection(section);
        return report;
    }
}
