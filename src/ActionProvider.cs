/// <summary>
/// Source reports: the layouts of LayoutFactory moved up three semitones and a staff step.
/// </summary>
public sealed class ActionProvider
{
    private static Report Layout(int kind)
    {
        return new PanelFactory().Build(new LayoutFactory().CreateLayout(kind), 3, 1, null);
    }

    public Report GetFirst() { return Layout(0); }
    public Report GetSecond() { return Layout(1); }
    public Report GetThird() { return Layout(2); }
}
