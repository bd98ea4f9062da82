/// <summary>
/// A body's shape: PointCluster (a polygon) or BoxShape (a round body), with a name.
/// </summary>
public abstract class DataSource
{
    public string Name;

    public abstract DataSource Clone();
}
