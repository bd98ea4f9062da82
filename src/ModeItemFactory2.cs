public sealed class ModeItemFactory2
{
    /// <summary>
    /// Variants 0, 1 and 2 all use the same shift of 2 semitones and 1 step. Only the message code
    /// differs: base + 142, 143 or 144. No other variant value is handled.
    /// </summary>
    public Report BuildModeItem ( int variant )
    {
        RequestBuilder requests = new RequestBuilder();
        // The request report for the variant is built first and then wrapped. BuildPanel receives
        // it as its source.
        Report source = requests.Build(variant);

        Cell[] columns = new Cell[2];
        columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);

        PanelFactory panels = new PanelFactory();
        Report report = null;
        // Unlike the indexed choice page, these values are fixed for every variant.
        int semitones = 2;
        int steps = 1;
        if (variant == 0)
        {
            report = panels.Build(source, semitones, steps, columns, variant);
            report.SetId(MessageCodes.Base + 142);
        }
        else if (variant == 1)
        {
            report = panels.Build(source, semitones, steps, columns, variant);
            report.SetId(MessageCodes.Base + 143);
        }
        else if (variant == 2)
        {
            report = panels.Build(source, semitones, steps, columns, variant);
            report.SetId(MessageCodes.Base + 144);
        }
        // As in the other variant builders, a string key is set after the numeric message code
        // for every handled variant.
        report.SetKey(StringTable.Get(916896528));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916896552));
        return report;
    }
}
