using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
/// <summary>
/// Picks and builds one table set from four static selectors: kind, variant, group and stage. The
/// selectors, the entry list and the cache are static, so every instance shares them. The three
/// table builders are per instance.
/// </summary>
public sealed class CatalogBuilder : CatalogBase
{
    private ThrottleLimits throttleLimits;
    private TableFactory tableFactory;
    private TimeoutLimits timeoutLimits;
    public CatalogBuilder()
    {
    }
    /// <summary>
    /// Display names for the current selection. Their order has to match the index order LoadItem
    /// uses for the same kind, variant and group.
    /// </summary>
    public static System.Collections.Generic.List<string> Entries = new System.Collections.Generic.List<string>();
    /// <summary>
    /// Cache of the last built table. Every selector setter clears it, so a cached index always
    /// belongs to the current selection.
    /// </summary>
    public static Report CachedItem = null;
    public static int CachedIndex = -1;
    private static int kind = 0;
    private static int variant = 0;
    /// <summary>
    /// Stage is stored and cleared with the cache, but neither FillEntries nor LoadItem reads it.
    /// </summary>
    private static int stage = 0;
    private static int group = 0;
    public static void SetKind(int value)
    {
        kind = value;
        CachedItem = null;
        CachedIndex = -1;
    }
    public static int GetKind()
    {
        return kind;
    }
    public static void SetVariant(int value)
    {
        variant = value;
        CachedItem = null;
        CachedIndex = -1;
    }
    public static int GetVariant()
    {
        return variant;
    }
    public static void SetGroup(int value)
    {
        group = value;
        CachedItem = null;
        CachedIndex = -1;
    }
    public static int GetGroup()
    {
        return group;
    }
    public static void SetStage(int value)
    {
        stage = value;
        CachedItem = null;
        CachedIndex = -1;
    }
    public static int GetStage()
    {
        return stage;
    }
    /// <summary>
    /// Rebuilds Entries from the current selectors. The list sizes are 11 and 8 for kind 1,
    /// variants 0 and 1. For kind 2 they are 12 and 5 in group 0, and 28 and 11 in group 1. Kind 0,
    /// or any other combination, leaves the list empty.
    /// </summary>
    public static void FillEntries()
    {
        Entries.Clear();
        // Kind 0 has a single default table and no named list. ItemCount is then 0, even though
        // LoadItem still builds a table.
        if (kind == 0)
        {
            return;
        }
        if (kind == 1)
        {
            if (variant == 0)
            {
                Entries.Add(StringTable.Get(916913339));
                Entries.Add(StringTable.Get(916913482));
                Entries.Add(StringTable.Get(916913497));
                Entries.Add(StringTable.Get(916913512));
                Entries.Add(StringTable.Get(916913415));
                Entries.Add(StringTable.Get(916913428));
                Entries.Add(StringTable.Get(916913441));
                Entries.Add(StringTable.Get(916913470));
                Entries.Add(StringTable.Get(916913613));
                Entries.Add(StringTable.Get(916913628));
                Entries.Add(StringTable.Get(916913643));
                return;
            }
            if (variant == 1)
            {
                Entries.Add(StringTable.Get(916913658));
                Entries.Add(StringTable.Get(916913561));
                Entries.Add(StringTable.Get(916913592));
                Entries.Add(StringTable.Get(916913767));
                Entries.Add(StringTable.Get(916913671));
                Entries.Add(StringTable.Get(916913688));
                Entries.Add(StringTable.Get(916913721));
                Entries.Add(StringTable.Get(916913882));
                return;
            }
        }
        else if (kind == 2)
        {
            if (group == 0)
            {
                if (variant == 0)
                {
                    Entries.Add(StringTable.Get(916913916));
                    Entries.Add(StringTable.Get(916913815));
                    Entries.Add(StringTable.Get(916913838));
                    Entries.Add(StringTable.Get(916913987));
                    Entries.Add(StringTable.Get(916914014));
                    Entries.Add(StringTable.Get(916914037));
                    Entries.Add(StringTable.Get(916913930));
                    Entries.Add(StringTable.Get(916913953));
                    Entries.Add(StringTable.Get(916914116));
                    Entries.Add(StringTable.Get(916914149));
                    Entries.Add(StringTable.Get(916914171));
                    Entries.Add(StringTable.Get(916914077));
                    return;
                }
                if (variant == 1)
                {
                    Entries.Add(StringTable.Get(916914109));
                    Entries.Add(StringTable.Get(916910154));
                    Entries.Add(StringTable.Get(916910183));
                    Entries.Add(StringTable.Get(916910204));
                    Entries.Add(StringTable.Get(916910100));
                    return;
                }
            }
            else if (group == 1)
            {
                if (variant == 0)
                {
                    Entries.Add(StringTable.Get(916910126));
                    Entries.Add(StringTable.Get(916910276));
                    Entries.Add(StringTable.Get(916910308));
                    Entries.Add(StringTable.Get(916910212));
                    Entries.Add(StringTable.Get(916910246));
                    Entries.Add(StringTable.Get(916910271));
                    Entries.Add(StringTable.Get(916910418));
                    Entries.Add(StringTable.Get(916910453));
                    Entries.Add(StringTable.Get(916910346));
                    Entries.Add(StringTable.Get(916910371));
                    Entries.Add(StringTable.Get(916910534));
                    Entries.Add(StringTable.Get(916910553));
                    Entries.Add(StringTable.Get(916910590));
                    Entries.Add(StringTable.Get(916910481));
                    Entries.Add(StringTable.Get(916910526));
                    Entries.Add(StringTable.Get(916910683));
                    Entries.Add(StringTable.Get(916910714));
                    Entries.Add(StringTable.Get(916910617));
                    Entries.Add(StringTable.Get(916910786));
                    Entries.Add(StringTable.Get(916910827));
                    Entries.Add(StringTable.Get(916910742));
                    Entries.Add(StringTable.Get(916910762));
                    Entries.Add(StringTable.Get(916910920));
                    Entries.Add(StringTable.Get(916910966));
                    Entries.Add(StringTable.Get(916910870));
                    Entries.Add(StringTable.Get(916910891));
                    Entries.Add(StringTable.Get(916911050));
                    Entries.Add(StringTable.Get(916911081));
                    return;
                }
                if (variant == 1)
                {
                    Entries.Add(StringTable.Get(916910986));
                    Entries.Add(StringTable.Get(916911010));
                    Entries.Add(StringTable.Get(916911037));
                    Entries.Add(StringTable.Get(916911197));
                    Entries.Add(StringTable.Get(916911208));
                    Entries.Add(StringTable.Get(916911117));
                    Entries.Add(StringTable.Get(916911146));
                    Entries.Add(StringTable.Get(916911334));
                    Entries.Add(StringTable.Get(916911239));
                    Entries.Add(StringTable.Get(916911262));
                    Entries.Add(StringTable.Get(916911288));
                }
            }
        }
    }
    /// <summary>
    /// Returns the table for index under the current selectors. A repeated index returns the cached
    /// object without rebuilding, so callers share and may change the same Report.
    /// </summary>
    public Report LoadItem(int index)
    {
        // With an index of -1 the first call still hits this check, because CachedIndex starts and
        // resets at -1. It then returns the null CachedItem.
        if (index == CachedIndex)
        {
            return CachedItem;
        }
        // Kind 0 ignores index and always caches under index 0.
        if (kind == 0)
        {
            if (throttleLimits == null)
            {
                throttleLimits = new ThrottleLimits();
            }
            try
            {
                // If building throws AppException, the message is only written to the console and
                // CachedItem keeps its previous value.
                CachedItem = throttleLimits.BuildDefaultTable();
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
            }
            CachedIndex = 0;
            // Only the builder for the active kind is kept alive; the other two are dropped so
            // they are rebuilt if their kind is chosen again.
            tableFactory = null;
            timeoutLimits = null;
            // In mode -1 a fixed set of primary cells in the default table is turned off: sections
            // 18, 19, 20 and 23, at the layer indices given. The table must have at least 24
            // sections with those layers.
            if (Config.Mode == -1)
            {
                CachedItem.GetSection(18).GetLayer(0).GetPrimary(1).Enabled = false;
                CachedItem.GetSection(19).GetLayer(1).GetPrimary(1).Enabled = false;
                CachedItem.GetSection(20).GetLayer(1).GetPrimary(1).Enabled = false;
                CachedItem.GetSection(23).GetLayer(5).GetPrimary(1).Enabled = false;
            }
        }
        else if (kind == 1)
        {
            try
            {
                if (tableFactory == null)
                {
                    tableFactory = new TableFactory();
                }
                // Index i builds table i+1 of this set, so indices 0 to 10 line up one to one with
                // the 11 entries of kind 1, variant 0.
                if (variant == 0)
                {
                    if (index == 0)
                    {
                        CachedItem = tableFactory.BuildTableOne();
                    }
                    else if (index == 1)
                    {
                        CachedItem = tableFactory.BuildTableTwo();
                    }
                    else if (index == 2)
                    {
                        CachedItem = tableFactory.BuildTableThree();
                    }
                    else if (index == 3)
                    {
                        CachedItem = tableFactory.BuildTableFour();
                    }
                    else if (index == 4)
                    {
                        CachedItem = tableFactory.BuildTableFive();
                    }
                    else if (index == 5)
                    {
                        CachedItem = tableFactory.BuildTableSix();
                    }
                    else if (index == 6)
                    {
                        CachedItem = tableFactory.BuildTableSeven();
                    }
                    else if (index == 7)
                    {
                        CachedItem = tableFactory.BuildTableEight();
                    }
                    else if (index == 8)
                    {
                        CachedItem = tableFactory.BuildTableNine();
                    }
                    else if (index == 9)
                    {
                        CachedItem = tableFactory.BuildTableTen();
                    }
                    else if (index == 10)
                    {
                        CachedItem = tableFactory.BuildTableEleven();
                    }
                }
                else if (variant == 1)
                {
                    if (index == 0)
                    {
                        CachedItem = tableFactory.BuildNamedSubTable(StringTable.Get(916913658), StringTable.Get(916911440));
                        // Ids run from TableIdBase + 1 to + 8 in index order. The first flag
                        // cycles 1, 2, 3, 0 and the second flag is 0 for sub tables and 1 for
                        // named tables. Index 5, for example, gives id + 6 with flags (2, 1).
                        CachedItem.SetId(TableFactory.TableIdBase + 1);
                        // FlagStore is written after the table is built, so a build that throws
                        // leaves the previous flags in place.
                        FlagStore.SetFirstFlag(1);
                        FlagStore.SetSecondFlag(0);
                    }
                    else if (index == 1)
                    {
                        CachedItem = tableFactory.BuildNamedSubTable(StringTable.Get(916913561), StringTable.Get(916911472));
                        CachedItem.SetId(TableFactory.TableIdBase + 2);
                        FlagStore.SetFirstFlag(2);
                        FlagStore.SetSecondFlag(0);
                    }
                    else if (index == 2)
                    {
                        CachedItem = tableFactory.BuildNamedSubTable(StringTable.Get(916913592), StringTable.Get(916911376));
                        CachedItem.SetId(TableFactory.TableIdBase + 3);
                        FlagStore.SetFirstFlag(3);
                        FlagStore.SetSecondFlag(0);
                    }
                    else if (index == 3)
                    {
                        // Here the same string is passed for both arguments, unlike indices 0 to
                        // 2; index 7 repeats the pattern for named tables.
                        CachedItem = tableFactory.BuildNamedSubTable(StringTable.Get(916913767), StringTable.Get(916913767));
                        CachedItem.SetId(TableFactory.TableIdBase + 4);
                        FlagStore.SetFirstFlag(0);
                        FlagStore.SetSecondFlag(0);
                    }
                    else if (index == 4)
                    {
                        CachedItem = tableFactory.BuildNamedTable(StringTable.Get(916913671), StringTable.Get(916911408));
                        CachedItem.SetId(TableFactory.TableIdBase + 5);
                        FlagStore.SetFirstFlag(1);
                        FlagStore.SetSecondFlag(1);
                    }
                    else if (index == 5)
                    {
                        CachedItem = tableFactory.BuildNamedTable(StringTable.Get(916913688), StringTable.Get(916911570));
                        CachedItem.SetId(TableFactory.TableIdBase + 6);
                        FlagStore.SetFirstFlag(2);
                        FlagStore.SetSecondFlag(1);
                    }
                    else if (index == 6)
                    {
                        CachedItem = tableFactory.BuildNamedTable(StringTable.Get(916913721), StringTable.Get(916911604));
                        CachedItem.SetId(TableFactory.TableIdBase + 7);
                        FlagStore.SetFirstFlag(3);
                        FlagStore.SetSecondFlag(1);
                    }
                    else if (index == 7)
                    {
                        CachedItem = tableFactory.BuildNamedTable(StringTable.Get(916913882), StringTable.Get(916913882));
                        CachedItem.SetId(TableFactory.TableIdBase + 8);
                        FlagStore.SetFirstFlag(0);
                        FlagStore.SetSecondFlag(1);
                    }
                }
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
            }
            throttleLimits = null;
            timeoutLimits = null;
            // CachedIndex is set even when no branch matched the index, so an index past the list
            // is then cached against whatever table was built last.
            CachedIndex = index;
        }
        else if (kind == 2)
        {
            try
            {
                if (timeoutLimits == null)
                {
                    timeoutLimits = new TimeoutLimits();
                }
                if (group == 0)
                {
                    // Standard tables are listed in groups of three that step by 4: 1, 5, 9, then
                    // 2, 6, 10, then 4, 8, 12, then 3, 7, 11. The entry list must follow this same
                    // order, not the numeric one.
                    if (variant == 0)
                    {
                        if (index == 0)
                        {
                            CachedItem = timeoutLimits.BuildStandard1();
                        }
                        else if (index == 1)
                        {
                            CachedItem = timeoutLimits.BuildStandard5();
                        }
                        else if (index == 2)
                        {
                            CachedItem = timeoutLimits.BuildStandard9();
                        }
                        else if (index == 3)
                        {
                            CachedItem = timeoutLimits.BuildStandard2();
                        }
                        else if (index == 4)
                        {
                            CachedItem = timeoutLimits.BuildStandard6();
                        }
                        else if (index == 5)
                        {
                            CachedItem = timeoutLimits.BuildStandard10();
                        }
                        else if (index == 6)
                        {
                            CachedItem = timeoutLimits.BuildStandard4();
                        }
                        else if (index == 7)
                        {
                            CachedItem = timeoutLimits.BuildStandard8();
                        }
                        else if (index == 8)
                        {
                            CachedItem = timeoutLimits.BuildStandard12();
                        }
                        else if (index == 9)
                        {
                            CachedItem = timeoutLimits.BuildStandard3();
                        }
                        else if (index == 10)
                        {
                            CachedItem = timeoutLimits.BuildStandard7();
                        }
                        else if (index == 11)
                        {
                            CachedItem = timeoutLimits.BuildStandard11();
                        }
                    }
                    else if (variant == 1)
                    {
                        if (index == 0)
                        {
                            CachedItem = timeoutLimits.BuildStandardReduced1();
                        }
                        else if (index == 1)
                        {
                            CachedItem = timeoutLimits.BuildStandardReduced2();
                        }
                        else if (index == 2)
                        {
                            CachedItem = timeoutLimits.BuildStandardReduced3();
                        }
                        else if (index == 3)
                        {
                            CachedItem = timeoutLimits.BuildStandardReduced4();
                        }
                        else if (index == 4)
                        {
                            CachedItem = timeoutLimits.BuildStandardReduced5();
                        }
                    }
                }
                else if (group == 1)
                {
                    if (variant == 0)
                    {
                        // Extended tables are listed four per row with a stride of 7. Index i
                        // builds number (i % 4) * 7 + i / 4 + 1; for example, index 5 gives 1 * 7
                        // + 1 + 1 = 9, and index 27 gives 28.
                        if (index == 0)
                        {
                            CachedItem = timeoutLimits.BuildExtended1();
                        }
                        else if (index == 1)
                        {
                            CachedItem = timeoutLimits.BuildExtended8();
                        }
                        else if (index == 2)
                        {
                            CachedItem = timeoutLimits.BuildExtended15();
                        }
                        else if (index == 3)
                        {
                            CachedItem = timeoutLimits.BuildExtended22();
                        }
                        else if (index == 4)
                        {
                            CachedItem = timeoutLimits.BuildExtended2();
                        }
                        else if (index == 5)
                        {
                            CachedItem = timeoutLimits.BuildExtended9();
                        }
                        else if (index == 6)
                        {
                            CachedItem = timeoutLimits.BuildExtended16();
                        }
                        else if (index == 7)
                        {
                            CachedItem = timeoutLimits.BuildExtended23();
                        }
                        else if (index == 8)
                        {
                            CachedItem = timeoutLimits.BuildExtended3();
                        }
                        else if (index == 9)
                        {
                            CachedItem = timeoutLimits.BuildExtended10();
                        }
                        else if (index == 10)
                        {
                            CachedItem = timeoutLimits.BuildExtended17();
                        }
                        else if (index == 11)
                        {
                            CachedItem = timeoutLimits.BuildExtended24();
                        }
                        else if (index == 12)
                        {
                            CachedItem = timeoutLimits.BuildExtended4();
                        }
                        else if (index == 13)
                        {
                            CachedItem = timeoutLimits.BuildExtended11();
                        }
                        else if (index == 14)
                        {
                            CachedItem = timeoutLimits.BuildExtended18();
                        }
                        else if (index == 15)
                        {
                            CachedItem = timeoutLimits.BuildExtended25();
                        }
                        else if (index == 16)
                        {
                            CachedItem = timeoutLimits.BuildExtended5();
                        }
                        else if (index == 17)
                        {
                            CachedItem = timeoutLimits.BuildExtended12();
                        }
                        else if (index == 18)
                        {
                            CachedItem = timeoutLimits.BuildExtended19();
                        }
                        else if (index == 19)
                        {
                            CachedItem = timeoutLimits.BuildExtended26();
                        }
                        else if (index == 20)
                        {
                            CachedItem = timeoutLimits.BuildExtended6();
                        }
                        else if (index == 21)
                        {
                            CachedItem = timeoutLimits.BuildExtended13();
                        }
                        else if (index == 22)
                        {
                            CachedItem = timeoutLimits.BuildExtended20();
                        }
                        else if (index == 23)
                        {
                            CachedItem = timeoutLimits.BuildExtended27();
                        }
                        else if (index == 24)
                        {
                            CachedItem = timeoutLimits.BuildExtended7();
                        }
                        else if (index == 25)
                        {
                            CachedItem = timeoutLimits.BuildExtended14();
                        }
                        else if (index == 26)
                        {
                            CachedItem = timeoutLimits.BuildExtended21();
                        }
                        else if (index == 27)
                        {
                            CachedItem = timeoutLimits.BuildExtended28();
                        }
                    }
                    else if (variant == 1)
                    {
                        // Reduced tables map straight across: index i builds number i + 1, for
                        // indices 0 to 10.
                        if (index == 0)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced1();
                        }
                        else if (index == 1)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced2();
                        }
                        else if (index == 2)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced3();
                        }
                        else if (index == 3)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced4();
                        }
                        else if (index == 4)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced5();
                        }
                        else if (index == 5)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced6();
                        }
                        else if (index == 6)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced7();
                        }
                        else if (index == 7)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced8();
                        }
                        else if (index == 8)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced9();
                        }
                        else if (index == 9)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced10();
                        }
                        else if (index == 10)
                        {
                            CachedItem = timeoutLimits.BuildExtendedReduced11();
                        }
                    }
                }
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
            }
            // As in the other branches, only the timeout builder is kept, and the index is cached
            // even if nothing was built.
            throttleLimits = null;
            tableFactory = null;
            CachedIndex = index;
        }
        return CachedItem;
    }
    /// <summary>
    /// This counts the static entry list, so it is only current after FillEntries has run for the
    /// present selectors.
    /// </summary>
    public int ItemCount()
    {
        return Entries.Count;
    }
    /// <summary>
    /// Forces the next LoadItem to rebuild even for the same index; no selector is changed.
    /// </summary>
    public static void ResetCache()
    {
        CachedItem = null;
        CachedIndex = -1;
    }
}
/// <summary>
/// Builds three fixed tables. Each has one section of seven layers, and each layer has three
/// primary cells with empty second and third texts.
/// </summary>
public sealed class TableFactory2
{
    public TableFactory2()
    {
    }
    public Report CreateFirstTable()
    {
        // The report name and label are the same string. The id is BaseId + 10 here, + 11 and + 12
        // for the next two tables.
        Report report = new Report(StringTable.Get(916908380), CommandIds.BaseId + 10);
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916908380));
        Section section = new Section(StringTable.Get(916912355));
        section.Caption = StringTable.Get(916912370);
        section.Note = string.Empty;
        // Kind 2 with mode 1 is what all three tables in this class set; the three differ only in
        // name, id and cell values.
        section.Kind = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.Add(section);
        return report;
    }
    public Report CreateSecondTable()
    {
        Report report = new Report(StringTable.Get(916908394), CommandIds.BaseId + 11);
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916908394));
        Section section = new Section(StringTable.Get(916912355));
        section.Caption = StringTable.Get(916912370);
        section.Note = string.Empty;
        section.Kind = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.Add(section);
        return report;
    }
    public Report CreateThirdTable()
    {
        Report report = new Report(StringTable.Get(916908408), CommandIds.BaseId + 12);
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916908408));
        Section section = new Section(StringTable.Get(916912355));
        section.Caption = StringTable.Get(916912370);
        section.Note = string.Empty;
        section.Kind = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.Add(section);
        return report;
    }
}
/// <summary>
/// Builds three column tables from the first, second and third marker sets, all with the same seven
/// cell values. Only the source set, the title and the id differ, with ids BaseId + 103 to + 105.
/// </summary>
public sealed class ColumnFactory
{
    public ColumnFactory()
    {
    }
    public Report CreatePrimaryColumns()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[7];
        cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        cells[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
        cells[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
        cells[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
        // The arguments 1 and 0 go to the panel builder unchanged; the sorted tables below pass 3
        // and 2 with three cells instead.
        Report report = factory.Build(marker.GetFirstSet(), 1, 0, cells);
        // The title and label are set to the same string, as in every factory method of this file.
        report.SetTitle(StringTable.Get(916911967));
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916911967));
        report.SetId(CommandIds.BaseId + 103);
        return report;
    }
    public Report CreateSecondaryColumns()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[7];
        cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        cells[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
        cells[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
        cells[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetSecondSet(), 1, 0, cells);
        report.SetTitle(StringTable.Get(916911980));
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916911980));
        report.SetId(CommandIds.BaseId + 104);
        return report;
    }
    public Report CreateTertiaryColumns()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[7];
        cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        cells[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
        cells[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
        cells[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetThirdSet(), 1, 0, cells);
        report.SetTitle(StringTable.Get(916911993));
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916911993));
        report.SetId(CommandIds.BaseId + 105);
        return report;
    }
}
/// <summary>
/// Builds three tables from the marker sets and then rewrites some of their layers. Ids are BaseId
/// + 112 to + 114.
/// </summary>
public sealed class SortedTableFactory
{
    public SortedTableFactory()
    {
    }
    public Report CreateSortedPrimary()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[3];
        cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetFirstSet(), 3, 2, cells);
        // Any layer whose first primary cell starts, case-insensitively, with either of the two
        // compared strings is swapped for a layer derived with offset -1 and merged with the
        // original. The others are kept as built.
        for (int sectionIndex = 0; sectionIndex < report.Sections.Count(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.Get(sectionIndex).LayerCount(); layerIndex++)
            {
                // Substring(0, 1) needs at least one character in the first cell's text; an empty
                // text throws ArgumentOutOfRangeException. Only the first character is lowercased
                // and compared.
                if (report.Sections.Get(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912290)) || report.Sections.Get(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268)))
                {
                    Layer original = report.Sections.Get(sectionIndex).GetLayer(layerIndex);
                    // The derived layer has to be built from the original before the merge.
                    // Merging writes into the shifted layer, and only then does it replace the
                    // original at the same index.
                    Layer shifted = factory.DeriveLayer(original, -1);
                    factory.MergeLayer(shifted, original);
                    // The layer is replaced in place, so the count stays the same and the loop
                    // bound holds.
                    report.Sections.Get(sectionIndex).SetLayer(shifted, layerIndex);
                }
            }
        }
        report.SetTitle(StringTable.Get(916908517));
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916908517));
        report.SetId(CommandIds.BaseId + 112);
        return report;
    }
    public Report CreateSortedSecondary()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[3];
        cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetSecondSet(), 3, 2, cells);
        for (int sectionIndex = 0; sectionIndex < report.Sections.Count(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.Get(sectionIndex).LayerCount(); layerIndex++)
            {
                if (report.Sections.Get(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912290)) || report.Sections.Get(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268)))
                {
                    Layer original = report.Sections.Get(sectionIndex).GetLayer(layerIndex);
                    Layer shifted = factory.DeriveLayer(original, -1);
                    factory.MergeLayer(shifted, original);
                    report.Sections.Get(sectionIndex).SetLayer(shifted, layerIndex);
                }
            }
        }
        report.SetTitle(StringTable.Get(916908531));
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916908531));
        report.SetId(CommandIds.BaseId + 113);
        return report;
    }
    public Report CreateSortedTertiary()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[3];
        cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetThirdSet(), 3, 2, cells);
        for (int sectionIndex = 0; sectionIndex < report.Sections.Count(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.Get(sectionIndex).LayerCount(); layerIndex++)
            {
                if (report.Sections.Get(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912290)) || report.Sections.Get(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268)))
                {
                    Layer original = report.Sections.Get(sectionIndex).GetLayer(layerIndex);
                    Layer shifted = factory.DeriveLayer(original, -1);
                    factory.MergeLayer(shifted, original);
                    report.Sections.Get(sectionIndex).SetLayer(shifted, layerIndex);
                }
            }
        }
        report.SetTitle(StringTable.Get(916908417));
        report.Mode = 1;
        report.SetLabel(StringTable.Get(916908417));
        report.SetId(CommandIds.BaseId + 114);
        return report;
    }
}
