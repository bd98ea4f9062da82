/// <summary>
/// PageBuilder turns an index from 0 to 2 into a Report made of four Sections, each filled with
/// rows (Layers) of Cells whose text and style come from integer ids resolved through
/// StringTable.Get. CreatePage picks one of three layout methods, and each adds the same four-part
/// pattern: an unlocked main section, a locked single-cell section, then a second unlocked and a
/// second locked section, each extended with extra layers. The static helpers build cells and
/// layers and keep no shared state, so every helper call produces new Cell and Layer objects. After
/// the layout is complete, AddSharedCell appends one secondary cell to every layer, so it must run
/// only after all layers exist.
/// </summary>
public sealed class PageBuilder
{

    public PageBuilder() { }

    /// <summary>
    /// Each call builds a new Cell from two looked-up strings plus an empty third argument, so no
    /// two layers share a Cell built here.
    /// </summary>
    private static Cell NewCell(int text, int style)
    {
        return new Cell(StringTable.Get(text), StringTable.Get(style), string.Empty);
    }

    /// <summary>
    /// Builds the cell through NewCell so it gets the same construction, then only sets IsBold.
    /// </summary>
    private static Cell NewHighlightedCell(int text, int style)
    {
        Cell cell = NewCell(text, style);
        cell.IsBold = true;
        return cell;
    }

    /// <summary>
    /// Span is set to 4 after construction; only the first cell of the extra-layer blocks is built
    /// this way.
    /// </summary>
    private static Cell NewSpanCell(int text, int style)
    {
        Cell cell = NewCell(text, style);
        cell.Span = 4;
        return cell;
    }

    /// <summary>
    /// Cells are added as primaries in argument order, so the order of arguments at each call site
    /// sets the order within the row.
    /// </summary>
    private static Layer NewLayer(params Cell[] cells)
    {
        Layer layer = new Layer();
        foreach (Cell cell in cells)
            layer.AddPrimary(cell);
        return layer;
    }

    /// <summary>
    /// Same as NewLayer except IsSelectable is set to false before the cells are added.
    /// </summary>
    private static Layer NewFixedLayer(params Cell[] cells)
    {
        Layer layer = new Layer();
        layer.IsSelectable = false;
        foreach (Cell cell in cells)
            layer.AddPrimary(cell);
        return layer;
    }

    /// <summary>
    /// Differs from NewLayer only by Depth 18 and a title from a fixed id; cells are added the same
    /// way.
    /// </summary>
    private static Layer NewTitledLayer(params Cell[] cells)
    {
        Layer layer = new Layer();
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        foreach (Cell cell in cells)
            layer.AddPrimary(cell);
        return layer;
    }

    /// <summary>
    /// Every section gets two columns, and its heading and body come from the header and footer
    /// ids. The layouts pair header and footer ids so that the first two sections use one footer
    /// and the last two another.
    /// </summary>
    private static Section NewSection(int title, int header, int footer, bool optional)
    {
        Section section = new Section(StringTable.Get(title));
        section.Columns = 2;
        section.Heading = StringTable.Get(header);
        section.Body = StringTable.Get(footer);
        // IsLocked is only ever set to true here; when optional is false the Section keeps
        // whatever default it starts with.
        if (optional)
            section.IsLocked = true;
        return section;
    }

    /// <summary>
    /// Appends five rows, the same for every layout that calls it; AddFirstMainLayers and
    /// AddThirdMainLayers both end with these.
    /// </summary>
    private static void AddClosingLayers(Section section)
    {
        section.AddLayer(NewLayer(NewCell(916912476, 916912617), NewCell(916912483, 916912632), NewCell(916912504, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912201, 916912617), NewCell(916912690, 916912632), NewCell(916912504, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912483, 916912632), NewCell(916912504, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912690, 916912632), NewCell(916912504, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912504, 916912585), NewCell(916912469, 916912577), NewCell(916912469, 916912577), NewCell(916912283, 916912441)));
    }

