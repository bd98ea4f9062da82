/// <summary>
/// Builds a fresh Report on every Create call, holding one two-column Section of twelve layers
/// whose text comes entirely from StringTable lookups by integer key. Create fills in the report,
/// builds each layer from three keys via CreateLayer, and adds the finished section last.
/// </summary>
public sealed class OpeningStageBuilder
{
    // Methods
    public OpeningStageBuilder()
    {
    }

    public Report Create()
    {
        // The second argument is TimeoutLimits.Base plus 42, the lowest offset of the seven
        // builders.
        Report report = new Report(StringTable.Get(916909510), TimeoutLimits.Base + 42);
        report.Mode = 1;
        // The title reuses the constructor's key, 916909510.
        report.SetTitle(StringTable.Get(916909510));
        // The section id, title and subtitle strings, Columns 2 and Mode 1 are identical in all
        // seven builders, so change them together.
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        // The first two keys of all twelve rows are the same as in SixthStageBuilder, so the two
        // builders differ only in their third keys.
        section.AddLayer(CreateLayer(916913198, 916912276, 916912640));
        section.AddLayer(CreateLayer(916912268, 916912756, 916912283));
        section.AddLayer(CreateLayer(916912748, 916912298, 916912305));
        section.AddLayer(CreateLayer(916912290, 916912762, 916912512));
        section.AddLayer(CreateLayer(916912276, 916912283, 916912625));
        section.AddLayer(CreateLayer(916913244, 916912305, 916913256));
        section.AddLayer(CreateLayer(916912298, 916912512, 916912462));
        section.AddLayer(CreateLayer(916912640, 916912625, 916913001));
        section.AddLayer(CreateLayer(916912283, 916912312, 916912469));
        section.AddLayer(CreateLayer(916912305, 916912462, 916912476));
        section.AddLayer(CreateLayer(916912512, 916912677, 916912201));
        section.AddLayer(CreateLayer(916912625, 916912469, 916912483));
        // The section is added only after all twelve layers are in it.
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Turns three keys into three primary cells, in argument order, each with two empty extra
    /// strings.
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
