/*
 * Builds fixed report content in code: each report gets four sections of rows (Layer objects)
 * filled with Cell objects, and every text value except string.Empty is fetched from
 * StringTable.Get by a numeric key. CreateReport is the entry point. It maps an integer 0, 1 or 2
 * to a message code and to one of the three BuildLayout methods, creates the Report, and lets that
 * method append its sections. It then runs AddSecondaryCells over every row present, and sets Mode
 * and the title only after all content is in place. ReportBuilder keeps no state of its own, so
 * all data moves through the Report argument.
 */
using System;


/// <summary>
/// The class declares no fields, so one instance can build any number of reports, and calls never
/// affect each other except through the Report they are given. The three BuildLayout methods are
/// public and can be called on their own. Called that way, neither the secondary cells nor Mode and
/// the title are applied, because only CreateReport does those steps.
/// </summary>
public sealed class ReportBuilder
{
    /// <summary>
    /// Empty because there is nothing to initialize; the class has no fields.
    /// </summary>
    public ReportBuilder()
    {
    }

    /// <summary>
    /// Appends four sections to report.Sections after any that are already there. Nothing is cleared
    /// first, so calling this twice on the same report gives eight sections. report and its Sections
    /// must be non-null, because both are dereferenced without a check. All three layouts use the
    /// same four header texts in the same order. Sections one and three share one header style and
    /// sections two and four the other. The first two sections share one body style and the last
    /// two another.
    /// </summary>
    public void BuildLayoutA( Report report )
    {
        // Section one of layout A: the section key, Heading, Columns = 2 and Body are all set
        // before any row is added. Its eight rows hold two to four cells each. Section three later
        // starts with these same eight rows written out again cell for cell, so a change here must
        // also be made there for the two sections to stay alike.
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912411);
        section.Columns = 2;
        section.Body = StringTable.Get(916908308);

        // Each row gets a fresh Layer. layer is reused only as a variable: every block assigns a new
        // instance before setting anything on it, so earlier rows already added to the section are
        // never touched again.
        Layer layer = new Layer();
        // Each primary Cell here takes two table strings and string.Empty as its third value, and
        // in this file a cell is told apart by that key pair. AddPrimary appends, so the call
        // order is the left-to-right order of the row. A pair may occur twice in one row, as
        // 916912462 with 916912577 does in the second and third positions.
        layer.AddPrimary(new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get(916912577), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        // AddLayer comes only after all of a row's cells have been added. Rows go into the section
        // in call order, so moving one of these blocks moves the row.
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Rows two to four form a chain. Row three is a new first cell, 916912305 with 916912601,
        // followed by all of row two. Row four is 916912625 with 916912609, followed by row
        // three's first cell. Layout B repeats these three rows exactly as its rows five to seven.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get(916912601), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        // Row five uses the same four cells as row one, in another order: 916912298, 916912483,
        // and 916912462 twice. Row eight has row one's cells in reverse order. Each row builds its
        // own Cell objects, so editing one of these rows does not change the others.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        // Row seven is row six without its first cell, leaving the 916912476 and 916912483 cells
        // in the same order.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // section is reassigned right after this call, so each of the four sections added by this
        // method is a separate Section instance.
        report.Sections.AddSection(section);


        // Section two has eight rows of one cell each. Its eight key pairs are exactly the
        // different pairs used in section one, each listed once. Only the first and last rows have
        // a bold cell.
        section = new Section(StringTable.Get(916912534));
        section.Heading = StringTable.Get(916912549);
        section.Columns = 2;
        section.Body = StringTable.Get(916908308);

        layer = new Layer();
        // cellPart is reused for every cell that needs a flag or Span set before it is added. It
        // is always given a new Cell first, so the flag lands only on that one cell. Plain cells
        // are passed to AddPrimary inline instead.
        Cell cellPart = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section three sets Columns before Heading, the reverse of sections one and two, and
        // takes the second body key. Its first eight rows equal section one's rows. Ten rows that
        // appear only in this section follow, for eighteen in all.
        section = new Section(StringTable.Get(916912560));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916908312);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get(916912601), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Row nine is the first of the added rows and the only row in this layout given a Depth,
        // 18, and a Title, both set before any cell. It is also the only row here with five cells.
        // The first cell carries Span = 4 and the last is the marked one, so Span and the mark sit
        // on different cells.
        layer = new Layer();
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        cellPart = new Cell( StringTable.Get(916912762), StringTable.Get(916912441), string.Empty );
        cellPart.Span = 4;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        // markedCell, like cellPart, only holds a cell whose flag is set before it is added. In
        // this section exactly one cell is marked in each of rows nine, twelve, fifteen and
        // eighteen, every third row from the first added one. No other row here has a marked cell.
        Cell markedCell = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        section.AddLayer(layer);

