/// <summary>
/// Builds a fresh Report on every Create call, holding one two-column Section of twelve layers
/// whose text comes entirely from StringTable lookups by integer key. Create fills the report and
/// section, and CreateLayer turns each row of three keys into a layer. The class keeps no state
/// between calls.
/// </summary>
public sealed class SecondStageBuilder
{
    // Methods
    public SecondStageBuilder()
    {
    }

    public Report Create()
    {
        // The second argument is TimeoutLimits.Base plus 43.
        Report report = new Report(StringTable.Get(916909522), TimeoutLimits.Base + 43);
        report.Mode = 1;
        // The title reuses the constructor's key, 916909522.
        report.SetTitle(StringTable.Get(916909522));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        // Twelve rows of three keys make 36 cell lookups. The first and second columns match
        // FifthStageBuilder exactly.
        section.AddLayer(CreateLayer(916912861, 916912290, 916912762));
        section.AddLayer(CreateLayer(916912268, 916912276, 916912283));
        section.AddLayer(CreateLayer(916912748, 916913244, 916912305));
        section.AddLayer(CreateLayer(916912290, 916912298, 916912512));
        section.AddLayer(CreateLayer(916912276, 916912640, 916912625));
        section.AddLayer(CreateLayer(916912756, 916912283, 916912312));
        section.AddLayer(CreateLayer(916912298, 916912305, 916912462));
        section.AddLayer(CreateLayer(916912640, 916913250, 916913001));
        section.AddLayer(CreateLayer(916912283, 916912625, 916912469));
        section.AddLayer(CreateLayer(916912305, 916913256, 916912476));
        section.AddLayer(CreateLayer(916912512, 916912462, 916912201));
        section.AddLayer(CreateLayer(916912625, 916913001, 916912483));
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Each key becomes one primary cell with two empty extra strings, added in argument order.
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
