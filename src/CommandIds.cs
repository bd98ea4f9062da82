/// <summary>
/// The id base of the reports the first catalog's second kind loads; the builder files name it
/// several ways.
/// </summary>
public sealed class CommandIds
{
    public static int Base = 14000;
    public static int BaseId { get { return Base; } }
    public static int PanelBase { get { return Base; } }
    public static int tt { get { return Base; } }

    // The reports the catalog loads; a branch with no builder in the sources throws.
    public Report tx() { return new ToolbarCommands().BuildPrimaryItem(); }
    public Report ty() { return new ToolbarCommands().BuildSecondaryItem(); }
    public Report tz() { return new ToolbarCommands().BuildTertiaryItem(); }
    public Report ve() { throw new AppException(StringTable.Get(916895278)); }
    public Report vf() { throw new AppException(StringTable.Get(916895290)); }
    public Report vg() { throw new AppException(StringTable.Get(916895441)); }
    public Report ug() { return new PanelFactory2().CreatePrimaryPanel(); }
    public Report uh() { return new PanelFactory2().CreateSecondaryPanel(); }
    public Report ui() { return new PanelFactory2().CreateTertiaryPanel(); }
    public Report uy() { throw new AppException(StringTable.Get(916895409)); }
    public Report uz() { throw new AppException(StringTable.Get(916895566)); }
    public Report va() { throw new AppException(StringTable.Get(916895590)); }
    public Report up() { throw new AppException(StringTable.Get(916895612)); }
    public Report uq() { throw new AppException(StringTable.Get(916895497)); }
    public Report ur() { throw new AppException(StringTable.Get(916895521)); }
    public Report uj() { return new SummaryReportFactory().BuildSummaryReport(); }
    public Report uk() { return new SummaryReportFactory().BuildDetailReport(); }
    public Report ul() { return new SummaryReportFactory().BuildTotalsReport(); }
    public Report vh() { return new ActionItemFactory().CreateActionA(); }
    public Report vi() { return new ActionItemFactory().CreateActionB(); }
    public Report vj() { return new ActionItemFactory().CreateActionC(); }
    public Report tu() { return new TableFactory2().CreateFirstTable(); }
    public Report tv() { return new TableFactory2().CreateSecondTable(); }
    public Report tw() { return new TableFactory2().CreateThirdTable(); }
    public Report vb() { throw new AppException(StringTable.Get(916891656)); }
    public Report vc() { throw new AppException(StringTable.Get(916891685)); }
    public Report vd() { throw new AppException(StringTable.Get(916891709)); }
    public Report ud() { throw new AppException(StringTable.Get(916891859)); }
    public Report ue() { throw new AppException(StringTable.Get(916891872)); }
    public Report uf() { throw new AppException(StringTable.Get(916891896)); }
    public Report uv() { return new OverviewReportFactory().BuildOverviewSheet(); }
    public Report uw() { return new OverviewReportFactory().BuildMonthlySheet(); }
    public Report ux() { return new OverviewReportFactory().BuildYearlySheet(); }
    public Report us() { throw new AppException(StringTable.Get(916892006)); }
    public Report ut() { throw new AppException(StringTable.Get(916892018)); }
    public Report uu() { throw new AppException(StringTable.Get(916891913)); }
    public Report um() { throw new AppException(StringTable.Get(916891950)); }
    public Report un() { throw new AppException(StringTable.Get(916891962)); }
    public Report uo() { throw new AppException(StringTable.Get(916892113)); }
    public Report vk() { return new SummaryPanelBuilder().CreateFirstSummaryPanel(); }
    public Report vl() { return new SummaryPanelBuilder().CreateSecondSummaryPanel(); }
    public Report vm() { return new SummaryPanelBuilder().CreateThirdSummaryPanel(); }
    public Report ua() { return new PanelFactory3().BuildFirstPanel(); }
    public Report ub() { return new PanelFactory3().BuildSecondPanel(); }
    public Report uc() { return new PanelFactory3().BuildThirdPanel(); }
    public Report vt() { return new ColumnFactory().CreatePrimaryColumns(); }
    public Report vu() { return new ColumnFactory().CreateSecondaryColumns(); }
    public Report vv() { return new ColumnFactory().CreateTertiaryColumns(); }
    public Report wl() { throw new AppException(StringTable.Get(916892366)); }
    public Report wm() { throw new AppException(StringTable.Get(916892378)); }
    public Report wn() { throw new AppException(StringTable.Get(916892401)); }
    public Report xd() { return new PanelBuilder().CreateFirstPanel(); }
    public Report xe() { return new PanelBuilder().CreateSecondPanel(); }
    public Report xf() { return new PanelBuilder().CreateThirdPanel(); }
    public Report wc() { return new LayoutFactory3().BuildHeaderView(); }
    public Report wd() { return new LayoutFactory3().BuildFooterView(); }
    public Report we() { return new LayoutFactory3().BuildSidebarView(); }
    public Report wx() { return new CommandFactory().CreateFirstCommand(); }
    public Report wy() { return new CommandFactory().CreateSecondCommand(); }
    public Report wz() { return new CommandFactory().CreateThirdCommand(); }
    public Report wf() { return new ToolbarCommandFactory().BuildPrimaryCommand(); }
    public Report wg() { return new ToolbarCommandFactory().BuildSecondaryCommand(); }
    public Report wh() { return new ToolbarCommandFactory().BuildTertiaryCommand(); }
    public Report wo() { return new GroupedViewFactory().BuildGroupedView(); }
    public Report wp() { return new GroupedViewFactory().BuildSummaryView(); }
    public Report wq() { return new GroupedViewFactory().BuildDetailView(); }
    public Report vn() { throw new AppException(StringTable.Get(916892788)); }
    public Report vo() { throw new AppException(StringTable.Get(916892673)); }
    public Report vp() { throw new AppException(StringTable.Get(916892697)); }
    public Report wi() { return new LayoutFactory2().BuildCalendarLayout(); }
    public Report wj() { return new LayoutFactory2().BuildScheduleLayout(); }
    public Report wk() { return new LayoutFactory2().BuildRosterLayout(); }
    public Report xa() { return new RangeItemFactory().CreateRangeA(); }
    public Report xb() { return new RangeItemFactory().CreateRangeB(); }
    public Report xc() { return new RangeItemFactory().CreateRangeC(); }
    public Report vw() { return new SortedTableFactory().CreateSortedPrimary(); }
    public Report vx() { return new SortedTableFactory().CreateSortedSecondary(); }
    public Report vy() { return new SortedTableFactory().CreateSortedTertiary(); }
    public Report wu() { throw new AppException(StringTable.Get(916892928)); }
    public Report wv() { throw new AppException(StringTable.Get(916892957)); }
    public Report ww() { throw new AppException(StringTable.Get(916892981)); }
    public Report vz() { throw new AppException(StringTable.Get(916893131)); }
    public Report wa() { throw new AppException(StringTable.Get(916893144)); }
    public Report wb() { throw new AppException(StringTable.Get(916893168)); }
    public Report wr() { return new TotalsReportFactory().BuildCustomerReport(); }
    public Report ws() { return new TotalsReportFactory().BuildSupplierReport(); }
    public Report wt() { return new TotalsReportFactory().BuildStaffReport(); }
    public Report vq() { throw new AppException(StringTable.Get(916893278)); }
    public Report vr() { throw new AppException(StringTable.Get(916893290)); }
    public Report vs() { throw new AppException(StringTable.Get(916893185)); }
}
