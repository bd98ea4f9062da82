/// <summary>
/// Builds a fresh Report on every Create call, holding one two-column Section of twelve layers
/// whose text comes entirely from StringTable lookups by integer key. Create sets the report and
/// section fields, then passes each row's three keys to CreateLayer and adds the finished section
/// to the report. The class keeps no state.
/// </summary>
public sealed class FifthStageBuilder
{
    // Methods
    public FifthStageBuilder()
    {
    }
    public Report Create()
    {
        // The second argument is TimeoutLimits.Base plus 45. The other six builders use offsets
        // 42, 43, 44, 46, 47 and 48.
        Report report = new Report(StringTable.Get(916909459), TimeoutLimits.Base + 45);
        report.Mode = 1;
        // The title key differs from the key passed to the constructor.
        report.SetTitle(StringTable.Get(916909482));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916912370);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        // The first two keys of each row match SecondStageBuilder row for row, so these rows
        // differ from it only in their third key.
        section.AddLayer(CreateLayer(916912861, 916912290, 916913361));
        section.AddLayer(CreateLayer(916912268, 916912276, 916912512));
        section.AddLayer(CreateLayer(916912748, 916913244, 916912625));
        section.AddLayer(CreateLayer(916912290, 916912298, 916912312));
        section.AddLayer(CreateLayer(916912276, 916912640, 916912462));
        section.AddLayer(CreateLayer(916912756, 916912283, 916912677));
        section.AddLayer(CreateLayer(916912298, 916912305, 916912469));
        section.AddLayer(CreateLayer(916912640, 916913250, 916912476));
        section.AddLayer(CreateLayer(916912283, 916912625, 916912201));
        section.AddLayer(CreateLayer(916912305, 916913256, 916912483));
        section.AddLayer(CreateLayer(916912512, 916912462, 916912690));
        section.AddLayer(CreateLayer(916912625, 916913001, 916912504));
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Each key becomes one primary cell whose two other strings are empty, so each layer gets
    /// three cells in argument order.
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
