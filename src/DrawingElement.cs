using System.Drawing;

/// <summary>
/// A paddle: a rectangular polygon body in the simulation, with its colours, its move and dash
/// speeds and its power-up factors and countdowns. The simulation moves the polygon's points, so
/// the location is read back from them.
/// </summary>
public sealed class DrawingElement
{
    private readonly Series document = new Series(new PointCluster());
    private SizeF size;
    public double MoveSpeed;
    public double DashSpeed;
    public float SpeedFactor = 1f;
    public int SpeedCountdown;
    public float HeightFactor = 1f;
    public float HeightCountdown;
    public Color ColorNormal;
    public Color ColorBrillo;

    public DrawingElement()
    {
        this.Place(new PointD(), new SizeF());
    }

    public Series Body()
    {
        return this.document;
    }

    public PointD Location()
    {
        PointCluster cluster = (PointCluster) this.document.GetSource();
        return cluster.GetPoint(0);
    }

    public void Location(PointD value)
    {
        this.Place(value, this.size);
    }

    public SizeF Size()
    {
        return this.size;
    }

    public void Size(SizeF value)
    {
        this.Place(this.Location(), value);
    }

    public double VerticalSpeed()
    {
        return this.document.GetVelocityY();
    }

    public void VerticalSpeed(double value)
    {
        this.document.SetVelocityY(value);
    }

    public void HorizontalSpeed(double value)
    {
        this.document.SetVelocityX(value);
    }

    /// <summary>
    /// The normal colour is the one given; the bright one lies halfway between it and white.
    /// </summary>
    public void FillColor(Color value)
    {
        this.ColorNormal = value;
        this.ColorBrillo = Color.FromArgb((value.R + 255) / 2, (value.G + 255) / 2, (value.B + 255) / 2);
    }

    private void Place(PointD location, SizeF value)
    {
        this.size = value;
        PointCluster cluster = (PointCluster) this.document.GetSource();
        cluster.ClearPoints();
        cluster.AddPoint(location);
        cluster.AddPoint(new PointD(location.X + value.Width, location.Y));
        cluster.AddPoint(new PointD(location.X + value.Width, location.Y + value.Height));
        cluster.AddPoint(new PointD(location.X, location.Y + value.Height));
        cluster.SetMaxRadius(-1);
    }
}
