/// <summary>
/// Loads the named tables of TableFactory; its id base is TableFactory's.
/// </summary>
public sealed class AlternateLoader
{
    public static int IdBase { get { return TableFactory.TableIdBase; } }

    public Report BuildNamedTable(string name, string music) { return new TableFactory().BuildNamedTable(name, music); }
    public Report BuildNamedSubTable(string name, string music) { return new TableFactory().BuildNamedSubTable(name, music); }
}
