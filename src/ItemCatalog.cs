using System;
using System.Collections.Generic;

/// <summary>
/// Static catalog state shared by every instance: kind picks the mode (0, 1 or 2), variantGroup
/// picks one of two key lists in modes 0 and 1, and variantIndex is passed to the mode 0 loaders.
/// Selected and CachedKey together cache the last loaded item; every setter clears both, so a
/// changed mode, variant or selection never returns an item built under the old settings.
/// </summary>
public sealed class ItemCatalog : CatalogBase
{
    private static int kind = 0;
    private static int variantIndex = 0;
    private static int variantGroup = 0;
    /// <summary>
    /// Display keys for the current kind and group, rebuilt by LoadKeys. A key's position in this
    /// list is the key number that LoadItem accepts, so the order here must match the branch order
    /// in LoadItem.
    /// </summary>
    public static List<string> Keys = new List<string>();
    public static Report Selected = null;
    /// <summary>
    /// -1 means nothing is cached. Key numbers start at 0, so -1 never matches a real key and the
    /// next LoadItem call always loads.
    /// </summary>
    public static int CachedKey = -1;
    private static int selectedIndex = 0;
    private MessageCodes messageCodes;
    private CommandIds commandIds;
    private AlternateLoader alternateLoader;
    public ItemCatalog()
    { }
    /// <summary>
    /// Changing the selection drops the cached item, even when the new index equals the old one.
    /// </summary>
    public static void SetSelectedIndex(int index)
    {
        selectedIndex = index;
        Selected = null;
        CachedKey = -1;
    }
    public static int GetSelectedIndex()
    {
        return selectedIndex;
    }
    /// <summary>
    /// Clears the list first, so a kind other than 0, 1 or 2 leaves Keys empty and Count returns 0.
    /// Kind 0 gives 15 keys per group, kind 1 gives 45 per group, and kind 2 gives 8 keys whatever
    /// the group.
    /// </summary>
    public static void LoadKeys()
    {
        Keys.Clear();
        // Mode 0: keys 0 to 14 line up with the fifteen messageCodes branches in LoadItem for the
        // same group.
        if (kind == 0)
        {
            if (variantGroup == 0)
            {
                Keys.Add(StringTable.aln(916906912));
                Keys.Add(StringTable.aln(916904529));
                Keys.Add(StringTable.aln(916896432));
                Keys.Add(StringTable.aln(916907882));
                Keys.Add(StringTable.aln(916912173));
                Keys.Add(StringTable.aln(916907241));
                Keys.Add(StringTable.aln(916896076));
                Keys.Add(StringTable.aln(916908349));
                Keys.Add(StringTable.aln(916904212));
                Keys.Add(StringTable.aln(916908244));
                Keys.Add(StringTable.aln(916903994));
                Keys.Add(StringTable.aln(916912127));
                Keys.Add(StringTable.aln(916907493));
                Keys.Add(StringTable.aln(916896367));
                Keys.Add(StringTable.aln(916908666));
            }
            else
            {
                Keys.Add(StringTable.aln(916911892));
                Keys.Add(StringTable.aln(916907660));
                Keys.Add(StringTable.aln(916896458));
                Keys.Add(StringTable.aln(916907019));
                Keys.Add(StringTable.aln(916904508));
                Keys.Add(StringTable.aln(916896528));
                Keys.Add(StringTable.aln(916907922));
                Keys.Add(StringTable.aln(916912868));
                Keys.Add(StringTable.aln(916907384));
                Keys.Add(StringTable.aln(916896044));
                Keys.Add(StringTable.aln(916908445));
                Keys.Add(StringTable.aln(916904436));
                Keys.Add(StringTable.aln(916908212));
                Keys.Add(StringTable.aln(916904101));
                Keys.Add(StringTable.aln(916908150));
                return;
            }
        }
        else if (kind == 1)
        {
            // Mode 1: 45 keys per group, matching keys 0 to 44 in the commandIds branches of
            // LoadItem.
            if (variantGroup == 0)
            {
                Keys.Add(StringTable.aln(916895334));
                Keys.Add(StringTable.aln(916895346));
                Keys.Add(StringTable.aln(916895241));
                Keys.Add(StringTable.aln(916895278));
                Keys.Add(StringTable.aln(916895290));
                Keys.Add(StringTable.aln(916895441));
                Keys.Add(StringTable.aln(916895478));
                Keys.Add(StringTable.aln(916895363));
                Keys.Add(StringTable.aln(916895387));
                Keys.Add(StringTable.aln(916895409));
                Keys.Add(StringTable.aln(916895566));
                Keys.Add(StringTable.aln(916895590));
                Keys.Add(StringTable.aln(916895612));
                Keys.Add(StringTable.aln(916895497));
                Keys.Add(StringTable.aln(916895521));
                Keys.Add(StringTable.aln(916895687));
                Keys.Add(StringTable.aln(916895700));
                Keys.Add(StringTable.aln(916895724));
                Keys.Add(StringTable.aln(916895618));
                Keys.Add(StringTable.aln(916895647));
                Keys.Add(StringTable.aln(916895671));
                Keys.Add(StringTable.aln(916891725));
                Keys.Add(StringTable.aln(916891738));
                Keys.Add(StringTable.aln(916891762));
                Keys.Add(StringTable.aln(916891656));
                Keys.Add(StringTable.aln(916891685));
                Keys.Add(StringTable.aln(916891709));
                Keys.Add(StringTable.aln(916891859));
                Keys.Add(StringTable.aln(916891872));
                Keys.Add(StringTable.aln(916891896));
                Keys.Add(StringTable.aln(916891806));
                Keys.Add(StringTable.aln(916891818));
                Keys.Add(StringTable.aln(916891969));
                Keys.Add(StringTable.aln(916892006));
                Keys.Add(StringTable.aln(916892018));
                Keys.Add(StringTable.aln(916891913));
                Keys.Add(StringTable.aln(916891950));
                Keys.Add(StringTable.aln(916891962));
                Keys.Add(StringTable.aln(916892113));
                Keys.Add(StringTable.aln(916892150));
                Keys.Add(StringTable.aln(916892034));
                Keys.Add(StringTable.aln(916892057));
                Keys.Add(StringTable.aln(916892094));
                Keys.Add(StringTable.aln(916892234));
                Keys.Add(StringTable.aln(916892257));
                return;
            }
            else
            {
                Keys.Add(StringTable.aln(916892166));
                Keys.Add(StringTable.aln(916892178));
                Keys.Add(StringTable.aln(916892201));
                Keys.Add(StringTable.aln(916892366));
                Keys.Add(StringTable.aln(916892378));
                Keys.Add(StringTable.aln(916892401));
                Keys.Add(StringTable.aln(916892310));
                Keys.Add(StringTable.aln(916892322));
                Keys.Add(StringTable.aln(916892345));
                Keys.Add(StringTable.aln(916892510));
                Keys.Add(StringTable.aln(916892522));
                Keys.Add(StringTable.aln(916892417));
                Keys.Add(StringTable.aln(916892454));
                Keys.Add(StringTable.aln(916892466));
                Keys.Add(StringTable.aln(916892617));
                Keys.Add(StringTable.aln(916892654));
                Keys.Add(StringTable.aln(916892667));
                Keys.Add(StringTable.aln(916892563));
                Keys.Add(StringTable.aln(916892585));
                Keys.Add(StringTable.aln(916892742));
                Keys.Add(StringTable.aln(916892766));
                Keys.Add(StringTable.aln(916892788));
                Keys.Add(StringTable.aln(916892673));
                Keys.Add(StringTable.aln(916892697));
                Keys.Add(StringTable.aln(916892735));
                Keys.Add(StringTable.aln(916892876));
                Keys.Add(StringTable.aln(916892900));
                Keys.Add(StringTable.aln(916892922));
                Keys.Add(StringTable.aln(916892823));
                Keys.Add(StringTable.aln(916892847));
                Keys.Add(StringTable.aln(916892997));
                Keys.Add(StringTable.aln(916893010));
                Keys.Add(StringTable.aln(916893034));
                Keys.Add(StringTable.aln(916892928));
                Keys.Add(StringTable.aln(916892957));
                Keys.Add(StringTable.aln(916892981));
                Keys.Add(StringTable.aln(916893131));
                Keys.Add(StringTable.aln(916893144));
                Keys.Add(StringTable.aln(916893168));
                Keys.Add(StringTable.aln(916893078));
                Keys.Add(StringTable.aln(916893090));
                Keys.Add(StringTable.aln(916893113));
                Keys.Add(StringTable.aln(916893278));
                Keys.Add(StringTable.aln(916893290));
                Keys.Add(StringTable.aln(916893185));
                return;
            }
        }
        else
        {
            // Unknown kinds return with Keys left empty.
            if (kind != 2)
            {
                return;
            }
            // Mode 2: these eight strings are the same first arguments LoadItem passes to
            // alternateLoader for keys 0 to 7, in the same order.
            Keys.Add(StringTable.aln(916913658));
            Keys.Add(StringTable.aln(916913561));
            Keys.Add(StringTable.aln(916913592));
            Keys.Add(StringTable.aln(916913767));
            Keys.Add(StringTable.aln(916913671));
            Keys.Add(StringTable.aln(916913688));
            Keys.Add(StringTable.aln(916913721));
            Keys.Add(StringTable.aln(916913882));
            return;
        }
    }

