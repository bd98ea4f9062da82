/// <summary>
/// One cell of a layer: its text, a label and a third value, with an end-row flag, a mark and a
/// span. A text that names a note, a letter
/// a to g, then sharps (#, or x for two) or flats (b), then an octave number (4 when none is
/// given), e.g. "f#4" or "bb3", gives the note members the staff view reads.
/// </summary>
public sealed class Cell
{
    private static readonly int[] NaturalPitches = { 0, 2, 4, 5, 7, 9, 11 };
    private readonly string text;
    private readonly string label;
    private readonly string third;
    private bool end;
    private bool mark;
    private int span;
    public bool Enabled = true;

    public Cell(string text, string label, string third)
    {
        this.text = text;
        this.label = label;
        this.third = third;
    }

    public bool IsBold { get { return this.end; } set { this.end = value; } }

    public bool IsMarked { get { return this.mark; } set { this.mark = value; } }

    public int Span { get { return this.span; } set { this.span = value; } }

    public string GetText()
    {
        return this.text;
    }

    /// <summary>
    /// A copy with the same values.
    /// </summary>
    public static Cell Copy(Cell source)
    {
        Cell copy = new Cell(source.text, source.label, source.third);
        copy.end = source.end;
        copy.mark = source.mark;
        copy.span = source.span;
        copy.Enabled = source.Enabled;
        return copy;
    }

    /// <summary>
    /// A note made from a staff step (0 is c4, 7 is c5) and a pitch number (60 is c4).
    /// </summary>
    public static Cell FromNote(int step, int pitch, string label)
    {
        int letter = ((step % 7) + 7) % 7;
        int octave = (step - letter) / 7 + 4;
        int alteration = pitch - (12 * (octave + 1) + NaturalPitches[letter]);
        string accidentals = alteration > 0 ? new string('#', alteration) : new string('b', -alteration);
        return new Cell("cdefgab"[letter] + accidentals + octave, label, string.Empty);
    }

    /// <summary>
    /// The letter index 0 to 6 (c to b), the alteration in semitones and the octave, or false when
    /// the text is no note.
    /// </summary>
    private bool ReadNote(out int letter, out int alteration, out int octave)
    {
        letter = this.text == null || this.text.Length == 0 ? -1 : "cdefgab".IndexOf(this.text[0]);
        alteration = 0;
        octave = 4;
        if (letter < 0)
        {
            return false;
        }
        int i = 1;
        for (; i < this.text.Length && "#xb".IndexOf(this.text[i]) >= 0; i++)
        {
            alteration += this.text[i] == '#' ? 1 : this.text[i] == 'x' ? 2 : -1;
        }
        return i == this.text.Length || int.TryParse(this.text.Substring(i), out octave);
    }

    /// <summary>
    /// The staff step: 0 is c4, one step per letter.
    /// </summary>
    public int GetStep()
    {
        int letter, alteration, octave;
        return this.ReadNote(out letter, out alteration, out octave) ? (octave - 4) * 7 + letter : 0;
    }

    /// <summary>
    /// The pitch number: 60 is c4, one per semitone.
    /// </summary>
    public int GetPitch()
    {
        int letter, alteration, octave;
        return this.ReadNote(out letter, out alteration, out octave) ? 12 * (octave + 1) + NaturalPitches[letter] + alteration : 0;
    }

    /// <summary>
    /// The octave number shown under the letter.
    /// </summary>
    public int GetOctave()
    {
        int letter, alteration, octave;
        this.ReadNote(out letter, out alteration, out octave);
        return octave;
    }

    private int Alteration()
    {
        int letter, alteration, octave;
        this.ReadNote(out letter, out alteration, out octave);
        return alteration;
    }

    public bool IsSharp() { return this.Alteration() == 1; }
    public bool IsDoubleSharp() { return this.Alteration() == 2; }
    public bool IsFlat() { return this.Alteration() == -1; }
    public bool IsDoubleFlat() { return this.Alteration() == -2; }

    /// <summary>
    /// True when the text is no note: the view draws no head for it.
    /// </summary>
    public bool IsNoNote
    {
        get
        {
            int letter, alteration, octave;
            return !this.ReadNote(out letter, out alteration, out octave);
        }
    }

    /// <summary>
    /// The text's length: an empty cell is drawn as a tick.
    /// </summary>
    public double TextLength
    {
        get { return this.text == null ? 0 : this.text.Length; }
    }

    /// <summary>
    /// The label under the note, or null when the cell has none.
    /// </summary>
    public string GetLabel()
    {
        return string.IsNullOrEmpty(this.label) ? null : this.label;
    }

    /// <summary>
    /// The note's letter.
    /// </summary>
    public string GetLetter()
    {
        return this.text.Substring(0, 1);
    }
}
