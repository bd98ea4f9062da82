public sealed class IndexedChoiceFactory
{
    /// <summary>
    /// Only variants 0, 1 and 2 are handled here. Each one wraps the generated tab in a panel and
    /// gives it its own message code: base + 43, 44 or 45.
    /// </summary>
    public Report BuildIndexedChoice ( int variant )
    {
        ToolbarBuilder toolbar = new ToolbarBuilder();
        // The tab is generated for the chosen variant before any panel is built, and it is handed
        // to BuildPanel as the source.
        Report source = toolbar.CreateTab(variant);

        // The five cells are passed to BuildPanel in this fixed order. Their positions in the
        // array are part of what BuildPanel receives.
        Cell[] columns = new Cell[5];
        columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        columns[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        columns[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        columns[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);

        PanelFactory panels = new PanelFactory();
        Report report = null;
        // Both values are -1 by default. Variants 0 and 2 pass them on unchanged.
        int semitones = -1;
        int steps = -1;
        if (variant == 0)
        {
            report = panels.Build(source, semitones,steps, columns, variant);
            report.SetId(MessageCodes.Base + 43);
        }
        else if (variant == 1)
        {
            // Only variant 1 overrides the defaults, passing a shift of 11 semitones and 6 steps to
            // BuildPanel.
            semitones = 11;
            steps = 6;
            report = panels.Build(source, semitones, steps, columns, variant);
            report.SetId(MessageCodes.Base + 44);
        }
        else if (variant == 2)
        {
            report = panels.Build(source, semitones, steps, columns, variant);
            report.SetId(MessageCodes.Base + 45);
        }
        // A second SetKey runs for every variant, using a string key, after the variant-specific
        // numeric key has been set.
        report.SetKey(StringTable.Get(916896432));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916896584));
        return report;
    }
}
