/// <summary>
/// A document the builders make: a name, an id, a flag, a title and its sections. The builder files
/// name each of these differently; every name below refers to one of the four values.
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

    public SectionCollection Body { get { return this.Sections; } }

    public int Mode { get { return this.flag; } set { this.flag = value; } }
    public int Style { get { return this.flag; } set { this.flag = value; } }
    public int Kind { get { return this.flag; } set { this.flag = value; } }
    public int DisplayMode { get { return this.flag; } set { this.flag = value; } }
    public int Revision { get { return this.flag; } set { this.flag = value; } }
    public int Version { get { return this.flag; } set { this.flag = value; } }
    public int Zoom { get { return this.flag; } set { this.flag = value; } }
    public int Level { get { return this.flag; } set { this.flag = value; } }

    public void SetTitle(string value) { this.title = value; }
    public void SetCaption(string value) { this.title = value; }
    public void SetDescription(string value) { this.title = value; }
    public void SetLabel(string value) { this.title = value; }
    public void Save(string value) { this.title = value; }
    public void SetName(string value) { this.title = value; }

    public void SetKey(string value) { this.name = value; }
    public void AddEntry(string value) { this.name = value; }
    public void Add(string value) { this.name = value; }

    public void SetKey(int value) { this.id = value; }
    public void AddEntry(int value) { this.id = value; }
    public void Add(int value) { this.id = value; }
    public void SetCommandId(int value) { this.id = value; }
    public void SetId(int value) { this.id = value; }
    public void SetCode(int value) { this.id = value; }

    public Section GetSection(int index) { return this.Sections.GetSection(index); }

    /// <summary>
    /// The section at the collection's position: the one a view shows.
    /// </summary>
    public Section GetCurrentSection() { return this.Sections.GetSection(this.Sections.GetPosition()); }
}