    /// <summary>
    /// Adds five rows. Only the first row depends on titled: with true its five cells go into a
    /// titled layer, with false into a plain one. The cells array is built once and passed to
    /// whichever constructor is chosen.
    /// </summary>
    private static void AddExtraLayers(Section section, bool titled)
    {
        Cell[] cells =
        {
            NewSpanCell(916913361, 916912441),
            NewCell(916912305, 916912593),
            NewCell(916912462, 916912609),
            NewCell(916912469, 916912577),
            NewCell(916907978, 916912441)
        };
        section.AddLayer(titled ? NewTitledLayer(cells) : NewLayer(cells));
        section.AddLayer(NewLayer(NewCell(916907365, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912312, 916912601), NewCell(916912462, 916912609), NewCell(916907984, 916912601), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912677, 916912609), NewCell(916912469, 916912577), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916913001, 916912577), NewCell(916912462, 916912609), NewCell(916912283, 916912441)));
    }

    /// <summary>
    /// Adds three single-cell rows that cannot be selected; the locked sections of all three
    /// layouts end with these.
    /// </summary>
    private static void AddFixedExtraLayers(Section section)
    {
        section.AddLayer(NewFixedLayer(NewCell(916913361, 916912441)));
        section.AddLayer(NewFixedLayer(NewCell(916912312, 916912601)));
        section.AddLayer(NewFixedLayer(NewCell(916912677, 916912609)));
    }

    /// <summary>
    /// Five rows of its own followed by the five closing rows, so a section built with it alone has
    /// ten layers.
    /// </summary>
    private static void AddFirstMainLayers(Section section)
    {
        section.AddLayer(NewLayer(NewCell(916912283, 916912441), NewCell(916912469, 916912577), NewCell(916912469, 916912577), NewCell(916912504, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912305, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912625, 916912601), NewCell(916912305, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912462, 916912609), NewCell(916912625, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912469, 916912577), NewCell(916912504, 916912585), NewCell(916912469, 916912577), NewCell(916912283, 916912441)));
        AddClosingLayers(section);
    }

    /// <summary>
    /// Ten single-cell rows. The first and last cells are bold, and the seventh and ninth rows are
    /// fixed (not selectable).
    /// </summary>
    private static void AddFirstSingleLayers(Section section)
    {
        section.AddLayer(NewLayer(NewHighlightedCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912305, 916912593)));
        section.AddLayer(NewLayer(NewCell(916912625, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912462, 916912609)));
        section.AddLayer(NewLayer(NewCell(916912469, 916912577)));
        section.AddLayer(NewLayer(NewCell(916912476, 916912617)));
        section.AddLayer(NewFixedLayer(NewCell(916912201, 916912617)));
        section.AddLayer(NewLayer(NewCell(916912483, 916912632)));
        section.AddLayer(NewFixedLayer(NewCell(916912690, 916912632)));
        section.AddLayer(NewLayer(NewHighlightedCell(916912504, 916912585)));
    }

    /// <summary>
    /// Ten rows of its own; unlike the first and third main builders it does not append the closing
    /// rows.
    /// </summary>
    private static void AddSecondMainLayers(Section section)
    {
        section.AddLayer(NewLayer(NewCell(916912290, 916912577), NewCell(916912283, 916912585), NewCell(916912469, 916912577), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912276, 916912617), NewCell(916912298, 916912632), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912756, 916912617), NewCell(916912762, 916912632), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912298, 916912632), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912762, 916912632), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912283, 916912441), NewCell(916912469, 916912577), NewCell(916912290, 916912577), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912305, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912625, 916912601), NewCell(916912305, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912462, 916912609), NewCell(916912625, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912469, 916912577), NewCell(916912283, 916912441), NewCell(916912290, 916912577), NewCell(916912283, 916912585)));
    }

    /// <summary>
    /// Ten single-cell rows. The third and fifth are fixed and the sixth is bold.
    /// </summary>
    private static void AddSecondSingleLayers(Section section)
    {
        section.AddLayer(NewLayer(NewCell(916912290, 916912577)));
        section.AddLayer(NewLayer(NewCell(916912276, 916912617)));
        section.AddLayer(NewFixedLayer(NewCell(916912756, 916912617)));
        section.AddLayer(NewLayer(NewCell(916912298, 916912632)));
        section.AddLayer(NewFixedLayer(NewCell(916912762, 916912632)));
        section.AddLayer(NewLayer(NewHighlightedCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912305, 916912593)));
        section.AddLayer(NewLayer(NewCell(916912625, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912462, 916912609)));
        section.AddLayer(NewLayer(NewCell(916912469, 916912577)));
    }

    /// <summary>
    /// Fourteen rows of its own plus five closing rows gives nineteen layers.
    /// </summary>
    private static void AddThirdMainLayers(Section section)
    {
        section.AddLayer(NewLayer(NewCell(916912846, 916912441), NewCell(916912290, 916912577), NewCell(916912290, 916912577), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912229, 916912593), NewCell(916912846, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912237, 916912601), NewCell(916912229, 916912593), NewCell(916912846, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912268, 916912609), NewCell(916912237, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912290, 916912577), NewCell(916912283, 916912585), NewCell(916912469, 916912577), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912276, 916912617), NewCell(916912298, 916912632), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912756, 916912617), NewCell(916912762, 916912632), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912298, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912762, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912283, 916912441), NewCell(916912290, 916912577), NewCell(916912469, 916912577), NewCell(916912283, 916912585)));
        section.AddLayer(NewLayer(NewCell(916912305, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912625, 916912601), NewCell(916912305, 916912593), NewCell(916912283, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912462, 916912609), NewCell(916912625, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912469, 916912577), NewCell(916912283, 916912441), NewCell(916912290, 916912577), NewCell(916912283, 916912585)));
        AddClosingLayers(section);
    }

    /// <summary>
    /// Nine rows of its own, then the ten rows of AddFirstSingleLayers, for nineteen layers.
    /// backStyle sets the style of the eighth and ninth rows only; the third layout passes a
    /// different value for its second and fourth sections.
    /// </summary>
    private static void AddThirdSingleLayers(Section section, int backStyle)
    {
        section.AddLayer(NewLayer(NewHighlightedCell(916912846, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912229, 916912593)));
        section.AddLayer(NewLayer(NewCell(916912237, 916912601)));
        section.AddLayer(NewLayer(NewCell(916912268, 916912609)));
        section.AddLayer(NewLayer(NewCell(916912290, 916912577)));
        section.AddLayer(NewLayer(NewCell(916912276, 916912617)));
        section.AddLayer(NewFixedLayer(NewCell(916912756, 916912617)));
        section.AddLayer(NewLayer(NewCell(916912298, backStyle)));
        section.AddLayer(NewFixedLayer(NewCell(916912762, backStyle)));
        AddFirstSingleLayers(section);
    }

    /// <summary>
    /// Layer counts per section: 10, then 10, then 10 + 5 = 15, then 10 + 3 = 13, which is 48
    /// layers before AddSharedCell runs.
    /// </summary>
    private void AddFirstLayout(Report report)
    {
        Section section = NewSection(916912355, 916912411, 916912437, false);
        AddFirstMainLayers(section);
        report.Sections.AddSection(section);

        // The true argument locks this section and the fourth; the first and third keep the
        // Section default.
        section = NewSection(916912534, 916912549, 916912437, true);
        AddFirstSingleLayers(section);
        report.Sections.AddSection(section);

        section = NewSection(916912560, 916912411, 916912719, false);
        AddFirstMainLayers(section);
        // titled is true here, so the first extra row gets Depth 18 and a title.
        AddExtraLayers(section, true);
        report.Sections.AddSection(section);

        section = NewSection(916912662, 916912549, 916912719, true);
        AddFirstSingleLayers(section);
        AddFixedExtraLayers(section);
        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Same section ids and order as AddFirstLayout, only the main and single builders differ.
    /// Counts: 10, 10, 15, 13.
    /// </summary>
    private void AddSecondLayout(Report report)
    {
        Section section = NewSection(916912355, 916912411, 916912437, false);
        AddSecondMainLayers(section);
        report.Sections.AddSection(section);

        section = NewSection(916912534, 916912549, 916912437, true);
        AddSecondSingleLayers(section);
        report.Sections.AddSection(section);

        section = NewSection(916912560, 916912411, 916912719, false);
        AddSecondMainLayers(section);
        AddExtraLayers(section, true);
        report.Sections.AddSection(section);

        section = NewSection(916912662, 916912549, 916912719, true);
        AddSecondSingleLayers(section);
        AddFixedExtraLayers(section);
        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Counts: 19 for the first section, 19 for the second, 19 + 5 + 5 = 29 for the third and 19 +
    /// 3 + 3 = 25 for the fourth, 92 layers in all. The first section uses its own title id, and
    /// the rest match the other layouts.
    /// </summary>
    private void AddThirdLayout(Report report)
    {
        Section section = NewSection(916908006, 916912411, 916912437, false);
        AddThirdMainLayers(section);
        report.Sections.AddSection(section);

        section = NewSection(916912534, 916912549, 916912437, true);
        AddThirdSingleLayers(section, 916912593);
        report.Sections.AddSection(section);

        section = NewSection(916912560, 916912411, 916912719, false);
        AddThirdMainLayers(section);
        // Five rows specific to this layout come before AddExtraLayers. The first of them is the
        // titled one, so AddExtraLayers is called with false.
        section.AddLayer(NewTitledLayer(NewSpanCell(916908022, 916912441), NewCell(916912229, 916912593), NewCell(916912268, 916912609), NewCell(916912290, 916912577), NewCell(916908029, 916912441)));
        section.AddLayer(NewLayer(NewCell(916907908, 916912593), NewCell(916912846, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912861, 916912601), NewCell(916912268, 916912609), NewCell(916907915, 916912601), NewCell(916912846, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912741, 916912609), NewCell(916912290, 916912577), NewCell(916912846, 916912441)));
        section.AddLayer(NewLayer(NewCell(916912822, 916912577), NewCell(916912268, 916912609), NewCell(916912846, 916912441)));
        AddExtraLayers(section, false);
        report.Sections.AddSection(section);

        section = NewSection(916912662, 916912549, 916912719, true);
        AddThirdSingleLayers(section, 916912632);
        // Three fixed rows specific to this layout come before the three shared fixed rows.
        section.AddLayer(NewFixedLayer(NewCell(916908022, 916912441)));
        section.AddLayer(NewFixedLayer(NewCell(916912861, 916912601)));
        section.AddLayer(NewFixedLayer(NewCell(916912741, 916912609)));
        AddFixedExtraLayers(section);
        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Only indexes 0, 1 and 2 build a page, using message codes MessageCodes.Base + 124, 125 and 126; every
    /// other index, negative ones included, returns null before Mode and the title are set.
    /// </summary>
    public Report CreatePage(int index)
    {
        // Each branch builds the sections first and then calls AddSharedCell, which only reaches
        // layers that already exist. Calling it before the layout would leave the layers without
        // the shared cell.
        Report report = null;
        if (index == 0)
        {
            report = new Report(StringTable.Get(916907922), MessageCodes.Base + 124);
            AddFirstLayout(report);
            AddSharedCell(report);
        }
        else if (index == 1)
        {
            report = new Report(StringTable.Get(916907922), MessageCodes.Base + 125);
            AddSecondLayout(report);
            AddSharedCell(report);
        }
        else if (index == 2)
        {
            report = new Report(StringTable.Get(916907922), MessageCodes.Base + 126);
            AddThirdLayout(report);
            AddSharedCell(report);
        }
        else
        {
            return null;
        }
        // Reached only by the three valid indexes, after the sections and shared cells are in
        // place.
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916907946));
        return report;
    }

    /// <summary>
    /// One Cell object is created, and the same instance is passed to every AddSecondary call. In
    /// the first layout that is 48 calls, one per layer across the four sections.
    /// </summary>
    private void AddSharedCell(Report report)
    {
        Cell cell = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        // Counts are re-read on each pass through the loop, and each section is fetched again by
        // index for every layer. Nothing here adds sections or layers, so the bounds stay fixed
        // during the loop.
        for (int i = 0; i < report.Sections.CountSections(); i++)
        {
            for (int j = 0; j < report.Sections.GetSection(i).LayerCount(); j++)
            {
                report.Sections.GetSection(i).GetLayer(j).AddSecondary(cell);
            }
        }
    }
}