        // Rows nine to fourteen, sixteen and eighteen all end with the 916912298 and 916912441
        // cell. Rows fifteen and seventeen end with 916912483 and 916912585 instead.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912640), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913361), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // In this layout the 916912305 and 916912601 cell is marked only in this row. A cell with
        // the same second key but first key 916912512 comes two places after it.
        layer = new Layer();
        markedCell = new Cell( StringTable.Get(916912305), StringTable.Get(916912601), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912512), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912312), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913256), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912677), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        markedCell = new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912683), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916911945), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        markedCell = new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section four is the only section set IsLocked, here and in the other two layouts. Its
        // first eight rows repeat section two's cells in the same order, both bold flags included.
        // Five rows set IsSelectable = false follow them.
        section = new Section(StringTable.Get(916912662));
        section.Columns = 2;
        section.IsLocked = true;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916908312);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        // Each of the five non-selectable rows holds one cell whose key pair also opens an added
        // row of section three: rows nine, eleven, thirteen, fifteen and eighteen, in that order.
        // The 916912762 cell is added here without Span = 4. Only the last of the five, the
        // 916912476 cell, is marked, as it is where it opens row eighteen.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912762), StringTable.Get( 916912441 ), string.Empty ) );
        // In this layout IsSelectable is set after the cell is added, and in B and C before it. In
        // both orders it is set before AddLayer hands the layer to the section.
        layer.IsSelectable = false;
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913361), StringTable.Get( 916912593 ), string.Empty ) );
        layer.IsSelectable = false;
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912312), StringTable.Get( 916912609 ), string.Empty ) );
        layer.IsSelectable = false;
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912677), StringTable.Get( 916912577 ), string.Empty ) );
        layer.IsSelectable = false;
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty );
        cellPart.IsMarked = true;
        layer.AddPrimary( cellPart );
        layer.IsSelectable = false;
        section.AddLayer(layer);

        // This is the fourth and last section added. The method returns nothing, and its only
        // result is the four sections appended to report.Sections.
        report.Sections.AddSection(section);
    }

    /// <summary>
    /// Builds four sections with the same headers, styles, column count and compact flag as
    /// BuildLayoutA, in the same order. It appends without clearing and needs a non-null report in
    /// the same way. CreateReport uses it for code 1.
    /// </summary>
    public void BuildLayoutB( Report report )
    {
        // Section one of layout B has eight rows, and its section settings match layout A's
        // section one. Only rows five to seven share whole rows with layout A. Rows one to four
        // and eight include cells that layout A does not use.
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912411);
        section.Columns = 2;
        section.Body = StringTable.Get(916908308);
        Layer layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        // The first key 916912298 comes with second key 916912585 here and with 916912441 in the
        // last cell. In this layout the same first key therefore forms two different cells, and
        // matching cells by first key alone would merge them.
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        // Row three is row two without its first cell, the same shape as rows six and seven of
        // layout A.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        // Rows one, four and eight hold the same four cells, each in its own order: 916912268,
        // 916912462 and the two 916912298 cells.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);

        // Section two has eight single-cell rows, each with a pair that also occurs in section
        // one. The 916912298 cell paired with 916912585 is not among them. Only the fourth row,
        // the 916912298 and 916912441 cell, is set bold.
        section = new Section(StringTable.Get(916912534));
        section.Heading = StringTable.Get(916912549);
        section.Columns = 2;
        section.Body = StringTable.Get(916908308);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        // cellPart is first declared here, because this is the first place this layout sets a flag
        // on a cell; later sections reuse it.
        Cell cellPart = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section three starts with section one's eight rows again, identical cell for cell. It
        // then adds ten rows of its own, eighteen in all, the same counts as layout A.
        section = new Section(StringTable.Get(916912560));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916908312);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        // As in layout A, the first added row, row nine, is the only row with Depth 18 and that
        // Title key. Here it holds four cells with no Span, and its third cell, a 916912268 cell,
        // is the marked one.
        layer = new Layer();
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        layer.AddPrimary( new Cell( StringTable.Get(916912741), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        cellPart = new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty );
        cellPart.IsMarked = true;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        // Of the added rows in this section, rows nine, twelve, thirteen and sixteen each have
        // exactly one marked cell, and rows ten, eleven, fourteen, fifteen, seventeen and eighteen
        // have none.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912822), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916908920), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty );
        cellPart.IsMarked = true;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Row thirteen has the same five cells, Span and mark as layout A's Depth row, but no
        // Depth or Title. It and the five rows after it match layout A's added rows nine to
        // fourteen cell for cell.
        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912762), StringTable.Get(916912441), string.Empty );
        cellPart.Span = 4;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        Cell markedCell = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912640), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913361), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        markedCell = new Cell( StringTable.Get(916912305), StringTable.Get(916912601), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912512), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912312), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913256), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section four is locked. It has eight single-cell rows with the same key pairs, in the
        // same order, as section two, then five rows set IsSelectable = false.
        section = new Section(StringTable.Get(916912662));
        section.Columns = 2;
        section.IsLocked = true;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916908312);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        // The five non-selectable cells carry, in order, the key pairs that open section three's
        // added rows nine, eleven, thirteen, fifteen and seventeen. None is marked, and the
        // 916912762 cell has no Span here.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912741), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916908920), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912762), StringTable.Get( 916912441 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916913361), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912312), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);
    }

    /// <summary>
    /// This is the largest of the three layouts. Sections one and two have fifteen rows each,
    /// section three has thirty-five, and section four has fifteen selectable rows followed by ten
    /// that are not. CreateReport uses it for code 2.
    /// </summary>
    public void BuildLayoutC( Report report )
    {
        // Section one of layout C has fifteen rows. It opens with a two-cell row of pairs,
        // 916912237 and 916912229, that the other two layouts do not use. Its rows ten to twelve
        // match layout A's rows six to eight.
        Section section = new Section(StringTable.Get(916912355));

        section.Heading = StringTable.Get(916912411);
        section.Columns = 2;
        section.Body = StringTable.Get(916908308);
        Layer layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912237), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912229), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        // Rows two, five and nine hold the same four cells in different orders: 916912268,
        // 916912462, and the 916912298 cell with each of its two second keys.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Rows thirteen to fifteen repeat the shape of rows six to eight: the same cell counts and
        // the same second keys in each position. Their first keys differ: 916912504, 916912946 and
        // 916912953 take the place of 916912283, 916912305 and 916912625, and 916912483 takes the
        // place of 916912298.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912953), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section two has fifteen single-cell rows whose pairs all occur in section one, and its
        // fifth and twelfth rows are set bold. Section four repeats these fifteen rows exactly.
        section = new Section(StringTable.Get(916912534));
        section.Heading = StringTable.Get(916912549);
        section.Columns = 2;
        section.Body = StringTable.Get(916908308);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912237), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        Cell cellPart = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912953), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section three's first fifteen rows match section one's except rows nine and fifteen.
        // Twenty added rows follow, for thirty-five in all.
        section = new Section(StringTable.Get(916912560));
        section.Columns = 2;
        section.Heading = StringTable.Get(916912411);
        section.Body = StringTable.Get(916908312);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912237), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912229), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        // Row nine here is not section one's row nine. It holds 916912462, the 916912483 cell,
        // 916912462 again and the 916912298 cell, the same row as layout A's row five.
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        // Row fifteen differs from section one's row fifteen in its second keys. Here 916912953
        // comes with 916912593 and 916912946 with 916912441, where section one pairs them with
        // 916912609 and 916912601.
        layer.AddPrimary( new Cell( StringTable.Get(916912953), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Row sixteen, the first added row, is the only row in this layout with Depth 18 and the
        // Title key. It has three cells and none of them is marked, unlike the Depth rows of
        // layouts A and B.
        layer = new Layer();
        layer.Depth = 18;
        layer.Title = StringTable.Get(916912734);
        layer.AddPrimary( new Cell( StringTable.Get(916912861), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913198), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912237), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Rows eighteen to twenty-one have the same cells and marks as layout B's added rows nine
        // to twelve. The Depth and Title that B sets on the first of those rows are not set on any
        // of these.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912741), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        cellPart = new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty );
        cellPart.IsMarked = true;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912822), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916908920), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912276), StringTable.Get( 916912632 ), string.Empty );
        cellPart.IsMarked = true;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Rows twenty-two to thirty-one follow layout A's added rows nine to eighteen cell for
        // cell, Span and marks included. The one exception is row twenty-nine, which opens with
        // 916913001 where A has 916912683. A's Depth and Title are not set here.
        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912762), StringTable.Get(916912441), string.Empty );
        cellPart.Span = 4;
        layer.AddPrimary( cellPart );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        Cell markedCell = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912640), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913361), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        markedCell = new Cell( StringTable.Get(916912305), StringTable.Get(916912601), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912512), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912312), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913256), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912677), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        markedCell = new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916913001), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916911945), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        markedCell = new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        // Rows thirty-two to thirty-five repeat the shape of rows twenty-two to twenty-five, with
        // some first keys changed. They have the same cell counts, the same second keys position
        // by position, Span on the first cell of the five-cell row, and the marks in the same
        // places.
        layer = new Layer();
        // The cell stored in markedCell here gets only Span = 4 and is not marked; the marked cell
        // of this row is lastCell, the fifth one.
        markedCell = new Cell( StringTable.Get(916912690), StringTable.Get(916912441), string.Empty );
        markedCell.Span = 4;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        Cell lastCell = new Cell( StringTable.Get(916912298), StringTable.Get(916912441), string.Empty );
        lastCell.IsMarked = true;
        layer.AddPrimary( lastCell );
        section.AddLayer(layer);

        // Row thirty-three pairs the 916912696 cell with the 916912483 and 916912441 cell, the
        // same pair that closes the next two rows.
        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912696), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916911939), StringTable.Get( 916912593 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        markedCell = new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty );
        markedCell.IsMarked = true;
        layer.AddPrimary( markedCell );
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        // This third cell's first key, 916912195, is the key AddSecondaryCells uses for the first
        // secondary cell of every row. Here it forms a primary cell paired with 916912601.
        layer.AddPrimary( new Cell( StringTable.Get(916912195), StringTable.Get( 916912601 ), string.Empty ) );
        layer.AddPrimary( new Cell( StringTable.Get(916912483), StringTable.Get(916912441), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);


        // Section four is locked, with IsLocked set before Columns. Its first fifteen rows equal
        // section two's, bold flags included, and ten rows with IsSelectable = false follow.
        section = new Section(StringTable.Get(916912662));
        section.IsLocked = true;
        section.Columns = 2;
        section.Heading = StringTable.Get(916912549);
        section.Body = StringTable.Get(916908312);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912237), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912268), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912290), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912276), StringTable.Get(916912632), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912298), StringTable.Get( 916912441 ), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912283), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912305), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912625), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912462), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912469), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912476), StringTable.Get( 916912632 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        cellPart = new Cell( StringTable.Get(916912483), StringTable.Get( 916912585 ), string.Empty );
        cellPart.IsBold = true;
        layer.AddPrimary( cellPart );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912504), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912946), StringTable.Get( 916912601 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.AddPrimary( new Cell( StringTable.Get(916912953), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        // The ten non-selectable cells carry, in order, the key pairs that open every second added
        // row of section three, from row sixteen to row thirty-four. No Span or mark is set on
        // them here, although the 916912762 and 916912690 cells carry Span = 4 in section three.
        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912861), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912741), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916908920), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912762), StringTable.Get( 916912441 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916913361), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912312), StringTable.Get( 916912609 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912677), StringTable.Get( 916912577 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916911945), StringTable.Get( 916912617 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916912690), StringTable.Get( 916912441 ), string.Empty ) );
        section.AddLayer(layer);

        layer = new Layer();
        layer.IsSelectable = false;
        layer.AddPrimary( new Cell( StringTable.Get(916911939), StringTable.Get( 916912593 ), string.Empty ) );
        section.AddLayer(layer);

        report.Sections.AddSection(section);
    }
    /// <summary>
    /// Builds a report for codes 0, 1 and 2 only, with BuildLayoutA, BuildLayoutB and BuildLayoutC
    /// respectively, then AddSecondaryCells, and the same title string. Besides the layout, the
    /// message code given to the Report constructor differs: it works out as MessageCodes.Base + 19 + code: 0 gives Base + 19, 1 gives
    /// Base + 20 and 2 gives Base + 21. Any other value, negative ones included, returns null with
    /// nothing built, so callers must check the result before using it.
    /// </summary>
    public Report CreateReport( int variant )
    {
        // report stays null until one of the three branches assigns it. A variant outside 0 to 2
        // leaves through the else branch without constructing any Report.
        Report report = null;

        // Each branch keeps the same order: construct, build the sections, then call
        // AddSecondaryCells. The order matters because AddSecondaryCells only visits rows that
        // exist when it runs, so calling it before the builder would leave the built rows without
        // secondary cells.
        if( variant == 0 )
        {
            report = new Report(StringTable.Get(916907241), MessageCodes.Base + 19);
            BuildLayoutA(report);
            AddSecondaryCells(report);
        }
        else if( variant == 1 )
        {
            // Only the message code and the builder differ from the branch above; the title key
            // and the AddSecondaryCells call are the same.
            report = new Report(StringTable.Get(916907241), MessageCodes.Base + 20);
            BuildLayoutB(report);
            AddSecondaryCells(report);
        }
        else if (variant == 2)
        {
            report = new Report(StringTable.Get(916907241), MessageCodes.Base + 21);
            BuildLayoutC(report);
            AddSecondaryCells(report);
        }
        else
        {
            // Returning here skips Mode and SetTitle below. Those are applied only to a report
            // that already holds its sections and secondary cells.
            return null;
        }

        // Every path that reaches this line has assigned report in one of the three branches above,
        // so report is not null here. Mode and the title are set after the content, not before.
        report.Mode = 1;
        // SetTitle takes key 916907137, not the 916907241 given to the constructor, so the report
        // gets two different table strings.
        report.SetTitle(StringTable.Get(916907137));
        // For variant 1, for example, the returned report has layout B's four sections appended,
        // 47 rows, each row with the two secondary cells, plus Mode 1 and the SetTitle string.
        return report;
    }

    /// <summary>
    /// Appends two secondary cells to every row of every section in the report, without checking
    /// IsLocked or IsSelectable, so locked sections and non-selectable rows get them too. Unlike
    /// primary cells, both carry string.Empty as their second and third values and only a table
    /// string as the first.
    /// </summary>
    private void AddSecondaryCells( Report report )
    {
        // Both cells are created once, before the loops, and the same two Cell values are passed
        // to every row rather than new ones per row.
        Cell first = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        Cell second = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);

        // Sections are visited by index from 0 up to CountSections() - 1, with the count read
        // again on each test. For the sections a builder adds, layout A gives 8 + 8 + 18 + 13 = 47
        // rows and so 94 AddSecondary calls. Layout B also gives 47 rows. Layout C gives 15 + 15 +
        // 35 + 25 = 90 rows and 180 calls.
        for( int i = 0; i < report.Sections.CountSections(); i++ )
        {
            // GetSection(i) is called once for the loop bound on every test and twice more per
            // row. A section with no layers is passed over because the first test already fails.
            for( int j = 0; j < report.Sections.GetSection(i).LayerCount(); j++ )
            {
                // first is added before second on each row, so the two secondary cells always come
                // in the same order.
                report.Sections.GetSection(i).GetLayer(j).AddSecondary(first);
                report.Sections.GetSection(i).GetLayer(j).AddSecondary(second);
            }
        }
    }
}
