/// <summary>
/// The id base of the reports the first catalog's second kind loads; the builder files name it
/// several ways.
/// </summary>
public sealed class CommandIds
{
    public static int Base = 14000;

    // The reports the catalog loads; a branch with no builder in the sources throws.
    public Report BuildFirstGroup1() { return new ToolbarCommands().BuildPrimaryItem(); }
    public Report BuildFirstGroup2() { return new ToolbarCommands().BuildSecondaryItem(); }
    public Report BuildFirstGroup3() { return new ToolbarCommands().BuildTertiaryItem(); }
    public Report BuildFirstGroup4() { throw new AppException(StringTable.Get(916895278)); }
    public Report BuildFirstGroup5() { throw new AppException(StringTable.Get(916895290)); }
    public Report BuildFirstGroup6() { throw new AppException(StringTable.Get(916895441)); }
    public Report BuildFirstGroup7() { return new PanelFactory2().CreatePrimaryPanel(); }
    public Report BuildFirstGroup8() { return new PanelFactory2().CreateSecondaryPanel(); }
    public Report BuildFirstGroup9() { return new PanelFactory2().CreateTertiaryPanel(); }
    public Report BuildFirstGroup10() { throw new AppException(StringTable.Get(916895409)); }
    public Report BuildFirstGroup11() { throw new AppException(StringTable.Get(916895566)); }
    public Report BuildFirstGroup12() { throw new AppException(StringTable.Get(916895590)); }
    public Report BuildFirstGroup13() { throw new AppException(StringTable.Get(916895612)); }
    public Report BuildFirstGroup14() { throw new AppException(StringTable.Get(916895497)); }
    public Report BuildFirstGroup15() { throw new AppException(StringTable.Get(916895521)); }
    public Report BuildFirstGroup16() { return new SummaryReportFactory().BuildSummaryReport(); }
    public Report BuildFirstGroup17() { return new SummaryReportFactory().BuildDetailReport(); }
    public Report BuildFirstGroup18() { return new SummaryReportFactory().BuildTotalsReport(); }
    public Report BuildFirstGroup19() { return new ActionItemFactory().CreateActionA(); }
    public Report BuildFirstGroup20() { return new ActionItemFactory().CreateActionB(); }
    public Report BuildFirstGroup21() { return new ActionItemFactory().CreateActionC(); }
    public Report BuildFirstGroup22() { return new TableFactory2().CreateFirstTable(); }
    public Report BuildFirstGroup23() { return new TableFactory2().CreateSecondTable(); }
    public Report BuildFirstGroup24() { return new TableFactory2().CreateThirdTable(); }
    public Report BuildFirstGroup25() { throw new AppException(StringTable.Get(916891656)); }
    public Report BuildFirstGroup26() { throw new AppException(StringTable.Get(916891685)); }
    public Report BuildFirstGroup27() { throw new AppException(StringTable.Get(916891709)); }
    public Report BuildFirstGroup28() { throw new AppException(StringTable.Get(916891859)); }
    public Report BuildFirstGroup29() { throw new AppException(StringTable.Get(916891872)); }
    public Report BuildFirstGroup30() { throw new AppException(StringTable.Get(916891896)); }
    public Report BuildFirstGroup31() { return new OverviewReportFactory().BuildOverviewSheet(); }
    public Report BuildFirstGroup32() { return new OverviewReportFactory().BuildMonthlySheet(); }
    public Report BuildFirstGroup33() { return new OverviewReportFactory().BuildYearlySheet(); }
    public Report BuildFirstGroup34() { throw new AppException(StringTable.Get(916892006)); }
    public Report BuildFirstGroup35() { throw new AppException(StringTable.Get(916892018)); }
    public Report BuildFirstGroup36() { throw new AppException(StringTable.Get(916891913)); }
    public Report BuildFirstGroup37() { throw new AppException(StringTable.Get(916891950)); }
    public Report BuildFirstGroup38() { throw new AppException(StringTable.Get(916891962)); }
    public Report BuildFirstGroup39() { throw new AppException(StringTable.Get(916892113)); }
    public Report BuildFirstGroup40() { return new SummaryPanelBuilder().CreateFirstSummaryPanel(); }
    public Report BuildFirstGroup41() { return new SummaryPanelBuilder().CreateSecondSummaryPanel(); }
    public Report BuildFirstGroup42() { return new SummaryPanelBuilder().CreateThirdSummaryPanel(); }
    public Report BuildFirstGroup43() { return new PanelFactory3().BuildFirstPanel(); }
    public Report BuildFirstGroup44() { return new PanelFactory3().BuildSecondPanel(); }
    public Report BuildFirstGroup45() { return new PanelFactory3().BuildThirdPanel(); }
    public Report BuildOtherGroup1() { return new ColumnFactory().CreatePrimaryColumns(); }
    public Report BuildOtherGroup2() { return new ColumnFactory().CreateSecondaryColumns(); }
    public Report BuildOtherGroup3() { return new ColumnFactory().CreateTertiaryColumns(); }
    public Report BuildOtherGroup4() { throw new AppException(StringTable.Get(916892366)); }
    public Report BuildOtherGroup5() { throw new AppException(StringTable.Get(916892378)); }
    public Report BuildOtherGroup6() { throw new AppException(StringTable.Get(916892401)); }
    public Report BuildOtherGroup7() { return new PanelBuilder().CreateFirstPanel(); }
    public Report BuildOtherGroup8() { return new PanelBuilder().CreateSecondPanel(); }
    public Report BuildOtherGroup9() { return new PanelBuilder().CreateThirdPanel(); }
    public Report BuildOtherGroup10() { return new LayoutFactory3().BuildHeaderView(); }
    public Report BuildOtherGroup11() { return new LayoutFactory3().BuildFooterView(); }
    public Report BuildOtherGroup12() { return new LayoutFactory3().BuildSidebarView(); }
    public Report BuildOtherGroup13() { return new CommandFactory().CreateFirstCommand(); }
    public Report BuildOtherGroup14() { return new CommandFactory().CreateSecondCommand(); }
    public Report BuildOtherGroup15() { return new CommandFactory().CreateThirdCommand(); }
    public Report BuildOtherGroup16() { return new ToolbarCommandFactory().BuildPrimaryCommand(); }
    public Report BuildOtherGroup17() { return new ToolbarCommandFactory().BuildSecondaryCommand(); }
    public Report BuildOtherGroup18() { return new ToolbarCommandFactory().BuildTertiaryCommand(); }
    public Report BuildOtherGroup19() { return new GroupedViewFactory().BuildGroupedView(); }
    public Report BuildOtherGroup20() { return new GroupedViewFactory().BuildSummaryView(); }
    public Report BuildOtherGroup21() { return new GroupedViewFactory().BuildDetailView(); }
    public Report BuildOtherGroup22() { throw new AppException(StringTable.Get(916892788)); }
    public Report BuildOtherGroup23() { throw new AppException(StringTable.Get(916892673)); }
    public Report BuildOtherGroup24() { throw new AppException(StringTable.Get(916892697)); }
    public Report BuildOtherGroup25() { return new LayoutFactory2().BuildCalendarLayout(); }
    public Report BuildOtherGroup26() { return new LayoutFactory2().BuildScheduleLayout(); }
    public Report BuildOtherGroup27() { return new LayoutFactory2().BuildRosterLayout(); }
    public Report BuildOtherGroup28() { return new RangeItemFactory().CreateRangeA(); }
    public Report BuildOtherGroup29() { return new RangeItemFactory().CreateRangeB(); }
    public Report BuildOtherGroup30() { return new RangeItemFactory().CreateRangeC(); }
    public Report BuildOtherGroup31() { return new SortedTableFactory().CreateSortedPrimary(); }
    public Report BuildOtherGroup32() { return new SortedTableFactory().CreateSortedSecondary(); }
    public Report BuildOtherGroup33() { return new SortedTableFactory().CreateSortedTertiary(); }
    public Report BuildOtherGroup34() { throw new AppException(StringTable.Get(916892928)); }
    public Report BuildOtherGroup35() { throw new AppException(StringTable.Get(916892957)); }
    public Report BuildOtherGroup36() { throw new AppException(StringTable.Get(916892981)); }
    public Report BuildOtherGroup37() { throw new AppException(StringTable.Get(916893131)); }
    public Report BuildOtherGroup38() { throw new AppException(StringTable.Get(916893144)); }
    public Report BuildOtherGroup39() { throw new AppException(StringTable.Get(916893168)); }
    public Report BuildOtherGroup40() { return new TotalsReportFactory().BuildCustomerReport(); }
    public Report BuildOtherGroup41() { return new TotalsReportFactory().BuildSupplierReport(); }
    public Report BuildOtherGroup42() { return new TotalsReportFactory().BuildStaffReport(); }
    public Report BuildOtherGroup43() { throw new AppException(StringTable.Get(916893278)); }
    public Report BuildOtherGroup44() { throw new AppException(StringTable.Get(916893290)); }
    public Report BuildOtherGroup45() { throw new AppException(StringTable.Get(916893185)); }
}
