/// <summary>
/// Builds a report with one locked two-column section entirely from fixed data: 15 hidden
/// single-cell layers followed by 48 layers of four cells each, all labelled with StringTable
/// texts. The header, the section settings and the hidden layers use the same text ids in the same
/// order as CreatePrimaryReport. Nothing is copied from other reports, so the section always ends
/// up with 63 layers. The four-cell layers are marked not selectable instead of hidden, and the
/// section is added to the report only after its last layer.
/// </summary>
public sealed class SecondaryReportFactory
{

	public SecondaryReportFactory()
	{
		return;
	}

	public Report CreateSecondaryReport()
	{
		// Unlike the primary report, this one passes the same text id as both the constructor name
		// and the title. Its offset of 37 from TimeoutLimits.Base differs from the primary
		// report's 35, so the two reports never get the same value.
		Report report = new Report(StringTable.Get(916906719), TimeoutLimits.Base + 37);
		// Mode and the section settings below carry the same values as in CreatePrimaryReport;
		// editing them here leaves the primary report unchanged.
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916906719));
		Section section = new Section(string.Empty);
		// The heading uses text id 916912370, as the primary report's section does, while the name
		// passed to Section and Body both stay empty.
		section.Heading = StringTable.Get(916912370);
		section.Body = string.Empty;
		section.Columns = 2;
		section.IsLocked = true;
		// Hidden layers at indexes 0 to 14 each hold one cell and have IsVisible set to false;
		// their ids match the primary report's hidden layers one for one, in the same order.
		Layer layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
		section.AddLayer(layer);
		// This is index 14, the last hidden layer. Of the 15 hidden ids, 13 reappear in the
		// four-cell rows below; only 916912237 (index 0) and this one, 916912953, are used nowhere
		// else.
		layer = new Layer();
		layer.IsVisible = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
		section.AddLayer(layer);
		// From index 15 on, 48 layers follow, each with four cells and IsSelectable set to false;
		// IsVisible is never set on them, so they keep whatever default Layer gives it. Row n of
		// these sits at section index n + 14. The count of 15 layers before them equals the skip
		// that CreatePrimaryReport uses when it copies from other reports' first sections.
		layer = new Layer();
		layer.IsSelectable = false;
		// Every Cell in this method gets a StringTable text as its first argument and string.Empty
		// for the other two, so only the first argument differs from cell to cell. Row 1 (index
		// 15) starts with 916912861, which leads only rows 1 and 25; 916913198 leads only rows 13
		// and 37, so these lead rows sit at indexes 15, 27, 39 and 51, twelve apart.
		layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 2, index 16, uses only ids of hidden layers, namely those at indexes 1, 3, 5 and 7.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 3, index 17, sets hidden id 916912305 among three ids that no hidden layer has:
		// 916912748, 916913244 and 916913256.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 6, index 20. Id 916912756 appears only in rows 6, 14, 25, 30 and 40, and each time
		// the next cell is 916912283.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 7, index 21, uses only hidden-layer ids, from indexes 4, 6, 8 and 10.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 8, index 22. Id 916913285 is used only here and in row 34 (index 48); both times it
		// is the last cell, right after 916913001.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 9, index 23, takes hidden-layer ids from indexes 5, 7, 9 and 11.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 10, index 24. Id 916912696 appears only here and in row 36 (index 50), both times as
		// the last cell, following 916912476.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 11, index 25. Id 916912201 is used in exactly four rows: 11, 21, 23 and 45, at
		// indexes 25, 35, 37 and 59.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 12, index 26. Its last cell, 916912946, is the only use in the four-cell rows of the
		// id from hidden layer 13.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 13, index 27, is twelve layers after row 1 and starts with 916913198, the second of
		// the two lead ids.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 16, index 30. Id 916912762 appears only in rows 1, 16 and 32, and 916912512 follows
		// it each time.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 17, index 31, uses only hidden-layer ids, from indexes 3, 5, 7 and 8.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 18, index 32. Each of the six uses of 916913256, in rows 3, 10, 18, 29, 34 and 44,
		// sits right after 916912305.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 19, index 33. Row 35 repeats this row's last three ids (916912512, 916912462,
		// 916912469) in the same order, shifted one place left, and ends with 916912483.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 22, index 36, takes hidden-layer ids from indexes 6, 8, 10 and 11.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 23, index 37, holds 916912677, which no other layer uses, and 916912690, which
		// recurs only as the last cell of row 47 (index 61).
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 24, index 38, takes hidden-layer ids from indexes 7, 9, 11 and 12.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 25, index 39, starts with the same two ids as row 1, 916912861 then 916912290, but
		// its last two cells differ.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 26, index 40, uses only hidden-layer ids, from indexes 1, 3, 4 and 6 in that order.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 28, index 42, takes hidden-layer ids from indexes 2, 4, 5 and 7.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 33, index 47, takes hidden-layer ids from indexes 5, 7, 8 and 10.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 37, index 51, starts with 916913198 like row 13; it is the last row led by either of
		// the two lead ids.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 41, index 55, takes hidden-layer ids from indexes 3, 4, 6 and 8.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 42, index 56. Id 916913250 is used only in rows 8, 27 and 42 (indexes 22, 41 and
		// 56), always directly after 916912640.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		section.AddLayer(layer);
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 47, index 61, holds the second and last use of 916912690, again as the final cell.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
		section.AddLayer(layer);
		// Row 48 is the last layer, at index 62, so the section holds 63 layers. Inserting a row
		// anywhere above shifts the index of every later layer by one. This row takes hidden-layer
		// ids from indexes 7, 8, 10 and 12.
		layer = new Layer();
		layer.IsSelectable = false;
		layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		section.AddLayer(layer);
		report.Sections.AddSection(section);
		return report;
	}

}
