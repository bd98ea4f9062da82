/// <summary>
/// A round body (the ball and the posts): a centre and two radii. Width and height are the radii,
/// and the position is the centre.
/// </summary>
public sealed class BoxShape : DataSource
{
    private PointD center;
    private double radiusX;
    private double radiusY;

    public double GetWidth()
    {
        return this.radiusX;
    }

    public void SetWidth(double value)
    {
        this.radiusX = value;
    }

    public double GetHeight()
    {
        return this.radiusY;
    }

    public void SetHeight(double value)
    {
        this.radiusY = value;
    }

    public PointD GetCenter()
    {
        return this.center;
    }

    public void SetCenter(PointD value)
    {
        this.center = value;
    }

    public PointD GetPosition()
    {
        return this.center;
    }

    public void SetPosition(PointD value)
    {
        this.center = value;
    }

    public double GetHalfWidth()
    {
        return this.radiusX;
    }

    public double GetHalfHeight()
    {
        return this.radiusY;
    }

    public double GetRadiusX()
    {
        return this.radiusX;
    }

    public double GetRadiusY()
    {
        return this.radiusY;
    }

    public override DataSource Clone()
    {
        BoxShape copy = new BoxShape();
        copy.Name = this.Name;
        copy.center = this.center;
        copy.radiusX = this.radiusX;
        copy.radiusY = this.radiusY;
        return copy;
    }
}
