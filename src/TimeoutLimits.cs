/*
 * Exposes parameterless methods that each produce one Report. Some create a new builder or factory
 * and return whatever its creation method gives back. The rest throw AppException with a message
 * looked up through StringTable.Get. The methods share no instance state, so any of them can be
 * called alone and in any order. The static Base field is the only stored value, and none of these
 * methods reads it.
 */
using System.Windows.Forms;

public sealed class TimeoutLimits
{
	public TimeoutLimits()
	{
	}

	/// <summary>
	/// The id base of the reports the catalog builder loads; the field is static and writable, so
	/// changes apply process-wide.
	/// </summary>
	public static int Base=12000;

	// The reports the catalog builder loads; a branch with no builder in the sources throws.
	public Report BuildStandard1() { throw new AppException(StringTable.Get(916913916)); }
	/// <summary>
	/// A fresh ThirdStageBuilder is created on each call and nothing is cached here, so whether two
	/// calls share data depends only on the builder.
	/// </summary>
	public Report BuildStandard5() { return new ThirdStageBuilder().Create(); }
	public Report BuildStandard9() { return new SeventhStageBuilder().Create(); }
	/// <summary>
	/// Never returns: the AppException is thrown on every call, so a caller that wants to go on
	/// past this entry must catch it.
	/// </summary>
	public Report BuildStandard2() { throw new AppException(StringTable.Get(916913987)); }
	public Report BuildStandard6() { return new FifthStageBuilder().Create(); }
	public Report BuildStandard10() { throw new AppException(StringTable.Get(916914037)); }
	public Report BuildStandard4() { return new SecondStageBuilder().Create(); }
	public Report BuildStandard8() { return new SixthStageBuilder().Create(); }
	/// <summary>
	/// The numeric key only chooses the exception message passed to AppException; it has no effect
	/// on control flow.
	/// </summary>
	public Report BuildStandard12() { throw new AppException(StringTable.Get(916914116)); }
	/// <summary>
	/// The Standard numbering does not follow the stage order: BuildStandard3 uses
	/// OpeningStageBuilder while BuildStandard4 uses SecondStageBuilder.
	/// </summary>
	public Report BuildStandard3() { return new OpeningStageBuilder().Create(); }
	public Report BuildStandard7() { return new FourthStageBuilder().Create(); }
	public Report BuildStandard11() { throw new AppException(StringTable.Get(916914077)); }
	/// <summary>
	/// From here the creation method name differs per type (BuildMenu, CreateLevel, BuildLayout),
	/// so swapping a builder also means changing the call.
	/// </summary>
	public Report BuildStandardReduced1() { return new MenuBuilder().BuildMenu(); }
	/// <summary>
	/// Like every throwing entry, the message comes from StringTable.Get rather than a literal,
	/// unlike the literal messages used elsewhere.
	/// </summary>
	public Report BuildStandardReduced2() { throw new AppException(StringTable.Get(916910154)); }
	public Report BuildStandardReduced3() { throw new AppException(StringTable.Get(916910183)); }
	public Report BuildStandardReduced4() { return new LevelFactory().CreateLevel(); }
	public Report BuildStandardReduced5() { return new LayoutBuilder3().BuildLayout(); }
	/// <summary>
	/// Extended entries are declared out of numeric order, so find a variant by its method name
	/// rather than by its position in the class.
	/// </summary>
	public Report BuildExtended1() { throw new AppException(StringTable.Get(916910126)); }
	public Report BuildExtended8() { return new ScreenBuilderFour().CreateScreenFour(); }
	public Report BuildExtended15() { throw new AppException(StringTable.Get(916910308)); }
	public Report BuildExtended22() { return new ThirdGridFactory().CreateThirdGrid(); }
	public Report BuildExtended2() { throw new AppException(StringTable.Get(916910246)); }
	public Report BuildExtended9() { return new ScreenBuilderFive().CreateScreenFive(); }
	public Report BuildExtended16() { throw new AppException(StringTable.Get(916910418)); }
	public Report BuildExtended23() { return new SecondGridFactory().CreateSecondGrid(); }
	/// <summary>
	/// Both track layout entries call the same-named CreateLayout, but each on a different factory
	/// type.
	/// </summary>
	public Report BuildExtended3() { return new TrackLayoutFactoryOne().CreateLayout(); }
	public Report BuildExtended10() { throw new AppException(StringTable.Get(916910371)); }
	public Report BuildExtended17() { throw new AppException(StringTable.Get(916910534)); }
	public Report BuildExtended24() { return new FourthGridFactory().CreateFourthGrid(); }
	public Report BuildExtended4() { return new TrackLayoutFactoryTwo().CreateLayout(); }
	public Report BuildExtended11() { throw new AppException(StringTable.Get(916910481)); }
	public Report BuildExtended18() { throw new AppException(StringTable.Get(916910526)); }
	public Report BuildExtended25() { return new FifthGridFactory().CreateFifthGrid(); }
	public Report BuildExtended5() { return new ScreenBuilderOne().CreateScreenOne(); }
	public Report BuildExtended12() { throw new AppException(StringTable.Get(916910617)); }
	public Report BuildExtended19() { throw new AppException(StringTable.Get(916910786)); }
	/// <summary>
	/// Each of the three dialog entries uses its own factory type but the same CreateDialog method
	/// name.
	/// </summary>
	public Report BuildExtended26() { return new FirstDialogFactory().CreateDialog(); }
	public Report BuildExtended6() { return new ScreenBuilderThree().CreateScreenThree(); }
	public Report BuildExtended13() { throw new AppException(StringTable.Get(916910762)); }
	public Report BuildExtended20() { throw new AppException(StringTable.Get(916910920)); }
	public Report BuildExtended27() { return new SecondDialogFactory().CreateDialog(); }
	public Report BuildExtended7() { return new ScreenBuilderTwo().CreateScreenTwo(); }
	public Report BuildExtended14() { throw new AppException(StringTable.Get(916910891)); }
	public Report BuildExtended21() { return new FirstGridFactory().CreateFirstGrid(); }
	public Report BuildExtended28() { return new ThirdDialogFactory().CreateDialog(); }
	/// <summary>
	/// None of the extended reduced entries throws here; any failure can only come from the builder
	/// being called.
	/// </summary>
	public Report BuildExtendedReduced1() { return new FilterPresetFactory().CreateDefaultFilter(); }
	public Report BuildExtendedReduced2() { return new LayoutBuilder2().BuildLayout(); }
	public Report BuildExtendedReduced3() { return new DefaultLayoutBuilder().BuildDefaultLayout(); }
	public Report BuildExtendedReduced4() { return new ExtendedLayoutBuilder().BuildExtendedLayout(); }
	public Report BuildExtendedReduced5() { return new ReportBuilder2().BuildReport(); }
	public Report BuildExtendedReduced6() { return new ExtendedReportBuilder().BuildExtendedReport(); }
	public Report BuildExtendedReduced7() { return new PrimaryReportFactory().CreatePrimaryReport(); }
	public Report BuildExtendedReduced8() { return new ItemGroupFactory().BuildItemGroup(); }
	public Report BuildExtendedReduced9() { return new SecondaryReportFactory().CreateSecondaryReport(); }
	public Report BuildExtendedReduced10() { return new CombinedListFactory().BuildCombinedList(); }
	/// <summary>
	/// ExtendedListFactory is created and dropped within the call, which leaves this class without
	/// instance state.
	/// </summary>
	public Report BuildExtendedReduced11() { return new ExtendedListFactory().BuildExtendedList(); }
}
