/*
 * Builds and caches one report table at a time, chosen by the static selectors kind, variant and
 * group plus an item index. The Set methods change a selector and drop the cached table.
 * FillEntries then rebuilds the shared Entries list of strings for the current selection, and
 * ItemCount reports its length. LoadItem turns an index into a table through one of three lazily
 * created builders and keeps the result in the static CachedItem and CachedIndex pair. It returns
 * the cached table untouched when the same index is asked for again, and selection and cache state
 * are shared by every instance while the builders belong to each instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
public sealed class CatalogBuilder : CatalogBase
{
    /// <summary>
    /// Builder for kind 0, created on first use by LoadItem and set back to null when a kind 1 or
    /// kind 2 table is loaded, so only the builder of the most recently loaded kind is kept.
    /// </summary>
    private ThrottleLimits throttleLimits;
    /// <summary>
    /// Builder for kind 1, created on the first kind 1 load and reused for later indices of that
    /// kind; kind 0 and kind 2 loads clear it.
    /// </summary>
    private TableFactory tableFactory;
    /// <summary>
    /// Builder for kind 2, kept by the same rule: reused across kind 2 loads and dropped when a
    /// kind 0 or kind 1 table is loaded.
    /// </summary>
    private TimeoutLimits timeoutLimits;
    /// <summary>
    /// Does no setup; LoadItem creates each builder when it first needs it.
    /// </summary>
    public CatalogBuilder()
    {
    }
    /// <summary>
    /// Holds the strings for the current selection and is refilled only by FillEntries. The setters
    /// do not touch it, so after a selector changes it still holds the old list until FillEntries
    /// runs. For kinds 1 and 2 its positions line up with the index that LoadItem takes.
    /// </summary>
    public static System.Collections.Generic.List<string> Entries = new System.Collections.Generic.List<string>();
    /// <summary>
    /// Table last built by LoadItem, returned as is while CachedIndex matches the requested index.
    /// Callers receive this same object, so changes they make to it stay in the cache for later
    /// calls.
    /// </summary>
    public static Report CachedItem = null;
    /// <summary>
    /// The value -1 is set alongside a null CachedItem by every setter and by ResetCache, and marks
    /// an empty cache.
    /// </summary>
    public static int CachedIndex = -1;
    /// <summary>
    /// Chooses the builder LoadItem uses: 0 for the single default table, 1 for the table factory
    /// and 2 for the timeout builder. Any other value adds no entries and builds nothing.
    /// </summary>
    private static int kind = 0;
    /// <summary>
    /// Values 0 and 1 pick between the two lists inside kinds 1 and 2; kind 0 ignores it, and any
    /// other value gives an empty list and no build.
    /// </summary>
    private static int variant = 0;
    private static int stage = 0;
    /// <summary>
    /// Read only when kind is 2: 0 selects the BuildStandard builders and 1 the BuildExtended
    /// builders.
    /// </summary>
    private static int group = 0;
    /// <summary>
    /// Each setter stores its value and clears CachedItem and CachedIndex, so the next LoadItem
    /// rebuilds even for the index it last served. Without the reset, an index from the old
    /// selection would return a table from a different list. The setters do not refill Entries, so
    /// FillEntries has to be called afterwards.
    /// </summary>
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
    /// <summary>
    /// Changing only the variant must also drop the cache, because index 0 names a different table
    /// in each variant.
    /// </summary>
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
    /// <summary>
    /// Clears the cache for the same reason: the same index picks a standard or an extended table
    /// depending on the group.
    /// </summary>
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
    /// Refills Entries from StringTable with the list for the current kind, variant and group. Each
    /// list has as many strings as the index range that LoadItem handles for that selection; for
    /// example kind 1 variant 0 gives 11 strings against indices 0 to 10.
    /// </summary>
    public static void FillEntries()
    {
        // Clearing first means a selection with no list leaves Entries empty instead of keeping
        // the previous selection's strings.
        Entries.Clear();
        // Kind 0 has a single default table and no list, so ItemCount is 0 for it even though
        // LoadItem still builds a table.
        if (kind == 0)
        {
            return;
        }
        if (kind == 1)
        {
            if (variant == 0)
            {
                // Eleven entries, one for each index 0 to 10, which LoadItem maps to BuildTableOne
                // through BuildTableEleven.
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
                // Eight entries. Each key here is also the first argument LoadItem passes to the
                // named builder at the same index; for example index 3 uses key 916913767 in both
                // places.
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
            // The group is checked before the variant, in the same nesting that LoadItem uses for
            // kind 2.
            if (group == 0)
            {
                if (variant == 0)
                {
                    // Twelve entries for indices 0 to 11 of the standard builders.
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
                    // Five entries, matching the five reduced standard builders.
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
                    // Twenty-eight entries for indices 0 to 27 of the extended builders.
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
                    // Eleven entries for the reduced extended builders. This is the last branch,
                    // so the method ends here without a return.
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
    /// Returns the table for index under the current selection and builds it only when index
    /// differs from CachedIndex. Each kind branch creates its builder if needed, drops the other
    /// two builders, stores the result in CachedItem and records the index. A kind outside 0 to 2
    /// matches no branch, so CachedItem comes back unchanged; it is null after any setter or
    /// ResetCache.
    /// </summary>
    public Report LoadItem(int index)
    {
        // The cache is keyed only on the index. It still gives the right table after a selection
        // change because every setter resets CachedIndex to -1.
        if (index == CachedIndex)
        {
            return CachedItem;
        }
        // Kind 0 ignores index and builds the default table, caching it under index 0. A later
        // call with index 0 reuses it, while any other index rebuilds it.
        if (kind == 0)
        {
            if (throttleLimits == null)
            {
                throttleLimits = new ThrottleLimits();
            }
            try
            {
                // An AppException here is written to the console and not rethrown, so the caller
                // sees no exception.
                CachedItem = throttleLimits.BuildDefaultTable();
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Recorded as 0 whatever index was requested.
            CachedIndex = 0;
            // Only the kind 0 builder is kept from here on.
            tableFactory = null;
            timeoutLimits = null;
            // In mode -1 a fixed set of primary cells in the default table is turned off: sections
            // 18, 19, 20 and 23, at the layer indices given. The table must have at least 24
            // sections with those layers. Nothing is turned off when no table was built.
            if (Config.Mode == -1 && CachedItem != null)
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
                // Created inside the try, so an AppException thrown while constructing the factory
                // is handled like a failed build.
                if (tableFactory == null)
                {
                    tableFactory = new TableFactory();
                }
                // Variant 0 maps index n to the matching numbered BuildTable method, from
                // BuildTableOne at 0 to BuildTableEleven at 10.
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
                    // Variant 1 builds indices 0 to 3 with BuildNamedSubTable and indices 4 to 7
                    // with BuildNamedTable. For index n the id is TableIdBase + n + 1, and the
                    // first flag cycles 1, 2, 3, 0 within each group of four. The second flag is 0
                    // for sub tables and 1 for named tables. For example, index 5 calls
                    // BuildNamedTable, gets id TableIdBase + 6 and sets the flags to 2 and 1.
                    if (index == 0)
                    {
                        // The id and flags are set only after the build returns. If the build
                        // throws AppException, control jumps to the catch and FlagStore keeps its
                        // previous values.
                        CachedItem = tableFactory.BuildNamedSubTable(StringTable.Get(916913658), StringTable.Get(916911440));
                        CachedItem.SetId(TableFactory.TableIdBase + 1);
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
                        // Index 3 passes the same key for both arguments, as index 7 does for
                        // BuildNamedTable.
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
                CachedItem = null;
            }
            // Only the kind 1 builder is kept from here on.
            throttleLimits = null;
            timeoutLimits = null;
            // CachedIndex is set even when no branch matched the index, so an index past the list
            // is then cached against whatever table was built last. A build that threw is cached
            // as null.
            CachedIndex = index;
        }
        else if (kind == 2)
        {
            try
            {
                // Created inside the try for the same reason as the table factory.
                if (timeoutLimits == null)
                {
                    timeoutLimits = new TimeoutLimits();
                }
                // Group 0 uses the standard builders and group 1 the extended ones. Any other
                // group falls through without building.
                if (group == 0)
                {
                    // Indices go through the builders in rows of three, each row numbered in steps
                    // of four. Row r = n / 3 starts at 1, 2, 4 and 3 for r = 0 to 3, and each step
                    // along a row adds 4. For example, index 7 is row 2, position 1, so it gives 4
                    // + 4 = BuildStandard8.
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
                        // Index n calls the reduced standard builder numbered n + 1, for indices 0
                        // to 4.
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
                    // Index n calls the extended builder numbered n / 4 + 1 + 7 * (n % 4), so the
                    // indices run through 1, 8, 15, 22, then 2, 9, 16, 23 and so on. For example,
                    // index 13 gives 13 / 4 + 1 = 4, plus 7 * 1, which is 11. Index 27 gives 7 +
                    // 21 = 28.
                    if (variant == 0)
                    {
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
                        // Index n calls the reduced extended builder numbered n + 1, for indices 0
                        // to 10.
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
                // The message goes to the console and the exception is not rethrown.
                Console.WriteLine(ex.Message);
                CachedItem = null;
            }
            // As in the other branches, only the timeout builder is kept, and the index is cached
            // even if nothing was built; a build that threw is cached as null.
            throttleLimits = null;
            tableFactory = null;
            CachedIndex = index;
        }
        // The result can be null when a kind 1 or kind 2 build threw, or when no branch matched
        // after the cache was reset.
        return CachedItem;
    }
    /// <summary>
    /// Reads the static Entries list, so after a setter it reflects the last FillEntries call
    /// rather than the new selection. It is 0 for kind 0 even though LoadItem still returns a
    /// table.
    /// </summary>
    public int ItemCount()
    {
        return Entries.Count;
    }
    /// <summary>
    /// Makes the next LoadItem rebuild without changing the selection. Entries and the builder
    /// fields are left as they are.
    /// </summary>
    public static void ResetCache()
    {
        CachedItem = null;
        CachedIndex = -1;
    }
}
