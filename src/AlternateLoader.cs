/// <summary>
/// Loads the named tables of TableFactory; its id base is TableFactory's.
/// </summary>
public sealed class AlternateLoader
{
    public static int IdBase { get { return TableFactory.TableIdBase; } }

    public Report BuildNamedTable(string name, string title) { return new TableFactory().BuildNamedTable(name, title); }
    public Report BuildNamedSubTable(string name, string title) { return new TableFactory().BuildNamedSubTable(name, title); }
}
