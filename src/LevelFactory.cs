/// <summary>
/// Builds a report with one locked, two-column section whose cell texts all come from StringTable
/// by numeric id. The section first gets fifteen hidden layers of one cell each, then a run of
/// layers of three cells each that cannot be selected, in the order their id arrays list them. Only
/// after every layer is in place is the section attached to the report, and the report is returned.
/// Each call works only on objects it creates itself, so calls share no state.
/// </summary>
public sealed class LevelFactory
{
    public LevelFactory()
    {

    }

    /// <summary>
    /// Returns a new Report on every call, with nothing cached, so two calls give two separate
    /// reports whose content is built the same way.
    /// </summary>
    public Report CreateLevel()
    {
        // The constructor gets the same table id that SetTitle receives two lines down, along with
        // a limit of TimeoutLimits.Base plus 55.
        Report report = new Report(StringTable.Get(916906951), TimeoutLimits.Base + 55);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916906951));

        // The section is filled in fully, both properties and layers, before it is attached to the
        // report.
        Section section = new Section(string.Empty);
        section.Heading = StringTable.Get(916912370);
        section.Body = string.Empty;
        section.Columns = 2;
        section.IsLocked = true;

        // hidden layers, one cell each
        int[] hidden_cell_ids = {
            916912237, 916912268, 916912290, 916912276, 916912298,
            916912283, 916912305, 916912625, 916912462, 916912469,
            916912476, 916912483, 916912504, 916912946, 916912953
        };

        // Layers are appended in array order, so these hidden layers come before every three-cell
        // layer, and reordering an array reorders the section.
        foreach (int id in hidden_cell_ids) {
            // Each layer here is hidden and gets exactly one primary cell, with its visibility
            // turned off before it is added.
            Layer layer = new Layer();
            layer.IsVisible = false;
            // The cell takes its text from the table, and its other two arguments are empty
            // strings.
            layer.AddPrimary(new Cell(StringTable.Get(id), string.Empty, string.Empty));
            section.AddLayer(layer);
        }

        // layers of three cells that cannot be selected
        int[][] triple_cell_ids = {
            new[] { 916913198, 916912276, 916912640 },
            new[] { 916912268, 916912756, 916912283 },
            new[] { 916912748, 916912298, 916912305 },
            new[] { 916912290, 916912762, 916912512 },
            new[] { 916912276, 916912283, 916912625 },
            new[] { 916913244, 916912305, 916913256 },
            new[] { 916912298, 916912512, 916912462 },
            new[] { 916912640, 916912625, 916913001 },
            new[] { 916912283, 916912312, 916912469 },
            new[] { 916912305, 916912462, 916912476 },
            new[] { 916912512, 916912677, 916912201 },
            new[] { 916912625, 916912469, 916912483 },
            new[] { 916912861, 916912290, 916912283 },
            new[] { 916912268, 916912276, 916912305 },
            new[] { 916912741, 916912756, 916912512 },
            new[] { 916912290, 916912298, 916912625 },
            new[] { 916912276, 916912640, 916913256 },
            new[] { 916912756, 916912283, 916912462 },
            new[] { 916912298, 916912305, 916913001 },
            new[] { 916912762, 916912512, 916912469 },
            new[] { 916912283, 916912625, 916912476 },
            new[] { 916912305, 916913256, 916913285 },
            new[] { 916912512, 916912462, 916912483 },
            new[] { 916912625, 916913001, 916912696 },
            new[] { 916913198, 916913244, 916912305 },
            new[] { 916912268, 916912298, 916912512 },
            new[] { 916912748, 916912640, 916912625 },
            new[] { 916912290, 916912283, 916912312 },
            new[] { 916912276, 916912305, 916912462 },
            new[] { 916913244, 916913250, 916913001 },
            new[] { 916912298, 916912625, 916912469 },
            new[] { 916912640, 916913256, 916912476 },
            new[] { 916912283, 916912462, 916912201 },
            new[] { 916912305, 916913001, 916912483 },
            new[] { 916912512, 916912469, 916912690 },
            new[] { 916912625, 916912476, 916912504 },
            new[] { 916912861, 916912290, 916912762 },
            new[] { 916912268, 916912276, 916912283 },
            new[] { 916912748, 916913244, 916912305 },
            new[] { 916912290, 916912298, 916912512 },
            new[] { 916912276, 916912640, 916912625 },
            new[] { 916912756, 916912283, 916912312 },
            new[] { 916912298, 916912305, 916912462 },
            new[] { 916912640, 916913250, 916913001 },
            new[] { 916912283, 916912625, 916912469 },
            new[] { 916912305, 916913256, 916912476 },
            new[] { 916912512, 916912462, 916912201 },
            new[] { 916912625, 916913001, 916912483 },
            new[] { 916913198, 916912276, 916912305 },
            new[] { 916912268, 916912756, 916912512 },
            new[] { 916912748, 916912298, 916912625 },
            new[] { 916912290, 916912762, 916912312 },
            new[] { 916912276, 916912283, 916912462 },
            new[] { 916913244, 916912305, 916913001 },
            new[] { 916912298, 916912512, 916912469 },
            new[] { 916912640, 916912625, 916912476 },
            new[] { 916912283, 916912312, 916912201 },
            new[] { 916912305, 916912462, 916912483 },
            new[] { 916912512, 916912677, 916912690 },
            new[] { 916912625, 916912469, 916912504 },
            new[] { 916912861, 916912756, 916912283 },
            new[] { 916912268, 916912298, 916912305 },
            new[] { 916912748, 916912640, 916913250 },
            new[] { 916912290, 916912283, 916912625 },
            new[] { 916912276, 916912305, 916913256 },
            new[] { 916912756, 916912512, 916912462 },
            new[] { 916912298, 916912625, 916913001 },
            new[] { 916912762, 916912312, 916912469 },
            new[] { 916912283, 916912462, 916912476 },
            new[] { 916912305, 916913001, 916913285 },
            new[] { 916912512, 916912469, 916912483 },
            new[] { 916912625, 916912476, 916912696 }
        };

        // Ids repeat across rows: 916912305, for example, appears in many of them. Every
        // occurrence is looked up again and wrapped in a new Cell, so no Cell object is shared
        // between layers.
        foreach (int[] row in triple_cell_ids) {
            Layer layer = new Layer();
            // These layers stay visible but are made unselectable, while the hidden layers above
            // only had IsVisible cleared.
            layer.IsSelectable = false;
            // Cells are added in the order the row lists them, so each layer's three primary cells
            // keep that order.
            foreach (int id in row) {
                layer.AddPrimary(new Cell(StringTable.Get(id), string.Empty, string.Empty));
            }
            section.AddLayer(layer);
        }

        // The section is attached only once, after all hidden and three-cell layers are in it.
        report.Sections.AddSection(section);
        return report;
    }
}
