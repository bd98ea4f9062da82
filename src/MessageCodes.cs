/// <summary>
/// The id base of the reports the first catalog's first kind loads; the builder files name it
/// several ways.
/// </summary>
public sealed class MessageCodes
{
    public static int Base = 13000;
    public static int PageBase { get { return Base; } }
    public static int PanelBase { get { return Base; } }
    public static int aba { get { return Base; } }

    // The reports the catalog loads by variant; a branch with no builder in the sources throws.
    public Report abg(int variant) { return new ContextMenuBuilder().BuildItemForIndex(variant); }
    public Report abn(int variant) { throw new AppException(StringTable.Get(916904529)); }
    public Report abd(int variant) { return new IndexedChoiceFactory().BuildIndexedChoice(variant); }
    public Report abl(int variant) { throw new AppException(StringTable.Get(916907882)); }
    public Report abb(int variant) { throw new AppException(StringTable.Get(916912173)); }
    public Report abi(int variant) { return new ReportBuilder().CreateReport(variant); }
    public Report abp(int variant) { return new ModeItemFactory().CreateModeItem(variant); }
    public Report abe(int variant) { return new ToolbarBuilder().CreateTab(variant); }
    public Report abm(int variant) { throw new AppException(StringTable.Get(916904212)); }
    public Report abc(int variant) { throw new AppException(StringTable.Get(916908244)); }
    public Report abk(int variant) { return new LayoutFactory().CreateLayout(variant); }
    public Report abh(int variant) { throw new AppException(StringTable.Get(916912127)); }
    public Report abj(int variant) { throw new AppException(StringTable.Get(916907493)); }
    public Report abo(int variant) { return new ModePanelBuilder().CreateModePanel(variant); }
    public Report abf(int variant) { throw new AppException(StringTable.Get(916908666)); }
    public Report acc(int variant) { return new PrimaryViewFactory().BuildPrimaryView(variant); }
    public Report abt(int variant) { throw new AppException(StringTable.Get(916907660)); }
    public Report abz(int variant) { return new StatusPanelBuilder().CreateStatusPanel(variant); }
    public Report abr(int variant) { return new ReportFactory().CreateReport(variant); }
    public Report abx(int variant) { return new ItemFactory().CreateItem(variant); }
    public Report ace(int variant) { return new ModeItemFactory2().BuildModeItem(variant); }
    public Report abv(int variant) { return new PageBuilder().CreatePage(variant); }
    public Report acb(int variant) { throw new AppException(StringTable.Get(916912868)); }
    public Report abs(int variant) { return new LayoutBuilder().CreateWorkbook(variant); }
    public Report aby(int variant) { return new RangeModeFactory().CreateRangeMode(variant); }
    public Report abq(int variant) { return new SecondaryViewFactory().BuildSecondaryView(variant); }
    public Report abw(int variant) { throw new AppException(StringTable.Get(916904436)); }
    public Report acd(int variant) { return new ResponseFactory().CreateResponse(variant); }
    public Report abu(int variant) { return new ReportDispatcher().LoadReportByMode(variant); }
    public Report aca(int variant) { throw new AppException(StringTable.Get(916908150)); }
}
