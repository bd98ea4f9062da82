/// <summary>
/// Holds per-series state around a DataSource, mostly through plain getter and setter pairs over
/// private fields. ComputeAveragePoint derives a point from the source according to its runtime
/// type. It stores that point in a field, and GetAveragePoint returns the field without recomputing
/// it. Clone assigns every field to a new instance, cloning the source and turning a null title
/// into an empty string.
/// </summary>
public sealed class Series
{
    private int index;
    /// <summary>
    /// The default title comes from StringTable. SetTitle can replace it with null, which Clone
    /// later turns into an empty string.
    /// </summary>
    private string title = StringTable.aln(916907962);
    private DataSource source;
    private double mass;
    /// <summary>
    /// Changes only when ComputeAveragePoint finds a PointCluster or BoxShape source. Until then
    /// GetAveragePoint returns this fresh PointD.
    /// </summary>
    private PointD averagePoint = new PointD();
    private PointD origin = new PointD();
    private bool isEnabled;
    private double velocityX;
    private double velocityY;
    private double width;
    private double height;
    /// <summary>
    /// Tangent factor and restitution start at 1.0, while the other numeric fields start at 0.
    /// </summary>
    private double tangentFactor = 1.0;
    private double restitution = 1.0;
    private double spacing;
    private bool isFixed;

    public Series()
    {
    }

    public Series(DataSource source)
    {
        this.source = source;
    }

    public int GetIndex()
    {
        return this.index;
    }

    public void SetIndex(int value)
    {
        this.index = value;
    }

    public string GetTitle()
    {
        return this.title;
    }

    public void SetTitle(string value)
    {
        this.title = value;
    }

    public DataSource GetSource()
    {
        return this.source;
    }

    public void SetSource(DataSource value)
    {
        this.source = value;
    }

    public double GetMass()
    {
        return this.mass;
    }

    public void SetMass(double value)
    {
        this.mass = value;
    }

    public PointD GetAveragePoint()
    {
        return this.averagePoint;
    }

    public PointD GetOrigin()
    {
        return this.origin;
    }

    public void SetOrigin(PointD value)
    {
        this.origin = value;
    }

    public bool GetIsEnabled()
    {
        return this.isEnabled;
    }

    public void SetIsEnabled(bool value)
    {
        this.isEnabled = value;
    }

    public double GetTangentFactor()
    {
        return this.tangentFactor;
    }

    public void SetTangentFactor(double value)
    {
        this.tangentFactor = value;
    }

    public double GetRestitution()
    {
        return this.restitution;
    }

    public void SetRestitution(double value)
    {
        this.restitution = value;
    }

    public double GetSpacing()
    {
        return this.spacing;
    }

    public void SetSpacing(double value)
    {
        this.spacing = value;
    }

    public double GetVelocityX()
    {
        return this.velocityX;
    }

    public void SetVelocityX(double value)
    {
        this.velocityX = value;
    }

    public double GetVelocityY()
    {
        return this.velocityY;
    }

    public void SetVelocityY(double value)
    {
        this.velocityY = value;
    }

    public double GetWidth()
    {
        return this.width;
    }

    public void SetWidth(double value)
    {
        this.width = value;
    }

    public double GetHeight()
    {
        return this.height;
    }

    public void SetHeight(double value)
    {
        this.height = value;
    }

    public bool GetIsFixed()
    {
        return this.isFixed;
    }

    public void SetIsFixed(bool value)
    {
        this.isFixed = value;
    }

    public PointD ComputeAveragePoint()
    {
        // A PointCluster yields the arithmetic mean of its points. For example, points (0,0) and
        // (2,4) sum to (2,4), and dividing by 2 gives (1,2).
        PointCluster cluster = this.source as PointCluster;
        if (cluster != null)
        {
            double sumX = 0.0;
            double sumY = 0.0;
            for (int i = 0; i < cluster.PointCount(); i++)
            {
                PointD point = cluster.ReadPoint(i);
                sumX += point.X;
                sumY += point.Y;
            }
            // With zero points both sums stay 0.0, and 0.0 divided by 0.0 makes both coordinates
            // NaN.
            this.averagePoint.X = sumX / ((double)cluster.PointCount());
            this.averagePoint.Y = sumY / ((double)cluster.PointCount());
            return this.averagePoint;
        }
        BoxShape box = this.source as BoxShape;
        if (box != null)
        {
            // A box uses its centre directly as its average point; its coordinates are cast to double.
            this.averagePoint.X = (double)box.GetCenter().X;
            this.averagePoint.Y = (double)box.GetCenter().Y;
        }
        // Any other source type, or a null source (which the as casts turn into null), skips both
        // branches. The previously stored average point is then returned unchanged.
        return this.averagePoint;
    }

    public Series Clone()
    {
        Series clone = new Series();
        // Clone is called on the source, so a Series made with the parameterless constructor and
        // never given a source throws NullReferenceException here.
        clone.SetSource(this.source.Clone());
        clone.index = this.index;
        clone.title = this.title ?? string.Empty;
        clone.mass = this.mass;
        // The stored average point is assigned as-is, not recomputed. Call ComputeAveragePoint on
        // the clone to derive it from the cloned source.
        clone.averagePoint = this.averagePoint;
        clone.origin = this.origin;
        clone.isEnabled = this.isEnabled;
        clone.velocityX = this.velocityX;
        clone.velocityY = this.velocityY;
        clone.width = this.width;
        clone.height = this.height;
        clone.tangentFactor = this.tangentFactor;
        clone.restitution = this.restitution;
        clone.spacing = this.spacing;
        clone.isFixed = this.isFixed;
        return clone;
    }
}
