using System.Collections.Generic;

/// <summary>
/// A keyed list of layers with a heading, a body text, a column count and a flag. The builder files
/// name each value differently; every name below refers to one of the four.
/// </summary>
public sealed class Section
{
    private readonly string key;
    private readonly List<Layer> layers = new List<Layer>();
    private string heading;
    private string body;
    private int columns;
    private bool flag;

    public Section(string key)
    {
        this.key = key;
    }

    public string GetKey() { return this.key; }
    public string Caption { get { return this.heading; } set { this.heading = value; } }
    public string Background { get { return this.heading; } set { this.heading = value; } }
    public string Title { get { return this.heading; } set { this.heading = value; } }
    public string HeaderStyle { get { return this.heading; } set { this.heading = value; } }
    public string Heading { get { return this.heading; } set { this.heading = value; } }
    public string Header { get { return this.heading; } set { this.heading = value; } }
    public string HeaderKey { get { return this.heading; } set { this.heading = value; } }
    public string HeaderText { get { return this.heading; } set { this.heading = value; } }
    public string Style { get { return this.heading; } set { this.heading = value; } }

    public string Subtitle { get { return this.body; } set { this.body = value; } }
    public string Overlay { get { return this.body; } set { this.body = value; } }
    public string StyleName { get { return this.body; } set { this.body = value; } }
    public string BodyStyle { get { return this.body; } set { this.body = value; } }
    public string Placement { get { return this.body; } set { this.body = value; } }
    public string Description { get { return this.body; } set { this.body = value; } }
    public string Body { get { return this.body; } set { this.body = value; } }
    public string Footer { get { return this.body; } set { this.body = value; } }
    public string Note { get { return this.body; } set { this.body = value; } }
    public string SubHeader { get { return this.body; } set { this.body = value; } }
    public string FooterText { get { return this.body; } set { this.body = value; } }
    public string Hint { get { return this.body; } set { this.body = value; } }

    public int Columns { get { return this.columns; } set { this.columns = value; } }
    public int Depth { get { return this.columns; } set { this.columns = value; } }
    public int Level { get { return this.columns; } set { this.columns = value; } }
    public int ColumnCount { get { return this.columns; } set { this.columns = value; } }
    public int Kind { get { return this.columns; } set { this.columns = value; } }
    public int Mode { get { return this.columns; } set { this.columns = value; } }
    public int ColumnSpan { get { return this.columns; } set { this.columns = value; } }
    public int Priority { get { return this.columns; } set { this.columns = value; } }

    public bool IsLocked { get { return this.flag; } set { this.flag = value; } }
    public bool IsFixed { get { return this.flag; } set { this.flag = value; } }
    public bool IsCompact { get { return this.flag; } set { this.flag = value; } }
    public bool IsFloating { get { return this.flag; } set { this.flag = value; } }
    public bool ShowHeader { get { return this.flag; } set { this.flag = value; } }
    public bool IsEnabled { get { return this.flag; } set { this.flag = value; } }
    public bool ShowBorders { get { return this.flag; } set { this.flag = value; } }
    public bool IsExpanded { get { return this.flag; } set { this.flag = value; } }
    public bool ShowBorder { get { return this.flag; } set { this.flag = value; } }
    public bool ShowGrid { get { return this.flag; } set { this.flag = value; } }
    public bool IsOptional { get { return this.flag; } set { this.flag = value; } }

    public void AddLayer(Layer layer) { this.layers.Add(layer); }

    public Layer GetLayer(int index) { return this.layers[index]; }
    public Layer LayerAt(int index) { return this.layers[index]; }

    public int LayerCount() { return this.layers.Count; }
    public int RowCount() { return this.layers.Count; }

    public void SetLayer(Layer layer, int index) { this.layers[index] = layer; }
    public void LayerAt(Layer layer, int index) { this.layers[index] = layer; }
}
