using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// Builds three fixed tables. Each has one section of seven layers, and each layer has three
/// primary cells with empty second and third texts.
/// </summary>
public sealed class TableFactory2
{
    public TableFactory2()
    {
    }
    public Report CreateFirstTable()
    {
        // The report name and label are the same string. The id is CommandIds.Base + 10 here, + 11 and + 12
        // for the next two tables.
        Report report = new Report(StringTable.Get(916908380), CommandIds.Base + 10);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916908380));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        // Columns 2 with Mode 1 is what all three tables in this class set; the three differ only in
        // name, id and cell values.
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }
    public Report CreateSecondTable()
    {
        Report report = new Report(StringTable.Get(916908394), CommandIds.Base + 11);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916908394));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }
    public Report CreateThirdTable()
    {
        Report report = new Report(StringTable.Get(916908408), CommandIds.Base + 12);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916908408));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }
}
