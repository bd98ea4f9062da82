using System.Collections.Generic;

/// <summary>
/// A keyed list of layers with a heading, a body text, a column count and a flag.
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
    public string Heading { get { return this.heading; } set { this.heading = value; } }

    public string Body { get { return this.body; } set { this.body = value; } }

    public int Columns { get { return this.columns; } set { this.columns = value; } }

    public bool IsLocked { get { return this.flag; } set { this.flag = value; } }

    public void AddLayer(Layer layer) { this.layers.Add(layer); }

    public Layer GetLayer(int index) { return this.layers[index]; }

    public int LayerCount() { return this.layers.Count; }

    public void SetLayer(Layer layer, int index) { this.layers[index] = layer; }
}
