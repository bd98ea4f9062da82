public sealed class ToolbarCommandFactory
{
    /// <summary>
    /// The three command builders differ only in the column set, the string key and the command id:
    /// base + 142, 143 or 144. Keep those three in step when editing one of them.
    /// </summary>
    public Report BuildPrimaryCommand()
    {
        ColumnProvider provider = new ColumnProvider();
        PanelFactory panels = new PanelFactory();
        Cell[] columns = new Cell[2];
        columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        // A shift of 1 semitone and 0 steps is passed unchanged to every command panel. No variant argument
        // is supplied here, unlike the variant-based builders.
        Report report = panels.Build(provider.GetPrimaryColumns(), 1, 0, columns);
        // The same string is used as both key and title. The numeric command id is set afterwards
        // with a second SetKey call.
        report.SetKey(StringTable.Get(916896600));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916896600));
        // The offset 142 also appears as a message-code offset in ModeItemFactory2, but here it is
        // added to CommandIds.Base instead.
        report.SetId(CommandIds.Base + 142);
        return report;
    }
    
    public Report BuildSecondaryCommand()
    {
        ColumnProvider provider = new ColumnProvider();
        PanelFactory panels = new PanelFactory();
        Cell[] columns = new Cell[2];
        columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        Report report = panels.Build(provider.GetSecondaryColumns(), 1, 0, columns);
        report.SetKey(StringTable.Get(916896630));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916896630));
        report.SetId(CommandIds.Base + 143);
        return report;
    }

    public Report BuildTertiaryCommand()
    {
        ColumnProvider provider = new ColumnProvider();
        PanelFactory panels = new PanelFactory();
        Cell[] columns = new Cell[2];
        columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        Report report = panels.Build(provider.GetTertiaryColumns(), 1, 0, columns);
        report.SetKey(StringTable.Get(916896516));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916896516));
        report.SetId(CommandIds.Base + 144);
        return report;
    }
}
