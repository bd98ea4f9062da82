/// <summary>
/// The id base of the reports the first catalog's first kind loads; the builder files name it
/// several ways.
/// </summary>
public sealed class MessageCodes
{
    public static int Base = 13000;
    public static int PageBase { get { return Base; } }
    public static int PanelBase { get { return Base; } }
    public static int aba { get { return Base; } }
}
