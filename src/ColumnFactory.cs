using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// Builds three column tables from the first, second and third marker sets, all with the same seven
/// cell values. Only the source set, the title and the id differ, with ids CommandIds.Base + 103 to + 105.
/// </summary>
public sealed class ColumnFactory
{
    public ColumnFactory()
    {
    }
    public Report CreatePrimaryColumns()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[7];
        cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        cells[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
        cells[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
        cells[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
        // The arguments 1 and 0 go to the panel builder unchanged; the sorted tables below pass 3
        // and 2 with three cells instead.
        Report report = factory.Build(marker.GetFirstSet(), 1, 0, cells);
        // The title and label are set to the same string, as in every factory method of this file.
        report.SetTitle(StringTable.Get(916911967));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916911967));
        report.SetId(CommandIds.Base + 103);
        return report;
    }
    public Report CreateSecondaryColumns()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[7];
        cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        cells[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
        cells[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
        cells[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetSecondSet(), 1, 0, cells);
        report.SetTitle(StringTable.Get(916911980));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916911980));
        report.SetId(CommandIds.Base + 104);
        return report;
    }
    public Report CreateTertiaryColumns()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[7];
        cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
        cells[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
        cells[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
        cells[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetThirdSet(), 1, 0, cells);
        report.SetTitle(StringTable.Get(916911993));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916911993));
        report.SetId(CommandIds.Base + 105);
        return report;
    }
}
