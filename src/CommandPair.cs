/// <summary>
/// Holds two points, Left and Right; the constructor assigns them in argument order.
/// </summary>
public struct CommandPair
{
    public PointD Left;
    public PointD Right;

    public CommandPair(PointD point, PointD point2)
    {
        this.Left = point;
        this.Right = point2;
    }
}
