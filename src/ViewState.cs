/// <summary>
/// A contact between two bodies: the point, the edge it lies on and the two bodies' indexes. A plain
/// holder with public fields and no constructor: IsEnabled is false and the indexes are 0 until assigned.
/// </summary>
public sealed class ViewState
{
    public PointD ContactPoint;
    public CommandPair Edge;
    public bool IsEnabled;
    public int FirstIndex;
    public int SecondIndex;
}
