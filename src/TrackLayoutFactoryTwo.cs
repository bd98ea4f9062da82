public sealed class TrackLayoutFactoryTwo
{
    public TrackLayoutFactoryTwo()
    {

    }
    public Report CreateLayout()
    {
        Report report = new Report("Entrj", TimeoutLimits.Base + 4);
        report.Mode = 1;
        report.SetTitle("Entrj");
        Section section = new Section("Entrj");
        section.Heading = "0xFFD6B9B9";
        section.Body = "Entrj";
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        layer.AddPrimary(new Cell("Entrj", string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }
}
