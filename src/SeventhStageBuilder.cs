/// <summary>
/// Builds a fresh Report on every Create call, holding one two-column Section of twelve layers
/// whose text comes entirely from StringTable lookups by integer key. Create sets the report and
/// section fields, then builds each layer from three keys via CreateLayer before adding the
/// section.
/// </summary>
public sealed class SeventhStageBuilder
{
    // Methods
    public SeventhStageBuilder()
    {
    }

    public Report Create()
    {
        // The second argument is TimeoutLimits.Base plus 48, the highest offset of the seven
        // builders.
        Report report = new Report(StringTable.Get(916909679), TimeoutLimits.Base + 48);
        report.Mode = 1;
        // The title key differs from the constructor's key.
        report.SetTitle(StringTable.Get(916909573));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        // The first keys of these rows match FourthStageBuilder's row for row, while the second
        // and third keys differ.
        section.AddLayer(CreateLayer(916912861, 916912276, 916912283));
        section.AddLayer(CreateLayer(916912268, 916913244, 916912305));
        section.AddLayer(CreateLayer(916912741, 916912298, 916912512));
        section.AddLayer(CreateLayer(916912290, 916912640, 916912625));
        section.AddLayer(CreateLayer(916912276, 916912043, 916913256));
        section.AddLayer(CreateLayer(916912756, 916912305, 916912462));
        section.AddLayer(CreateLayer(916912298, 916913250, 916913001));
        section.AddLayer(CreateLayer(916912762, 916912625, 916912469));
        section.AddLayer(CreateLayer(916912283, 916913256, 916912476));
        section.AddLayer(CreateLayer(916912305, 916908866, 916913285));
        section.AddLayer(CreateLayer(916912512, 916913001, 916912483));
        section.AddLayer(CreateLayer(916912625, 916912037, 916912696));
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Three primary cells are made in argument order, each holding a looked-up string and two
    /// empty strings.
    /// </summary>
    private static Layer CreateLayer(int first, int second, int third)
    {
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(first), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(second), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(third), string.Empty, string.Empty));
        return layer;
    }
}
