/// <summary>
/// Builds a fresh Report on every Create call, holding one two-column Section of twelve layers
/// whose text comes entirely from StringTable lookups by integer key. Create sets the report and
/// section fields, then turns each row of three keys into a layer through CreateLayer. Nothing is
/// stored between calls.
/// </summary>
public sealed class FourthStageBuilder
{
    // Methods
    public FourthStageBuilder()
    {
    }

    public Report Create()
    {
        // The second argument is TimeoutLimits.Base plus 46.
        Report report = new Report(StringTable.Get(916909639), TimeoutLimits.Base + 46);
        report.Mode = 1;
        // The title reuses the key given to the constructor, 916909639.
        report.SetTitle(StringTable.Get(916909639));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        // Later rows reuse earlier keys in a new column. For example, 916912290 is the second key
        // of row one and the first key of row four.
        section.AddLayer(CreateLayer(916912861, 916912290, 916912283));
        section.AddLayer(CreateLayer(916912268, 916912276, 916912305));
        section.AddLayer(CreateLayer(916912741, 916912756, 916912512));
        section.AddLayer(CreateLayer(916912290, 916912298, 916912625));
        section.AddLayer(CreateLayer(916912276, 916912640, 916913256));
        section.AddLayer(CreateLayer(916912756, 916912283, 916912462));
        section.AddLayer(CreateLayer(916912298, 916912305, 916913001));
        section.AddLayer(CreateLayer(916912762, 916912512, 916912469));
        section.AddLayer(CreateLayer(916912283, 916912625, 916912476));
        section.AddLayer(CreateLayer(916912305, 916913256, 916913285));
        section.AddLayer(CreateLayer(916912512, 916912462, 916912483));
        section.AddLayer(CreateLayer(916912625, 916913001, 916912696));
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// The same helper is copied into all seven builders, so a change to the cell layout must be
    /// made in each.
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
