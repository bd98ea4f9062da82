/// <summary>
/// The id base of the reports the first catalog's second kind loads; the builder files name it
/// several ways.
/// </summary>
public sealed class CommandIds
{
    public static int Base = 14000;
    public static int BaseId { get { return Base; } }
    public static int PanelBase { get { return Base; } }
    public static int tt { get { return Base; } }
}
