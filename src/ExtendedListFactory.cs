public sealed class ExtendedListFactory
{
    public Report BuildExtendedList()
    {
        // Offset 39 follows the combined list's 38. The key string and the title string differ
        // here as well.
        Report report     = new Report(StringTable.Get(916906657), TimeoutLimits.Base + 39);

        report.Mode = 1;
        report.SetTitle(StringTable.Get(916906831));

        Section section = new Section(string.Empty);
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        section.Columns = 2;
        section.IsLocked = true;
        Layer layer;
        // The same skip of 15 as in the combined list. Both sources below must start with that
        // many header rows for their data rows to line up.
        int headerRows = 15;
        // This hidden header is the same 15-row block used by the item group and combined list
        // pages, in the same order.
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

        DefaultLayoutBuilder layouts = new DefaultLayoutBuilder();
        Report source = layouts.BuildDefaultLayout();
        // Copies the default layout's rows from index 15 onward. A source with 15 rows or fewer
        // contributes nothing.
        for (int i = 0; i < source.GetSection(0).LayerCount() - headerRows; i++)
        {
            section.AddLayer(source.GetSection(0).GetLayer(headerRows + i));
        }

        // The secondary report's rows go after the default layout's rows. Swapping these two
        // blocks changes the displayed order.
        SecondaryReportFactory reports = new SecondaryReportFactory();
        source = reports.CreateSecondaryReport ();
        // The same LayerCount - 15 bound is used, so the first 15 rows of the secondary report are
        // dropped.
        for (int i = 0; i < source.GetSection(0).LayerCount() - headerRows; i++)
        {
            section.AddLayer(source.GetSection(0).GetLayer(headerRows + i));
        }
        report.Sections.AddSection(section);
        return report;
    }
}
