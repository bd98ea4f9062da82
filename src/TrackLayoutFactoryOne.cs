public sealed class TrackLayoutFactoryOne
{
    public TrackLayoutFactoryOne()
    {

    }
    public Report CreateLayout()
    {
        Report report = new Report("Pokgroj", TimeoutLimits.Base + 3);
        report.Mode = 1;
        report.SetTitle("Pokgroj");
        Section section = new Section("Pokgroj");
        section.Heading = "0xFFD6B9B9";
        section.Body = "Pokgroj";
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Pokgroj", string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }
}
