/// <summary>
/// Builds a report from maxpts. A RequestBuilder first produces a base report, and four cells are
/// prepared whose first argument comes from StringTable and whose other two are empty. A
/// PanelFactory then combines the base report, a count, a step and those cells. The id set on the
/// result depends on maxpts. After that, the key, Mode and title are set on whichever report was
/// built.
/// </summary>
public sealed class ReportFactory
{
    public Report CreateReport(int maxpts)
    {
        RequestBuilder builder = new RequestBuilder();
        Report baseReport = builder.Build(maxpts);
        // One cell array serves every maxpts branch, so changing a cell here affects all of them.
        Cell[] cells = new Cell[4];
        cells[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
        cells[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
        PanelFactory panelFactory = new PanelFactory();
        Report report = null;
        int count = 4;
        int step = 2;
        // maxpts must be 0, 1 or 2. Any other value leaves report null, so the first SetKey call
        // below throws NullReferenceException.
        if (maxpts == 0)
        {
            report = panelFactory.Build(baseReport, count, step, cells, maxpts);
            report.SetId(MessageCodes.Base + 115);
        }
        else if (maxpts == 1)
        {
            // Only the maxpts 1 branch changes count and step. Branches 0 and 2 pass the defaults
            // of 4 and 2.
            count = -8;
            step = -5;
            report = panelFactory.Build(baseReport, count, step, cells, maxpts);
            report.SetId(MessageCodes.Base + 116);
        }
        else if (maxpts == 2)
        {
            report = panelFactory.Build(baseReport, count, step, cells, maxpts);
            report.SetId(MessageCodes.Base + 117);
        }
        // Key, Mode and title are set after the branch, so they overwrite whatever
        // PanelFactory.Build may have assigned, for all three valid maxpts values.
        report.SetKey(StringTable.aln(916907019));
        report.Mode = 1;
        report.SetTitle(StringTable.aln(916907042));

        return report;
    }
}
