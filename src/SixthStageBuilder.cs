/// <summary>
/// Builds a fresh Report on every Create call, holding one two-column Section of twelve layers
/// whose text comes entirely from StringTable lookups by integer key. Create fills the report and
/// section, and CreateLayer turns each row of three keys into a layer. Nothing is kept between
/// calls.
/// </summary>
public sealed class SixthStageBuilder
{
    // Methods
    public SixthStageBuilder()
    {
    }

    public Report Create()
    {
        // The second argument is TimeoutLimits.Base plus 47.
        Report report = new Report(StringTable.Get(916909651), TimeoutLimits.Base + 47);
        report.Mode = 1;
        // The title reuses the constructor's key, 916909651.
        report.SetTitle(StringTable.Get(916909651));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        // The first two keys of all twelve rows match OpeningStageBuilder, so only the third keys
        // distinguish this builder's layers.
        section.AddLayer(CreateLayer(916913198, 916912276, 916912305));
        section.AddLayer(CreateLayer(916912268, 916912756, 916912512));
        section.AddLayer(CreateLayer(916912748, 916912298, 916912625));
        section.AddLayer(CreateLayer(916912290, 916912762, 916912312));
        section.AddLayer(CreateLayer(916912276, 916912283, 916912462));
        section.AddLayer(CreateLayer(916913244, 916912305, 916913001));
        section.AddLayer(CreateLayer(916912298, 916912512, 916912469));
        section.AddLayer(CreateLayer(916912640, 916912625, 916912476));
        section.AddLayer(CreateLayer(916912283, 916912312, 916912201));
        section.AddLayer(CreateLayer(916912305, 916912462, 916912483));
        section.AddLayer(CreateLayer(916912512, 916912677, 916912690));
        section.AddLayer(CreateLayer(916912625, 916912469, 916912504));
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Each key yields one primary cell with two empty extra strings, appended in argument order.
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
