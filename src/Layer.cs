/// <summary>
/// Holds two fixed-size lists of cells: 20 primary and 8 secondary. Adding past either limit throws
/// IndexOutOfRangeException, and the count has already been increased when it throws.
/// </summary>
public sealed class Layer
{
    private int primaryCount;
    private Cell[] primary = new Cell[20];
    public string Title = string.Empty;
    public bool IsSelectable = true;
    public bool IsHidden;
    public bool IsClosed;
    public int Depth;
    private int secondaryCount;
    private Cell[] secondary = new Cell[8];
    public bool IsVisible = true;
    public bool IsPinned;
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
    public int Order;

    /// <summary>
    /// Stores the cell in the next free slot. Null cells are accepted and still count.
    /// </summary>
    public void AddPrimary(Cell cell)
    {
        Cell[] cells = primary;
        int slot;
        primaryCount = (slot = primaryCount) + 1;
        cells[slot] = cell;
    }

    /// <summary>
    /// Also empties the secondary list. Only the first 10 primary slots are nulled; slots 10 to 19
    /// keep their references, but the count reset hides them.
    /// </summary>
    public void ClearPrimary()
    {
        primaryCount = 0;
        for (int i = 0; i < 10; i++)
        {
            primary[i] = null;
        }
        secondaryCount = 0;
        for (int j = 0; j < secondary.Length; j++)
        {
            secondary[j] = null;
        }
    }
    /// <summary>
    /// Does not check the index against primaryCount, so it can return null or stale cells beyond
    /// the count.
    /// </summary>
    public Cell GetPrimary(int index)
    {
        return primary[index];
    }
    public int PrimaryCount()
    {
        return primaryCount;
    }
    public void AddSecondary(Cell cell)
    {
        Cell[] cells = secondary;
        int slot;
        secondaryCount = (slot = secondaryCount) + 1;
        cells[slot] = cell;
    }
    public Cell GetSecondary(int index)
    {
        return secondary[index];
    }
    public int SecondaryCount()
    {
        return secondaryCount;
    }
    /// <summary>
    /// Copies the title, flags and depth and clones each cell through Cell.Copy. IsPinned, Left,
    /// Top, Right, Bottom and Order are not copied and keep their defaults.
    /// </summary>
    public static Layer CloneLayer(Layer source)
    {
        Layer copy = new Layer();
        copy.Title = source.Title;
        copy.IsVisible = source.IsVisible;
        copy.IsSelectable = source.IsSelectable;
        copy.IsHidden = source.IsHidden;
        copy.IsClosed = source.IsClosed;
        copy.Depth = source.Depth;
        for (int i = 0; i < source.primaryCount; i++)
        {
            Cell cell = Cell.Copy(source.GetPrimary(i));
            copy.AddPrimary(cell);
        }
        for (int j = 0; j < source.SecondaryCount(); j++)
        {
            Cell cell = Cell.Copy(source.GetSecondary(j));
            copy.AddSecondary(cell);
        }
        return copy;
    }
    public Layer Clone()
    {
        return Layer.CloneLayer(this);
    }
}