    /// <summary>
    /// The byte parameter limits kind to 0 to 255. Values other than 0, 1 and 2 make LoadKeys
    /// produce no keys and LoadItem return null.
    /// </summary>
    public static void SetKind(byte value)
    {
        kind = value;
        CachedKey = -1;
        Selected = null;
    }
    public static int GetKind()
    {
        return kind;
    }
    /// <summary>
    /// Only mode 0 uses variantIndex, but the cache is cleared in every mode.
    /// </summary>
    public static void SetVariantIndex(byte value)
    {
        variantIndex = value;
        CachedKey = -1;
        Selected = null;
    }
    public static int GetVariantIndex()
    {
        return variantIndex;
    }
    public static void SetVariantGroup(byte value)
    {
        variantGroup = value;
        Selected = null;
        CachedKey = -1;
    }
    public static int GetVariantGroup()
    {
        return variantGroup;
    }

    /// <summary>
    /// Returns the item for key under the current kind and group and caches it. A repeat call with
    /// the cached key returns Selected without reloading. If the key matches no branch, Selected
    /// stays as it was; after any setter or ResetCache that is null. The result is still cached
    /// under this key, so later calls return that same value. An AppException is written to the
    /// console, and null is cached under the key, so a failed load is not retried until the cache
    /// is cleared.
    /// </summary>
    public Report LoadItem(int key)
    {
        if (kind == 0)
        {
            if (key == CachedKey)
            {
                return Selected;
            }
            try
            {
                // The loader for this mode is created lazily and kept across calls. The loaders of
                // the other modes are released only after a load attempt that throws no
                // AppException.
                if (messageCodes == null)
                {
                    messageCodes = new MessageCodes();
                }
                // Group 0 and every other group value map the same key numbers to different loader
                // methods. Any nonzero group takes the second set.
                if (variantGroup == 0)
                {
                    if (key == 0)
                    {
                        Selected = messageCodes.BuildFirstGroup1(variantIndex);
                    }
                    else if (key == 1)
                    {
                        Selected = messageCodes.BuildFirstGroup2(variantIndex);
                    }
                    else if (key == 2)
                    {
                        Selected = messageCodes.BuildFirstGroup3(variantIndex);
                    }
                    else if (key == 3)
                    {
                        Selected = messageCodes.BuildFirstGroup4(variantIndex);
                    }
                    else if (key == 4)
                    {
                        Selected = messageCodes.BuildFirstGroup5(variantIndex);
                    }
                    else if (key == 5)
                    {
                        Selected = messageCodes.BuildFirstGroup6(variantIndex);
                    }
                    else if (key == 6)
                    {
                        Selected = messageCodes.BuildFirstGroup7(variantIndex);
                    }
                    else if (key == 7)
                    {
                        Selected = messageCodes.BuildFirstGroup8(variantIndex);
                    }
                    else if (key == 8)
                    {
                        Selected = messageCodes.BuildFirstGroup9(variantIndex);
                    }
                    else if (key == 9)
                    {
                        Selected = messageCodes.BuildFirstGroup10(variantIndex);
                    }
                    else if (key == 10)
                    {
                        Selected = messageCodes.BuildFirstGroup11(variantIndex);
                    }
                    else if (key == 11)
                    {
                        Selected = messageCodes.BuildFirstGroup12(variantIndex);
                    }
                    else if (key == 12)
                    {
                        Selected = messageCodes.BuildFirstGroup13(variantIndex);
                    }
                    else if (key == 13)
                    {
                        Selected = messageCodes.BuildFirstGroup14(variantIndex);
                    }
                    else if (key == 14)
                    {
                        Selected = messageCodes.BuildFirstGroup15(variantIndex);
                    }
                }
                else if (key == 0)
                {
                    Selected = messageCodes.BuildOtherGroup1(variantIndex);
                }
                else if (key == 1)
                {
                    Selected = messageCodes.BuildOtherGroup2(variantIndex);
                }
                else if (key == 2)
                {
                    Selected = messageCodes.BuildOtherGroup3(variantIndex);
                }
                else if (key == 3)
                {
                    Selected = messageCodes.BuildOtherGroup4(variantIndex);
                }
                else if (key == 4)
                {
                    Selected = messageCodes.BuildOtherGroup5(variantIndex);
                }
                else if (key == 5)
                {
                    Selected = messageCodes.BuildOtherGroup6(variantIndex);
                }
                else if (key == 6)
                {
                    Selected = messageCodes.BuildOtherGroup7(variantIndex);
                }
                else if (key == 7)
                {
                    Selected = messageCodes.BuildOtherGroup8(variantIndex);
                }
                else if (key == 8)
                {
                    Selected = messageCodes.BuildOtherGroup9(variantIndex);
                }
                else if (key == 9)
                {
                    Selected = messageCodes.BuildOtherGroup10(variantIndex);
                }
                else if (key == 10)
                {
                    Selected = messageCodes.BuildOtherGroup11(variantIndex);
                }
                else if (key == 11)
                {
                    Selected = messageCodes.BuildOtherGroup12(variantIndex);
                }
                else if (key == 12)
                {
                    Selected = messageCodes.BuildOtherGroup13(variantIndex);
                }
                else if (key == 13)
                {
                    Selected = messageCodes.BuildOtherGroup14(variantIndex);
                }
                else if (key == 14)
                {
                    Selected = messageCodes.BuildOtherGroup15(variantIndex);
                }
                // Leaving mode 0, so the helpers of the other modes are dropped. This is skipped
                // when a load throws, so they live until a later successful load.
                commandIds = null;
                alternateLoader = null;
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
                Selected = null;
            }
            CachedKey = key;
            return Selected;
        }
        else if (kind == 2)
        {
            // Mode 2 ignores variantGroup and variantIndex. Keys 0 to 3 load through BuildNamedSubTable, keys 4 to
            // 7 through BuildNamedTable, and each key also sets two FlagStore values.
            if (key == CachedKey)
            {
                return Selected;
            }
            try
            {
                if (alternateLoader == null)
                {
                    alternateLoader = new AlternateLoader();
                }
                if (key == 0)
                {
                    Selected = alternateLoader.BuildNamedSubTable(StringTable.aln(916913658), StringTable.aln(916911440));
                    // Tags the item with AlternateLoader.IdBase plus key+1, so keys 0 to 7 get offsets
                    // 1 to 8.
                    Selected.SetId(AlternateLoader.IdBase + 1);
                    // SetFirstFlag cycles 1, 2, 3, 0 across keys 0 to 3 and again across keys 4 to 7. SetSecondFlag
                    // is 0 for the BuildNamedSubTable keys and 1 for the BuildNamedTable keys.
                    FlagStore.SetFirstFlag(1);
                    FlagStore.SetSecondFlag(0);
                }
                else if (key == 1)
                {
                    Selected = alternateLoader.BuildNamedSubTable(StringTable.aln(916913561), StringTable.aln(916911472));
                    Selected.SetId(AlternateLoader.IdBase + 2);
                    FlagStore.SetFirstFlag(2);
                    FlagStore.SetSecondFlag(0);
                }
                else if (key == 2)
                {
                    Selected = alternateLoader.BuildNamedSubTable(StringTable.aln(916913592), StringTable.aln(916911376));
                    Selected.SetId(AlternateLoader.IdBase + 3);
                    FlagStore.SetFirstFlag(3);
                    FlagStore.SetSecondFlag(0);
                }
                else if (key == 3)
                {
                    Selected = alternateLoader.BuildNamedSubTable(StringTable.aln(916913767), StringTable.aln(916893222));
                    Selected.SetId(AlternateLoader.IdBase + 4);
                    FlagStore.SetFirstFlag(0);
                    FlagStore.SetSecondFlag(0);
                }
                else if (key == 4)
                {
                    Selected = alternateLoader.BuildNamedTable(StringTable.aln(916913671), StringTable.aln(916911408));
                    Selected.SetId(AlternateLoader.IdBase + 5);
                    FlagStore.SetFirstFlag(1);
                    FlagStore.SetSecondFlag(1);
                }
                else if (key == 5)
                {
                    Selected = alternateLoader.BuildNamedTable(StringTable.aln(916913688), StringTable.aln(916911570));
                    Selected.SetId(AlternateLoader.IdBase + 6);
                    FlagStore.SetFirstFlag(2);
                    FlagStore.SetSecondFlag(1);
                }
                else if (key == 6)
                {
                    Selected = alternateLoader.BuildNamedTable(StringTable.aln(916913721), StringTable.aln(916911604));
                    Selected.SetId(AlternateLoader.IdBase + 7);
                    FlagStore.SetFirstFlag(3);
                    FlagStore.SetSecondFlag(1);
                }
                else if (key == 7)
                {
                    Selected = alternateLoader.BuildNamedTable(StringTable.aln(916913882), StringTable.aln(916893383));
                    Selected.SetId(AlternateLoader.IdBase + 8);
                    FlagStore.SetFirstFlag(0);
                    FlagStore.SetSecondFlag(1);
                }
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
                Selected = null;
            }
            // Unlike modes 0 and 1, mode 2 drops the other helpers even when the load threw.
            messageCodes = null;
            commandIds = null;
            CachedKey = key;
            return Selected;
        }
        else
        {
            // Any kind other than 0, 1 or 2 returns null and leaves the cache as it is.
            if (kind != 1)
            {
                return null;
            }
            if (key == CachedKey)
            {
                return Selected;
            }
            // Created outside the try block, so an exception from the CommandIds constructor is
            // not caught here. The commandIds methods take no variantIndex.
            if (commandIds == null)
            {
                commandIds = new CommandIds();
            }
            try
            {
                if (variantGroup == 0)
                {
                    if (key == 0)
                    {
                        Selected = commandIds.BuildFirstGroup1();
                    }
                    else if (key == 1)
                    {
                        Selected = commandIds.BuildFirstGroup2();
                    }
                    else if (key == 2)
                    {
                        Selected = commandIds.BuildFirstGroup3();
                    }
                    else if (key == 3)
                    {
                        Selected = commandIds.BuildFirstGroup4();
                    }
                    else if (key == 4)
                    {
                        Selected = commandIds.BuildFirstGroup5();
                    }
                    else if (key == 5)
                    {
                        Selected = commandIds.BuildFirstGroup6();
                    }
                    else if (key == 6)
                    {
                        Selected = commandIds.BuildFirstGroup7();
                    }
                    else if (key == 7)
                    {
                        Selected = commandIds.BuildFirstGroup8();
                    }
                    else if (key == 8)
                    {
                        Selected = commandIds.BuildFirstGroup9();
                    }
                    else if (key == 9)
                    {
                        Selected = commandIds.BuildFirstGroup10();
                    }
                    else if (key == 10)
                    {
                        Selected = commandIds.BuildFirstGroup11();
                    }
                    else if (key == 11)
                    {
                        Selected = commandIds.BuildFirstGroup12();
                    }
                    else if (key == 12)
                    {
                        Selected = commandIds.BuildFirstGroup13();
                    }
                    else if (key == 13)
                    {
                        Selected = commandIds.BuildFirstGroup14();
                    }
                    else if (key == 14)
                    {
                        Selected = commandIds.BuildFirstGroup15();
                    }
                    else if (key == 15)
                    {
                        Selected = commandIds.BuildFirstGroup16();
                    }
                    else if (key == 16)
                    {
                        Selected = commandIds.BuildFirstGroup17();
                    }
                    else if (key == 17)
                    {
                        Selected = commandIds.BuildFirstGroup18();
                    }
                    else if (key == 18)
                    {
                        Selected = commandIds.BuildFirstGroup19();
                    }
                    else if (key == 19)
                    {
                        Selected = commandIds.BuildFirstGroup20();
                    }
                    else if (key == 20)
                    {
                        Selected = commandIds.BuildFirstGroup21();
                    }
                    else if (key == 21)
                    {
                        Selected = commandIds.BuildFirstGroup22();
                    }
                    else if (key == 22)
                    {
                        Selected = commandIds.BuildFirstGroup23();
                    }
                    else if (key == 23)
                    {
                        Selected = commandIds.BuildFirstGroup24();
                    }
                    else if (key == 24)
                    {
                        Selected = commandIds.BuildFirstGroup25();
                    }
                    else if (key == 25)
                    {
                        Selected = commandIds.BuildFirstGroup26();
                    }
                    else if (key == 26)
                    {
                        Selected = commandIds.BuildFirstGroup27();
                    }
                    else if (key == 27)
                    {
                        Selected = commandIds.BuildFirstGroup28();
                    }
                    else if (key == 28)
                    {
                        Selected = commandIds.BuildFirstGroup29();
                    }
                    else if (key == 29)
                    {
                        Selected = commandIds.BuildFirstGroup30();
                    }
                    else if (key == 30)
                    {
                        Selected = commandIds.BuildFirstGroup31();
                    }
                    else if (key == 31)
                    {
                        Selected = commandIds.BuildFirstGroup32();
                    }
                    else if (key == 32)
                    {
                        Selected = commandIds.BuildFirstGroup33();
                    }
                    else if (key == 33)
                    {
                        Selected = commandIds.BuildFirstGroup34();
                    }
                    else if (key == 34)
                    {
                        Selected = commandIds.BuildFirstGroup35();
                    }
                    else if (key == 35)
                    {
                        Selected = commandIds.BuildFirstGroup36();
                    }
                    else if (key == 36)
                    {
                        Selected = commandIds.BuildFirstGroup37();
                    }
                    else if (key == 37)
                    {
                        Selected = commandIds.BuildFirstGroup38();
                    }
                    else if (key == 38)
                    {
                        Selected = commandIds.BuildFirstGroup39();
                    }
                    else if (key == 39)
                    {
                        Selected = commandIds.BuildFirstGroup40();
                    }
                    else if (key == 40)
                    {
                        Selected = commandIds.BuildFirstGroup41();
                    }
                    else if (key == 41)
                    {
                        Selected = commandIds.BuildFirstGroup42();
                    }
                    else if (key == 42)
                    {
                        Selected = commandIds.BuildFirstGroup43();
                    }
                    else if (key == 43)
                    {
                        Selected = commandIds.BuildFirstGroup44();
                    }
                    else if (key == 44)
                    {
                        Selected = commandIds.BuildFirstGroup45();
                    }
                }
                else if (key == 0)
                {
                    Selected = commandIds.BuildOtherGroup1();
                }
                else if (key == 1)
                {
                    Selected = commandIds.BuildOtherGroup2();
                }
                else if (key == 2)
                {
                    Selected = commandIds.BuildOtherGroup3();
                }
                else if (key == 3)
                {
                    Selected = commandIds.BuildOtherGroup4();
                }
                else if (key == 4)
                {
                    Selected = commandIds.BuildOtherGroup5();
                }
                else if (key == 5)
                {
                    Selected = commandIds.BuildOtherGroup6();
                }
                else if (key == 6)
                {
                    Selected = commandIds.BuildOtherGroup7();
                }
                else if (key == 7)
                {
                    Selected = commandIds.BuildOtherGroup8();
                }
                else if (key == 8)
                {
                    Selected = commandIds.BuildOtherGroup9();
                }
                else if (key == 9)
                {
                    Selected = commandIds.BuildOtherGroup10();
                }
                else if (key == 10)
                {
                    Selected = commandIds.BuildOtherGroup11();
                }
                else if (key == 11)
                {
                    Selected = commandIds.BuildOtherGroup12();
                }
                else if (key == 12)
                {
                    Selected = commandIds.BuildOtherGroup13();
                }
                else if (key == 13)
                {
                    Selected = commandIds.BuildOtherGroup14();
                }
                else if (key == 14)
                {
                    Selected = commandIds.BuildOtherGroup15();
                }
                else if (key == 15)
                {
                    Selected = commandIds.BuildOtherGroup16();
                }
                else if (key == 16)
                {
                    Selected = commandIds.BuildOtherGroup17();
                }
                else if (key == 17)
                {
                    Selected = commandIds.BuildOtherGroup18();
                }
                else if (key == 18)
                {
                    Selected = commandIds.BuildOtherGroup19();
                }
                else if (key == 19)
                {
                    Selected = commandIds.BuildOtherGroup20();
                }
                else if (key == 20)
                {
                    Selected = commandIds.BuildOtherGroup21();
                }
                else if (key == 21)
                {
                    Selected = commandIds.BuildOtherGroup22();
                }
                else if (key == 22)
                {
                    Selected = commandIds.BuildOtherGroup23();
                }
                else if (key == 23)
                {
                    Selected = commandIds.BuildOtherGroup24();
                }
                else if (key == 24)
                {
                    Selected = commandIds.BuildOtherGroup25();
                }
                else if (key == 25)
                {
                    Selected = commandIds.BuildOtherGroup26();
                }
                else if (key == 26)
                {
                    Selected = commandIds.BuildOtherGroup27();
                }
                else if (key == 27)
                {
                    Selected = commandIds.BuildOtherGroup28();
                }
                else if (key == 28)
                {
                    Selected = commandIds.BuildOtherGroup29();
                }
                else if (key == 29)
                {
                    Selected = commandIds.BuildOtherGroup30();
                }
                else if (key == 30)
                {
                    Selected = commandIds.BuildOtherGroup31();
                }
                else if (key == 31)
                {
                    Selected = commandIds.BuildOtherGroup32();
                }
                else if (key == 32)
                {
                    Selected = commandIds.BuildOtherGroup33();
                }
                else if (key == 33)
                {
                    Selected = commandIds.BuildOtherGroup34();
                }
                else if (key == 34)
                {
                    Selected = commandIds.BuildOtherGroup35();
                }
                else if (key == 35)
                {
                    Selected = commandIds.BuildOtherGroup36();
                }
                else if (key == 36)
                {
                    Selected = commandIds.BuildOtherGroup37();
                }
                else if (key == 37)
                {
                    Selected = commandIds.BuildOtherGroup38();
                }
                else if (key == 38)
                {
                    Selected = commandIds.BuildOtherGroup39();
                }
                else if (key == 39)
                {
                    Selected = commandIds.BuildOtherGroup40();
                }
                else if (key == 40)
                {
                    Selected = commandIds.BuildOtherGroup41();
                }
                else if (key == 41)
                {
                    Selected = commandIds.BuildOtherGroup42();
                }
                else if (key == 42)
                {
                    Selected = commandIds.BuildOtherGroup43();
                }
                else if (key == 43)
                {
                    Selected = commandIds.BuildOtherGroup44();
                }
                else if (key == 44)
                {
                    Selected = commandIds.BuildOtherGroup45();
                }
                messageCodes = null;
                alternateLoader = null;
            }
            catch (AppException ex)
            {
                Console.WriteLine(ex.Message);
                Selected = null;
            }
            CachedKey = key;
            return Selected;
        }
    }
    /// <summary>
    /// Counts the keys from the last LoadKeys call, which may not reflect later setter calls.
    /// </summary>
    public int Count()
    {
        return Keys.Count;
    }
    /// <summary>
    /// Forces the next LoadItem to reload without changing kind, group or selection.
    /// </summary>
    public static void ResetCache()
    {
        Selected = null;
        CachedKey = -1;
    }
}
