using System.Collections.Generic;

/// <summary>
/// The staff view's rules about the notes of a bar (a layer): the key signature's sign for a note,
/// the accidental still in force from earlier in the bar, and when two bars or two lists of bars
/// are the same.
/// </summary>
public static class PatternMatcher
{
    /// <summary>
    /// The bar with its notes in reverse order; its key signature, size and bar-line flags stay.
    /// </summary>
    public static Layer Reversed(Layer layer)
    {
        Layer reversed = new Layer();
        reversed.Title = layer.Title;
        reversed.IsSelectable = layer.IsSelectable;
        reversed.IsHidden = layer.IsHidden;
        reversed.IsClosed = layer.IsClosed;
        reversed.IsVisible = layer.IsVisible;
        reversed.IsPinned = layer.IsPinned;
        reversed.Depth = layer.Depth;
        reversed.Left = layer.Left;
        reversed.Top = layer.Top;
        reversed.Right = layer.Right;
        reversed.Bottom = layer.Bottom;
        reversed.Order = layer.Order;
        for (int i = layer.PrimaryCount() - 1; i >= 0; i--)
        {
            reversed.AddPrimary(layer.GetPrimary(i));
        }
        for (int i = 0; i < layer.SecondaryCount(); i++)
        {
            reversed.AddSecondary(layer.GetSecondary(i));
        }
        return reversed;
    }

    /// <summary>
    /// +1 when the bar's key signature (its secondary cells) sharpens the note's letter, -1 when it
    /// flattens it, 0 otherwise.
    /// </summary>
    public static int GetLeadingSign(Layer layer, Cell cell)
    {
        if (cell.IsNoNote)
        {
            return 0;
        }
        for (int i = 0; i < layer.SecondaryCount(); i++)
        {
            Cell key = layer.GetSecondary(i);
            if (!key.IsNoNote && key.GetLetter() == cell.GetLetter())
            {
                return key.IsSharp() || key.IsDoubleSharp() ? 1 : key.IsFlat() || key.IsDoubleFlat() ? -1 : 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// The way a natural on the note at index moves it: -1 when it cancels a sharp, +1 when it
    /// cancels a flat. With order -1 the bar is read reversed, so the index counts from its end.
    /// </summary>
    public static int GetDirection(Layer layer, int index, int order)
    {
        int at = order == -1 ? layer.PrimaryCount() - 1 - index : index;
        int before = GetAccidentalInForce(layer, at);
        if (before == -5)
        {
            before = GetLeadingSign(layer, layer.GetPrimary(at));
        }
        return before > 0 ? -1 : 1;
    }

    /// <summary>
    /// The accidental (1, 2, -1 or -2) that an earlier note of the bar on the same staff step left
    /// in force, 0 when an earlier natural cancelled it, or -5 when no earlier note says.
    /// </summary>
    public static int GetAccidentalInForce(Layer layer, int index)
    {
        Cell cell = layer.GetPrimary(index);
        for (int i = index - 1; i >= 0 && !cell.IsNoNote; i--)
        {
            Cell earlier = layer.GetPrimary(i);
            if (!earlier.IsNoNote && earlier.GetStep() == cell.GetStep())
            {
                if (earlier.IsMarked)
                {
                    return 0;
                }
                int alteration = earlier.IsSharp() ? 1 : earlier.IsDoubleSharp() ? 2 : earlier.IsFlat() ? -1 : earlier.IsDoubleFlat() ? -2 : 0;
                if (alteration != 0)
                {
                    return alteration;
                }
            }
        }
        return -5;
    }

    /// <summary>
    /// Two bars are the same when their notes match one for one: same step and pitch, or the same
    /// text for cells that are no notes.
    /// </summary>
    public static bool SameBar(Layer first, Layer second)
    {
        if (first.PrimaryCount() != second.PrimaryCount())
        {
            return false;
        }
        for (int i = 0; i < first.PrimaryCount(); i++)
        {
            Cell a = first.GetPrimary(i);
            Cell b = second.GetPrimary(i);
            bool same = a.IsNoNote || b.IsNoNote ? a.IsNoNote == b.IsNoNote && a.GetText() == b.GetText() : a.GetStep() == b.GetStep() && a.GetPitch() == b.GetPitch();
            if (!same)
            {
                return false;
            }
        }
        return true;
    }

    public static bool SameSequences(List<Layer> first, List<Layer> second)
    {
        if (first.Count != second.Count)
        {
            return false;
        }
        for (int i = 0; i < first.Count; i++)
        {
            if (!SameBar(first[i], second[i]))
            {
                return false;
            }
        }
        return true;
    }
}
