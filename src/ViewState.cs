/// <summary>
/// A plain holder with public fields and no constructor. Every field starts at its default, so
/// IsEnabled is false and Limit and Offset are 0 until assigned.
/// </summary>
public sealed class ViewState
{
    public PointD Context;
    public CommandPair Provider; 
    public bool IsEnabled;
    public int Limit;
    public int Offset;
}
