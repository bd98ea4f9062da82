using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Draws the staff view's note heads in the colour last given to SetTint. A head is one staff space
/// (7 px) tall, so the view takes its height as the line spacing.
/// </summary>
public static class Theme
{
    /// <summary>
    /// Draws smoothed edges when set.
    /// </summary>
    public static bool Smooth;
    private static Color tint = Color.Black;

    public static void SetTint(Color value)
    {
        tint = value;
    }

    /// <summary>
    /// The filled note head.
    /// </summary>
    public static Image FilledHead()
    {
        return Head(true);
    }

    /// <summary>
    /// The open note head.
    /// </summary>
    public static Image OpenHead()
    {
        return Head(false);
    }

    private static Image Head(bool filled)
    {
        Bitmap image = new Bitmap(10, 7);
        image.SetResolution(96f, 96f);
        using (Graphics g = Graphics.FromImage(image))
        using (Pen pen = new Pen(tint, 1.5f))
        using (Brush brush = new SolidBrush(tint))
        {
            g.SmoothingMode = Smooth ? SmoothingMode.AntiAlias : SmoothingMode.None;
            g.TranslateTransform(5f, 3.5f);
            g.RotateTransform(-20f);
            RectangleF head = new RectangleF(-4.3f, -2.8f, 8.6f, 5.6f);
            if (filled)
            {
                g.FillEllipse(brush, head);
            }
            else
            {
                g.DrawEllipse(pen, head);
            }
        }
        return image;
    }
}
