/// <summary>
/// Loads the named tables of TableFactory; its id base is TableFactory's.
/// </summary>
public sealed class AlternateLoader
{
    public static int xi { get { return TableFactory.TableIdBase; } }

    public Report xj(string name, string music) { return new TableFactory().BuildNamedTable(name, music); }
    public Report xk(string name, string music) { return new TableFactory().BuildNamedSubTable(name, music); }
}
