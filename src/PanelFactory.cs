/// <summary>
/// Derives one report from another: every note of the source moves by a number of semitones and
/// of staff steps (12 and 7 are an octave), and the given cells become each layer's secondary
/// cells.
/// </summary>
public sealed class PanelFactory
{
    private int layerSteps;

    public Report Build(Report source, int semitones, int steps, Cell[] cells) { return this.Shift(source, semitones, steps, cells); }
    public Report Build(Report source, int semitones, int steps, Cell[] cells, int mode) { return this.Shift(source, semitones, steps, cells); }

    public Layer DeriveLayer(Layer layer, int steps) { return this.Derive(layer, steps); }
    public void MergeLayer(Layer target, Layer source) { this.Merge(target, source); }

    /// <summary>
    /// A new report with the source's name, id, flag and title, and new sections and layers whose
    /// notes are moved; cells that are no notes are copied. Null cells keep the source's secondary
    /// cells.
    /// </summary>
    private Report Shift(Report source, int semitones, int steps, Cell[] cells)
    {
        Report report = new Report(source.GetName(), source.GetId());
        report.Mode = source.GetFlag();
        report.SetTitle(source.GetTitle());
        for (int i = 0; i < source.Sections.CountSections(); i++)
        {
            Section from = source.Sections.GetSection(i);
            Section section = new Section(from.GetKey());
            section.Heading = from.Heading;
            section.Body = from.Body;
            section.Columns = from.Columns;
            section.IsLocked = from.IsLocked;
            for (int j = 0; j < from.LayerCount(); j++)
            {
                Layer layer = Copy(from.GetLayer(j));
                for (int k = 0; k < from.GetLayer(j).PrimaryCount(); k++)
                {
                    layer.AddPrimary(Move(from.GetLayer(j).GetPrimary(k), semitones, steps));
                }
                Cell[] secondary = cells;
                if (secondary == null)
                {
                    secondary = new Cell[from.GetLayer(j).SecondaryCount()];
                    for (int k = 0; k < secondary.Length; k++)
                    {
                        secondary[k] = from.GetLayer(j).GetSecondary(k);
                    }
                }
                foreach (Cell cell in secondary)
                {
                    layer.AddSecondary(Cell.Copy(cell));
                }
                section.AddLayer(layer);
            }
            report.Sections.AddSection(section);
        }
        return report;
    }

    /// <summary>
    /// An empty layer with the given one's title and flags; Merge then fills it with that layer's
    /// notes written the given number of staff steps away at the same pitch.
    /// </summary>
    private Layer Derive(Layer layer, int steps)
    {
        this.layerSteps = steps;
        return Copy(layer);
    }

    private void Merge(Layer target, Layer source)
    {
        for (int i = 0; i < source.PrimaryCount(); i++)
        {
            target.AddPrimary(Move(source.GetPrimary(i), 0, this.layerSteps));
        }
        for (int i = 0; i < source.SecondaryCount(); i++)
        {
            target.AddSecondary(Cell.Copy(source.GetSecondary(i)));
        }
    }

    private static Layer Copy(Layer layer)
    {
        Layer copy = new Layer();
        copy.Title = layer.Title;
        copy.IsVisible = layer.IsVisible;
        copy.IsSelectable = layer.IsSelectable;
        copy.IsHidden = layer.IsHidden;
        copy.IsClosed = layer.IsClosed;
        copy.Depth = layer.Depth;
        return copy;
    }

    private static Cell Move(Cell cell, int semitones, int steps)
    {
        if (cell.IsNoNote)
        {
            return Cell.Copy(cell);
        }
        Cell moved = Cell.FromNote(cell.GetStep() + steps, cell.GetPitch() + semitones, cell.GetLabel());
        moved.IsBold = cell.IsBold;
        moved.IsMarked = cell.IsMarked;
        moved.Span = cell.Span;
        moved.Enabled = cell.Enabled;
        return moved;
    }
}
