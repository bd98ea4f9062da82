using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Draws the staff view's accidentals in the colour last given to Tint: sharp, flat, double sharp,
/// double flat and natural, two staff spaces tall, and small label glyphs for one and two sharps
/// or flats.
/// </summary>
public static class TileIcons
{
    public static Color Tint = Color.Black;

    /// <summary>
    /// Draws smoothed edges when set.
    /// </summary>
    public static bool Smooth;

    private delegate void Figure(Graphics g, Pen pen);

    private static Image Draw(int width, int height, Figure figure)
    {
        Bitmap image = new Bitmap(width, height);
        image.SetResolution(96f, 96f);
        using (Graphics g = Graphics.FromImage(image))
        using (Pen pen = new Pen(Tint, 1.2f))
        {
            g.SmoothingMode = Smooth ? SmoothingMode.AntiAlias : SmoothingMode.None;
            figure(g, pen);
        }
        return image;
    }

    private static void Sharp(Graphics g, Pen pen, float x)
    {
        g.DrawLine(pen, x + 2f, 1f, x + 2f, 13f);
        g.DrawLine(pen, x + 5f, 0f, x + 5f, 12f);
        g.DrawLine(pen, x, 5.5f, x + 7f, 4f);
        g.DrawLine(pen, x, 9.5f, x + 7f, 8f);
    }

    private static void Flat(Graphics g, Pen pen, float x)
    {
        g.DrawLine(pen, x + 1f, 0f, x + 1f, 13f);
        g.DrawBezier(pen, x + 1f, 13f, x + 7f, 10f, x + 6f, 6f, x + 1f, 8f);
    }

    /// <summary>
    /// Sharp.
    /// </summary>
    public static Image SharpImage() { return Draw(8, 14, (g, pen) => Sharp(g, pen, 0f)); }

    /// <summary>
    /// Flat.
    /// </summary>
    public static Image FlatImage() { return Draw(8, 14, (g, pen) => Flat(g, pen, 0f)); }

    /// <summary>
    /// Double sharp.
    /// </summary>
    public static Image DoubleSharpImage()
    {
        return Draw(8, 14, (g, pen) => { g.DrawLine(pen, 1f, 4f, 7f, 10f); g.DrawLine(pen, 7f, 4f, 1f, 10f); });
    }

    /// <summary>
    /// Double flat.
    /// </summary>
    public static Image DoubleFlatImage() { return Draw(14, 14, (g, pen) => { Flat(g, pen, 0f); Flat(g, pen, 6f); }); }

    /// <summary>
    /// Natural.
    /// </summary>
    public static Image NaturalImage()
    {
        return Draw(8, 14, (g, pen) =>
        {
            g.DrawLine(pen, 1f, 0f, 1f, 10f);
            g.DrawLine(pen, 6f, 4f, 6f, 14f);
            g.DrawLine(pen, 1f, 5f, 6f, 4f);
            g.DrawLine(pen, 1f, 10f, 6f, 9f);
        });
    }

    /// <summary>
    /// Small sharp, for a label.
    /// </summary>
    public static Image SmallSharpImage() { return Draw(8, 14, (g, pen) => { g.ScaleTransform(0.6f, 0.6f); Sharp(g, pen, 0f); }); }

    /// <summary>
    /// Small flat, for a label.
    /// </summary>
    public static Image SmallFlatImage() { return Draw(8, 14, (g, pen) => { g.ScaleTransform(0.6f, 0.6f); Flat(g, pen, 0f); }); }

    /// <summary>
    /// Two small sharps, for a label.
    /// </summary>
    public static Image TwoSmallSharpsImage() { return Draw(10, 14, (g, pen) => { g.ScaleTransform(0.6f, 0.6f); Sharp(g, pen, 0f); Sharp(g, pen, 8f); }); }

    /// <summary>
    /// Two small flats, for a label.
    /// </summary>
    public static Image TwoSmallFlatsImage() { return Draw(10, 14, (g, pen) => { g.ScaleTransform(0.6f, 0.6f); Flat(g, pen, 0f); Flat(g, pen, 6f); }); }
}
