/// <summary>
/// Builds three Report panels that differ only in the ColumnSource report they start from, the
/// string-table entry used as both key and title, and the id offset from CommandIds.Base (139, 140,
/// 141). Each method makes a new ColumnSource and PanelFactory and passes the source report, the
/// literals 3 and 1, and five cells to PanelFactory.Build. It then sets key, Mode 1, title and id
/// on the returned Report. The methods share no state, so they can be called in any order.
/// </summary>
public sealed class PanelBuilder
{
    public Report CreateFirstPanel()
    {
        var soundEffects = new ColumnSource();
        var effectHelper = new PanelFactory();

        // All three methods use the same five lookups, each cell with empty second and third
        // values; editing one list alone makes the panels' cells differ.
        var effectNames = new Cell[]
        {
            new Cell(StringTable.Get(916912195), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912201), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912223), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912690), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912677), string.Empty, string.Empty)
        };

        var mode = effectHelper.Build(soundEffects.CreateFirstReport(), 3, 1, effectNames);

        // Key and title come from the same lookup, so they always match.
        mode.SetKey(StringTable.Get(916896277));
        mode.Mode = 1;
        mode.SetTitle(StringTable.Get(916896277));
        // The offset is 139 here, one below the second panel's 140.
        mode.SetId(CommandIds.Base + 139);

        return mode;
    }

    public Report CreateSecondPanel()
    {
        var soundEffects = new ColumnSource();
        var effectHelper = new PanelFactory();

        var effectNames = new Cell[]
        {
            new Cell(StringTable.Get(916912195), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912201), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912223), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912690), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912677), string.Empty, string.Empty)
        };

        var mode = effectHelper.Build(soundEffects.CreateSecondReport(), 3, 1, effectNames);

        mode.SetKey(StringTable.Get(916896290));
        mode.Mode = 1;
        mode.SetTitle(StringTable.Get(916896290));
        // Offset 140 sits between the first panel's 139 and the third's 141.
        mode.SetId(CommandIds.Base + 140);

        return mode;
    }

    public Report CreateThirdPanel()
    {
        var soundEffects = new ColumnSource();
        var effectHelper = new PanelFactory();

        var effectNames = new Cell[]
        {
            new Cell(StringTable.Get(916912195), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912201), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912223), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912690), string.Empty, string.Empty),
            new Cell(StringTable.Get(916912677), string.Empty, string.Empty)
        };

        var mode = effectHelper.Build(soundEffects.CreateThirdReport(), 3, 1, effectNames);

        mode.SetKey(StringTable.Get(916896319));
        mode.Mode = 1;
        mode.SetTitle(StringTable.Get(916896319));
        // This is the highest offset of the three; the ids step up by one per panel.
        mode.SetId(CommandIds.Base + 141);

        return mode;
    }
}
