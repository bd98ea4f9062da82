using System.Collections.Generic;

/// <summary>
/// The program's settings and the staff view's state: the report it draws, the selected bar, the
/// alteration previewed on that bar, and the two lists of bars its comparison row compares.
/// </summary>
public sealed class Config
{
    /// <summary>
    /// -1 turns some cells of the catalog builder's default table off.
    /// </summary>
    public static int Mode;

    /// <summary>
    /// -1 draws every bar with its notes in reverse order.
    /// </summary>
    public static int NoteOrder;

    /// <summary>
    /// The clef: 0 draws the first clef image, any other value the second, with the notes moved.
    /// </summary>
    public static int Clef;

    /// <summary>
    /// Shows the comparison row for a single reference bar that the other list does not match.
    /// </summary>
    public static bool ShowSingleMismatch;

    private static SessionKind current;
    private Report report;
    private int selected = -1;
    private int alteration;
    private readonly List<Layer> entered = new List<Layer>();
    private readonly List<Layer> reference = new List<Layer>();

    public static SessionKind GetSessionKind()
    {
        return current;
    }

    public Report GetReport()
    {
        return this.report;
    }

    /// <summary>
    /// Draws the given report from its first section, with no bar selected.
    /// </summary>
    public void SetReport(Report value)
    {
        this.report = value;
        this.selected = -1;
        this.alteration = 0;
    }

    public int GetSelected()
    {
        return this.selected;
    }

    public void SetSelected(int index)
    {
        this.selected = index;
    }

    /// <summary>
    /// The alteration, -2 to 2, previewed on the selected bar.
    /// </summary>
    public int GetAlteration()
    {
        return this.alteration;
    }

    /// <summary>
    /// Sets the previewed alteration, kept within -2 to 2.
    /// </summary>
    public void SetAlteration(int value)
    {
        this.alteration = System.Math.Max(-2, System.Math.Min(2, value));
    }

    /// <summary>
    /// The bars the user has entered, which the comparison row shows.
    /// </summary>
    public List<Layer> GetEntered()
    {
        return this.entered;
    }

    /// <summary>
    /// The reference bars the entered ones are checked against.
    /// </summary>
    public List<Layer> GetReference()
    {
        return this.reference;
    }
}
