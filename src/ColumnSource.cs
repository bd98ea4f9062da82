/// <summary>
/// Source reports: the pages of PageBuilder moved up a semitone and a staff step.
/// </summary>
public sealed class ColumnSource
{
    private static Report Page(int index)
    {
        return new PanelFactory().Build(new PageBuilder().CreatePage(index), 1, 1, null);
    }

    public Report CreateFirstReport() { return Page(0); }
    public Report CreateSecondReport() { return Page(1); }
    public Report CreateThirdReport() { return Page(2); }
}
