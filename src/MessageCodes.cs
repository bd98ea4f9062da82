/// <summary>
/// The id base of the reports the first catalog's first kind loads; the builder files name it
/// several ways.
/// </summary>
public sealed class MessageCodes
{
    public static int Base = 13000;

    // The reports the catalog loads by variant; a branch with no builder in the sources throws.
    public Report BuildFirstGroup1(int variant) { return new ContextMenuBuilder().BuildItemForIndex(variant); }
    public Report BuildFirstGroup2(int variant) { throw new AppException(StringTable.Get(916904529)); }
    public Report BuildFirstGroup3(int variant) { return new IndexedChoiceFactory().BuildIndexedChoice(variant); }
    public Report BuildFirstGroup4(int variant) { throw new AppException(StringTable.Get(916907882)); }
    public Report BuildFirstGroup5(int variant) { throw new AppException(StringTable.Get(916912173)); }
    public Report BuildFirstGroup6(int variant) { return new ReportBuilder().CreateReport(variant); }
    public Report BuildFirstGroup7(int variant) { return new ModeItemFactory().CreateModeItem(variant); }
    public Report BuildFirstGroup8(int variant) { return new ToolbarBuilder().CreateTab(variant); }
    public Report BuildFirstGroup9(int variant) { throw new AppException(StringTable.Get(916904212)); }
    public Report BuildFirstGroup10(int variant) { throw new AppException(StringTable.Get(916908244)); }
    public Report BuildFirstGroup11(int variant) { return new LayoutFactory().CreateLayout(variant); }
    public Report BuildFirstGroup12(int variant) { throw new AppException(StringTable.Get(916912127)); }
    public Report BuildFirstGroup13(int variant) { throw new AppException(StringTable.Get(916907493)); }
    public Report BuildFirstGroup14(int variant) { return new ModePanelBuilder().CreateModePanel(variant); }
    public Report BuildFirstGroup15(int variant) { throw new AppException(StringTable.Get(916908666)); }
    public Report BuildOtherGroup1(int variant) { return new PrimaryViewFactory().BuildPrimaryView(variant); }
    public Report BuildOtherGroup2(int variant) { throw new AppException(StringTable.Get(916907660)); }
    public Report BuildOtherGroup3(int variant) { return new StatusPanelBuilder().CreateStatusPanel(variant); }
    public Report BuildOtherGroup4(int variant) { return new ReportFactory().CreateReport(variant); }
    public Report BuildOtherGroup5(int variant) { return new ItemFactory().CreateItem(variant); }
    public Report BuildOtherGroup6(int variant) { return new ModeItemFactory2().BuildModeItem(variant); }
    public Report BuildOtherGroup7(int variant) { return new PageBuilder().CreatePage(variant); }
    public Report BuildOtherGroup8(int variant) { throw new AppException(StringTable.Get(916912868)); }
    public Report BuildOtherGroup9(int variant) { return new LayoutBuilder().CreateWorkbook(variant); }
    public Report BuildOtherGroup10(int variant) { return new RangeModeFactory().CreateRangeMode(variant); }
    public Report BuildOtherGroup11(int variant) { return new SecondaryViewFactory().BuildSecondaryView(variant); }
    public Report BuildOtherGroup12(int variant) { throw new AppException(StringTable.Get(916904436)); }
    public Report BuildOtherGroup13(int variant) { return new ResponseFactory().CreateResponse(variant); }
    public Report BuildOtherGroup14(int variant) { return new ReportDispatcher().LoadReportByMode(variant); }
    public Report BuildOtherGroup15(int variant) { throw new AppException(StringTable.Get(916908150)); }
}
