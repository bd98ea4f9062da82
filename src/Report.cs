/// <summary>
/// A document the builders make: a name, an id, a flag, a title and its sections.
/// </summary>
public sealed class Report
{
    private string name;
    private int id;
    private int flag;
    private string title;
    public readonly SectionCollection Sections = new SectionCollection();

    public Report(string name, int id)
    {
        this.name = name;
        this.id = id;
    }

    public string GetName() { return this.name; }
    public int GetId() { return this.id; }
    public int GetFlag() { return this.flag; }
    public string GetTitle() { return this.title; }


    public int Mode { get { return this.flag; } set { this.flag = value; } }

    public void SetTitle(string value) { this.title = value; }

    public void SetKey(string value) { this.name = value; }

    public void SetId(int value) { this.id = value; }

    public Section GetSection(int index) { return this.Sections.GetSection(index); }

    /// <summary>
    /// The section at the collection's position: the one a view shows.
    /// </summary>
    public Section GetCurrentSection() { return this.Sections.GetSection(this.Sections.GetPosition()); }
}
