/// <summary>
/// Builds the three fixed layouts. Each layout adds the same four sections, in the same order and
/// with the same constructor ids. Section one holds multi-cell rows. Section two has one
/// single-cell row for each distinct first-argument id used in section one. Section three repeats
/// section one's rows and then adds a tail that opens with a titled row. Section four has IsLocked set;
/// it repeats section two's rows and then adds rows that cannot be selected. The class has no
/// fields, so one instance can serve any number of calls.
/// </summary>
public sealed class LayoutFactory
{
    /// <summary>
    /// The empty body means no setup is needed. CreateLayout and the three fill methods can be
    /// called right after construction, in any order and any number of times. Each call reads and
    /// changes only the Report it is given or creates, so building one layout leaves nothing behind
    /// that alters the next.
    /// </summary>
    public LayoutFactory()
    {
    }
    /// <summary>
    /// Adds the four standard sections to report, with 8, 8, 18 and 13 rows (47 in all). The shared
    /// cells, Mode and SetTitle are left to CreateLayout, so a report filled only here lacks them. A null
    /// report throws NullReferenceException at the first report.Sections access, after section one is
    /// built but before anything is added.
    /// </summary>
    public void FillStandardLayout(Report report)
    {
        // Columns is 2 on every section in this file. Sections one and three share Heading, sections two and
        // four share the other Heading, and Body pairs sections one with two and three with four. The
        // three layouts keep this same pattern.
        Section section = new Section(StringTable.aln(916912355));
        section.Heading = StringTable.aln(916912411);
        section.Columns = 2;
        section.Body = StringTable.aln(916908308);
        // Each row is a new Layer. Once it has gone to section.AddLayer, the variable is pointed at a
        // fresh one and the old row is never touched again.
        Layer layer = new Layer();
        // In this layout each first-argument id always comes with the same second id: 916912283
        // with 916912441, 916912469 with 916912577, 916912504 with 916912585, 916912305 with
        // 916912593, 916912625 with 916912601, 916912462 with 916912609, 916912476 with 916912617
        // and 916912483 with 916912632. The compact and extended layouts do not keep the pairing
        // fixed, so there a cell's second id has to be read from its own call. Every row cell in
        // the file passes string.Empty as its third argument.
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        // Rows one, five and eight each hold 916912469 twice, and they are the only four-cell rows
        // of section one. In rows one and eight the two copies sit side by side; in row five
        // 916912504 separates them.
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Row two is 916912305 followed by 916912283. Row three puts 916912625 in front of those
        // same two cells, and row four pairs 916912462 with 916912625. From row one to row four,
        // each row's leading id is the id that stands second in the next row, so reordering one
        // row's cells shifts that pattern for its neighbour.
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Row four is the only row of section one that contains neither 916912283 nor 916912504.
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Row five uses the same four cells as row one, in a different order. Row eight, further
        // down, is row one reversed cell for cell.
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Row six starts the run 916912476, 916912483, 916912504. Row seven is row six without its
        // first cell, and row eight starts with row seven's second id, so the same leading-id
        // chain as rows one to four holds for rows six to eight.
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Row eight begins with 916912504 and ends with 916912283. Those are the two ids whose
        // cells carry IsBold in sections two and four.
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        // The section reaches the report only here, after all eight rows are in. From this call on
        // the code never touches this Section again, because the variable is reassigned to the
        // next section. The same build-then-AddSection order holds for every section in all three
        // layouts.
        report.Sections.AddSection(section);
        // One row per distinct id from section one: 8 ids, 8 rows. IsBold is set only on the first and
        // last rows here, and section four sets IsBold at the same two places.
        section = new Section(StringTable.aln(916912534));
        section.Heading = StringTable.aln(916912549);
        section.Columns = 2;
        section.Body = StringTable.aln(916908308);
        layer = new Layer();
        // The Cell is held in a variable only so that IsBold can be set before AddPrimary. Later
        // flagged cells reuse the same variable.
        Cell cell = new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        // Rows two to seven are plain one-cell rows. The order of the eight ids is written out by
        // hand, not derived from section one, and it is not the order in which the ids first
        // appear there, which would put 916912469 second. A new id in section one therefore needs
        // a row added by hand here and in section four. The bold flags stay on whichever cells are
        // built through the cell variable.
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // 916912469 fills six of section one's cells, more than any other id, yet it gets one row
        // here. Section two lists each distinct id once, however often that id is used.
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // The last row reassigns the cell variable. The first flagged Cell already sits in its
        // layer, so pointing the variable at a new Cell leaves that earlier row as it was.
        cell = new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // Section three opens with the same eight rows as section one, cell for cell. They are
        // built again through new Layer and Cell objects rather than taken from the first Section.
        // An edit to a section-one row therefore has to be repeated here by hand. The tail that
        // follows starts at the ninth row.
        section = new Section(StringTable.aln(916912560));
        section.Columns = 2;
        section.Heading = StringTable.aln(916912411);
        section.Body = StringTable.aln(916908312);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Title and Depth are set on this row alone, before any of its cells; no other Layer in
        // the file sets either one. Depth is 18 in all three layouts. Here and in the compact
        // layout that equals section three's final row count. The extended section three ends with
        // 35 rows, yet its titled row still gets 18, so the value is not taken from any count in
        // this code.
        layer.Depth = 18;
        layer.Title = StringTable.aln(916912734);
        // The only five-cell rows in this file each begin with a cell whose Span is 4, in all three
        // layouts.
        cell = new Cell(StringTable.aln(916907978), StringTable.aln(916912441), string.Empty);
        cell.Span = 4;
        layer.AddPrimary(cell);
        // After the Span cell come 916912305, 916912462 and 916912469, all from section one, and
        // then 916912640. That last cell shares the second id 916912441 with the leading
        // 916907978. The whole row, Span of 4 included, recurs unchanged in the compact and
        // extended tails, so the three copies stay equal only if all are edited together.
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912640), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Tail rows two to ten each start with an id that appears nowhere in sections one and two
        // and then reuse section-one ids. Each of them ends with 916912283 or 916912504. Only the
        // odd-numbered ones among them, together with the titled first row, come back as single
        // locked rows in section four.
        layer.AddPrimary(new Cell(StringTable.aln(916912043), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912512), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // This tail row holds two ids found nowhere else in the section, 916913250 and 916907984.
        // Both carry 916912601, the second id that 916912625 uses.
        layer.AddPrimary(new Cell(StringTable.aln(916913250), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916907984), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903937), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916908866), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916907337), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        // 916913001 is also the first argument of the first shared cell, which AddSharedCells
        // gives to every row. After CreateLayout this row therefore holds that id twice, once
        // through AddPrimary here and once through AddSecondary. The extended tail contains the
        // same row, with the same result.
        layer.AddPrimary(new Cell(StringTable.aln(916913001), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912037), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912201), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // The tail's last row ends with 916912283, like most tail rows. It is an even-numbered
        // tail row, so section four has no locked copy of it.
        layer.AddPrimary(new Cell(StringTable.aln(916913285), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // IsLocked is set only on this fourth section in every layout. Its first eight rows match
        // section two's rows, IsBold positions included.
        section = new Section(StringTable.aln(916912662));
        section.Columns = 2;
        section.IsLocked = true;
        section.Heading = StringTable.aln(916912549);
        section.Body = StringTable.aln(916908312);
        layer = new Layer();
        // Rows one to eight rebuild section two with new Cell objects. The bold flags are set
        // again here on cells of their own, because section two's cells are not reused.
        cell = new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        // These five rows repeat both ids of the leading cell of tail rows 1, 3, 5, 7 and 9 in
        // section three, in that order. When one of those tail rows changes, the matching row here
        // has to change with it. The copies here carry no Span.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916907978), StringTable.aln(916912441), string.Empty));
        // Here IsSelectable is set after the cell goes in; the compact and extended layouts set it
        // first. In every case it is set on the Layer before AddLayer, and that is the only order
        // the code uses. Rows one to eight of section four leave IsSelectable untouched.
        layer.IsSelectable = false;
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912512), StringTable.aln(916912593), string.Empty));
        layer.IsSelectable = false;
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903937), StringTable.aln(916912609), string.Empty));
        layer.IsSelectable = false;
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916907337), StringTable.aln(916912577), string.Empty));
        layer.IsSelectable = false;
        section.AddLayer(layer);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912201), StringTable.aln(916912617), string.Empty);
        // The only cell in this file with IsMarked set.
        cell.IsMarked = true;
        layer.AddPrimary(cell);
        layer.IsSelectable = false;
        section.AddLayer(layer);
        report.Sections.AddSection(section);
    }
    /// <summary>
    /// Compact layout: the same four sections, with 8, 8, 18 and 13 rows (47 in all). Unlike the
    /// standard layout, IsBold in sections two and four falls only on the fourth row. The five-cell Span
    /// row also sits fifth in the tail rather than first. A report filled only here gets no shared
    /// cells, Mode or SetTitle.
    /// </summary>
    public void FillCompactLayout(Report report)
    {
        Section section = new Section(StringTable.aln(916912355));
        section.Heading = StringTable.aln(916912411);
        section.Columns = 2;
        section.Body = StringTable.aln(916908308);
        Layer layer = new Layer();
        // Compact section one pairs 916912283 with two second ids, 916912585 and 916912441, so two
        // cells that share that first id are not interchangeable here. Row four below is this row
        // reversed cell for cell, and row eight is row four with its first two cells swapped.
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Row three is this row without its first cell, the same shrinking step as standard rows
        // six and seven.
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Rows five to seven are the standard layout's rows two to four, with the same ids in the
        // same order. They are written out again here, so the two layouts stay alike only if both
        // are edited.
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // Eight rows, one for each distinct id in section one. Only the fourth row, id 916912283,
        // has IsBold set.
        section = new Section(StringTable.aln(916912534));
        section.Heading = StringTable.aln(916912549);
        section.Columns = 2;
        section.Body = StringTable.aln(916908308);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // The cell variable is first declared at this fourth row, the first one in this method
        // that needs a flag. Of the two second ids that 916912283 has in section one, its row here
        // uses 916912441.
        Cell cell = new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // Section three repeats section one's eight rows cell for cell, built anew, before the
        // titled tail row.
        section = new Section(StringTable.aln(916912560));
        section.Columns = 2;
        section.Heading = StringTable.aln(916912411);
        section.Body = StringTable.aln(916908312);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        // Ten-row tail; the section ends with 18 rows. This titled row leads with a plain cell,
        // not a Span cell. The last six tail rows match the standard tail's first six, except that
        // the standard one carries Title and Depth.
        layer = new Layer();
        layer.Depth = 18;
        layer.Title = StringTable.aln(916912734);
        // Tail rows one to four each open with an id unused in sections one and two: 916907371,
        // 916909279, 916912756 and 916913244. After that they reuse section-one ids; 916912822 in
        // this row is the only other new id among them. Each of the four ends with 916912283,
        // paired with 916912585 in rows one and three and with 916912441 in rows two and four.
        layer.AddPrimary(new Cell(StringTable.aln(916907371), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912822), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916909279), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912756), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916913244), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // The five-cell row led by the Span = 4 cell is the fifth row of the tail.
        cell = new Cell(StringTable.aln(916907978), StringTable.aln(916912441), string.Empty);
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912640), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912043), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912512), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916913250), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916907984), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903937), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916908866), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // The first eight rows match section two, with IsBold again only on the fourth.
        section = new Section(StringTable.aln(916912662));
        section.Columns = 2;
        section.IsLocked = true;
        section.Heading = StringTable.aln(916912549);
        section.Body = StringTable.aln(916908312);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        // These five locked rows repeat both ids of the leading cell of compact tail rows 1, 3, 5,
        // 7 and 9, in that order, the same rule the other two layouts follow. The copy of
        // 916907978 carries no Span, and none of these cells sets IsMarked. A change to the
        // leading cell of one of those tail rows has to be made here as well.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916907371), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916912756), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916907978), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916912512), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916903937), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
    }
    /// <summary>
    /// Extended layout: the same four sections, with 15, 15, 35 and 25 rows (90 in all). The tail
    /// holds two five-cell Span rows. A report filled only here gets no shared cells, Mode or SetTitle.
    /// </summary>
    public void FillExtendedLayout(Report report)
    {
        Section section = new Section(StringTable.aln(916912355));
        section.Heading = StringTable.aln(916912411);
        section.Columns = 2;
        section.Body = StringTable.aln(916908308);
        Layer layer = new Layer();
        // Rows one to seven are the standard rows one to seven cell for cell, with second ids
        // unchanged and first ids swapped: 916912283 becomes 916912846, 916912469 becomes
        // 916912290, 916912504 becomes 916912283, 916912305 becomes 916912229, 916912625 becomes
        // 916912237, 916912462 becomes 916912268, 916912476 becomes 916912276 and 916912483
        // becomes 916912298. For example, standard row one, with first ids ending 283, 469, 469,
        // 504, turns into 846, 290, 290, 283 here.
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Rows nine to eleven are the standard rows two to four unchanged. Row twelve is the
        // compact layout's row eight, and rows thirteen to fifteen are the standard rows six to
        // eight. If any of those source rows is edited in its own layout, it has to be edited here
        // as well for the rows to stay equal.
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // Fifteen rows, one for each distinct id in section one. IsBold falls on rows 1, 8 and 15, and
        // section four uses the same positions.
        section = new Section(StringTable.aln(916912534));
        section.Heading = StringTable.aln(916912549);
        section.Columns = 2;
        section.Body = StringTable.aln(916908308);
        layer = new Layer();
        // Rows one to eight are standard section two's ids put through the same swap as section
        // one. Rows eight to fifteen are standard section two's ids as they are. Row eight serves
        // both runs, because 916912504, the last id of the first run, swaps to 916912283, which is
        // where standard section two starts. The bold rows 1, 8 and 15 are therefore the ends of
        // those two runs, and the second ids follow the standard pairs throughout.
        Cell cell = new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // This 916912283 carries 916912585, the second id that 916912504 has in the standard
        // layout and that the swap keeps. The standard and compact section twos pair 916912283
        // with 916912441.
        cell = new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // Section three starts with section one's fifteen rows again, cell for cell. The tail
        // after them begins with the titled row.
        section = new Section(StringTable.aln(916912560));
        section.Columns = 2;
        section.Heading = StringTable.aln(916912411);
        section.Body = StringTable.aln(916908312);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        // The tail has twenty rows, which brings section three to 35. Tail rows eleven to twenty
        // repeat the standard tail's ten rows cell for cell. The first of those repeated rows
        // keeps its Span of 4 but not the Title or Depth, which sit on this row instead.
        layer = new Layer();
        layer.Depth = 18;
        layer.Title = StringTable.aln(916912734);
        // Tail rows one to six follow standard tail rows one to six under the swap used in section
        // one. Each leading id, and each other id not drawn from section one, is replaced by a new
        // one. For instance, standard tail row two, 916912043 then 916912283, becomes 916903966
        // then 916912846. The Span cell here and 916903959 at the row's end both carry 916912441,
        // as their standard counterparts do.
        cell = new Cell(StringTable.aln(916908029), StringTable.aln(916912441), string.Empty);
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916903959), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903966), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912854), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // This row holds two new ids, 916903973 and 916907915, in the places where standard tail
        // row four has 916913250 and 916907984. All four of those ids carry 916912601.
        layer.AddPrimary(new Cell(StringTable.aln(916903973), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916907915), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903980), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903987), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Tail rows seven and nine repeat compact tail rows one and three. Tail rows eight and ten
        // repeat compact tail rows two and four, with 916912625 and 916912462 replaced by
        // 916912237 and 916912268, and the final 916912283 replaced by 916912846.
        layer.AddPrimary(new Cell(StringTable.aln(916907371), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912822), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916909279), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912756), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916913244), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912846), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // This second Span row opens the ten rows copied from the standard tail. The extended tail
        // thus has one Span cell at the start of each of its halves.
        cell = new Cell(StringTable.aln(916907978), StringTable.aln(916912441), string.Empty);
        cell.Span = 4;
        layer.AddPrimary(cell);
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912640), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912043), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912512), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916913250), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912593), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916907984), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916903937), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916908866), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916907337), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        // 916913001 appears here as a primary cell, and after AddSharedCells it appears again in
        // this same row as a secondary one.
        layer.AddPrimary(new Cell(StringTable.aln(916913001), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912037), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912601), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912201), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912577), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912504), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916913285), StringTable.aln(916912632), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912617), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912609), string.Empty));
        layer.AddPrimary(new Cell(StringTable.aln(916912283), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        // The first fifteen rows use the same first-argument ids, in the same order, as section
        // two, with IsBold on rows 1, 8 and 15.
        section = new Section(StringTable.aln(916912662));
        section.IsLocked = true;
        section.Columns = 2;
        section.Heading = StringTable.aln(916912549);
        section.Body = StringTable.aln(916908312);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912846), StringTable.aln(916912577), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912229), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912237), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912268), StringTable.aln(916912441), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912290), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912276), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912298), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912283), StringTable.aln(916912577), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912305), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912625), StringTable.aln(916912632), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912462), StringTable.aln(916912585), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912469), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912476), StringTable.aln(916912601), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.aln(916912483), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        cell = new Cell(StringTable.aln(916912504), StringTable.aln(916912577), string.Empty);
        cell.IsBold = true;
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        // These ten rows repeat both ids of the leading cell of tail rows 1, 3, …, 19 in section
        // three, in that order. The copies carry no Span.
        layer = new Layer();
        // As in the compact layout, each locked row sets IsSelectable before its cell goes in, and
        // always before AddLayer.
        layer.IsSelectable = false;
        cell = new Cell(StringTable.aln(916908029), StringTable.aln(916912441), string.Empty);
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916912854), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916903980), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        // This copy of 916907371 is the leading cell of tail row seven, a row that also opens the
        // compact tail.
        layer.AddPrimary(new Cell(StringTable.aln(916907371), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916912756), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        cell = new Cell(StringTable.aln(916907978), StringTable.aln(916912441), string.Empty);
        layer.AddPrimary(cell);
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916912512), StringTable.aln(916912593), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916903937), StringTable.aln(916912609), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916907337), StringTable.aln(916912577), string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary(new Cell(StringTable.aln(916912201), StringTable.aln(916912617), string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
    }
    /// <summary>
    /// Kind 0, 1 and 2 give the standard, compact and extended layouts. Any other value returns
    /// null without building anything, so callers must check the result. All three share the first
    /// Report argument, and the second is MessageCodes.Base + 28 + kind. For example, kind 2 gives
    /// Base + 30.
    /// </summary>
    public Report CreateLayout(int kind)
    {
        // It starts null. Each branch that reaches the shared steps at the end assigns it, and the
        // only path that does not assign it returns at once, so Mode and SetTitle are never
        // reached with null.
        Report report = null;
        // Only exact matches of 0, 1 and 2 build a report. Kind 3 or kind -1 fails all three tests
        // and reaches the return of null below. Each branch repeats the same three steps:
        // construct the report, fill it, then add the shared cells. Only the code offset and the
        // fill method change between branches.
        if (kind == 0)
        {
            // The report exists, with its first argument and code, before any section is built.
            // The fill method then adds sections through report.Sections. AddSharedCells has to
            // come after it, because it walks only the sections and rows present when it runs, so
            // rows added later would get no shared cells.
            report = new Report(StringTable.aln(916903994), MessageCodes.Base + 28);
            // FillStandardLayout receives the report created just above, so its null-report case
            // cannot arise on this path.
            this.FillStandardLayout(report);
            this.AddSharedCells(report);
        }
        else
        {
            if (kind == 1)
            {
                report = new Report(StringTable.aln(916903994), MessageCodes.Base + 29);
                this.FillCompactLayout(report);
                this.AddSharedCells(report);
            }
            else
            {
                // The test is inverted so that the unknown-kind exit comes before anything is
                // built. Kind 5, for example, leaves with null, and no Report object is ever
                // constructed.
                if (kind != 2)
                {
                    return null;
                }
                // Kind 2 reaches this line after failing the tests for 0 and 1 and passing the
                // kind != 2 check. Its report gets Base + 30 and then the extended rows.
                report = new Report(StringTable.aln(916903994), MessageCodes.Base + 30);
                this.FillExtendedLayout(report);
                this.AddSharedCells(report);
            }
        }
        // This is reached for kinds 0, 1 and 2 only, after the rows and shared cells are in place.
        // For kind 1, the report holds code Base + 29 and the 47 compact rows, each with three
        // secondary cells; then Mode 1 and the title are set here.
        report.Mode = 1;
        // Every kind gets the same title id, 916904145, and Mode 1. Only the code offset and the
        // rows tell the three reports apart.
        report.SetTitle(StringTable.aln(916904145));
        return report;
    }
    /// <summary>
    /// Gives every row of every section the same three secondary cells. It takes its bounds from
    /// the report as it stands, which is why CreateLayout calls it after the fill method. An empty
    /// report gets no calls, and a section with no rows is passed over. For the standard and
    /// compact layouts that makes 47 rows times three, or 141 AddSecondary calls; for the extended
    /// layout it makes 90 times three, or 270.
    /// </summary>
    private void AddSharedCells(Report report)
    {
        // The three cells are built once, before the loops, and these same three are passed to
        // every row; no new cells are made per row. Unlike row cells, whose second argument is
        // always an id, they pass string.Empty as both their second and third arguments.
        Cell first = new Cell(StringTable.aln(916913001), string.Empty, string.Empty);
        Cell second = new Cell(StringTable.aln(916912696), string.Empty, string.Empty);
        Cell third = new Cell(StringTable.aln(916913256), string.Empty, string.Empty);
        // The loop bounds are read again through CountSections() and LayerCount() on every pass
        // rather than stored. The section index runs from 0 to one less than the count.
        for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++)
            {
                // The three AddSecondary calls go to the same row one after another, so within a
                // row the shared cells arrive in the order first, second, third. Rows are visited
                // section by section, each section from its row 0 upward, and each row is fetched
                // again through GetSection and GetLayer for each call.
                report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).AddSecondary(first);
                report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).AddSecondary(second);
                report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).AddSecondary(third);
            }
        }
    }
}
