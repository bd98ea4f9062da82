/// <summary>
/// Mutable value type. new PointD() and Empty() both give (0, 0).
/// </summary>
public struct PointD
{
    public double X;
    public double Y;

    public PointD(double x, double y)
    {
        X = x;
        Y = y;
    }
    public static PointD Empty()
    {
        return new PointD();
    }
}
