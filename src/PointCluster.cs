using System.Collections.Generic;

/// <summary>
/// A named set of points with a cached centroid and maximum radius. A radius of -1 means not yet
/// computed.
/// </summary>
public sealed class PointCluster : DataSource
{
    public List<PointD> Points = new List<PointD>();
    private PointD centroid;
    private double maxRadius = -1;
    public PointCluster()
    {
        this.Name = StringTable.aln(916894413);
    }

    public PointCluster(string name)
    {
        this.Name = name;
    }

    public PointD GetPoint(int index)
    {
        return this.Points[index];
    }
    public void SetPoint(int index, PointD point)
    {
        this.Points[index] = point;
    }
    public int PointCount()
    {
        return this.Points.Count;
    }
    public void AddPoint(PointD point)
    {
        this.Points.Add(point);
    }
    public PointD ReadPoint(int index)
    {
        return this.Points[index];
    }
    public void RemovePoint(int index)
    {
        this.Points.RemoveAt(index);
    }
    public void ClearPoints()
    {
        this.Points.Clear();
    }
    public double GetMaxRadius()
    {
        return this.maxRadius;
    }
    public void SetMaxRadius(double radius)
    {
        this.maxRadius = radius;
    }
    public PointD GetCentroid()
    {
        return this.centroid;
    }
    public void SetCentroid(PointD point)
    {
        this.centroid = point;
    }
    /// <summary>
    /// Averages the points and truncates each coordinate toward zero. For example, points (1,1) and
    /// (2,4) average to (1.5, 2.5), which becomes (1, 2). With no points the division gives NaN,
    /// and the cast of NaN to int is unspecified in C#. The radius is computed only when it still
    /// equals -1, so after points change, SetMaxRadius(-1) is needed before the radius is
    /// recomputed.
    /// </summary>
    public PointD ComputeCentroid()
    {
        this.centroid = new PointD();
        double sumX = 0.0;
        double sumY = 0.0;
        for (int i = 0; i < this.PointCount(); i++)
        {
            PointD point = this.ReadPoint(i);
            sumX += point.X;
            sumY += point.Y;
        }
        this.centroid.X = (int)(sumX / (double)this.PointCount());
        this.centroid.Y = (int)(sumY / (double)this.PointCount());
        if (this.maxRadius == -1.0)
        {
            for (int j = 0; j < this.PointCount(); j++)
            {
                double distance = Base64Codec.DistanceBetweenPoints(this.centroid, this.Points[j]);
                if (distance > this.maxRadius)
                {
                    this.maxRadius = distance;
                }
            }
        }
        return this.centroid;
    }

    /// <summary>
    /// Copies the name, the points, and the cached centroid and radius, so the copy does not
    /// compute them again. PointD is a struct, so the copied points are separate values.
    /// </summary>
    public override DataSource Clone()
    {
        PointCluster copy = new PointCluster();
        copy.Name = this.Name ?? string.Empty;
        for (int i = 0; i < this.Points.Count; i++)
        {
            copy.AddPoint(this.Points[i]);
        }
        copy.centroid = this.centroid;
        copy.maxRadius = this.maxRadius;
        return copy;
    }
}
