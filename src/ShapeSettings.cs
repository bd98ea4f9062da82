using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// Display settings for one shape. Scale and position live on a BoxShape held as the series source;
/// width and height live on the series offsets instead.
/// </summary>
public sealed class ShapeSettings
{
    private Series series = new Series();
    private System.Drawing.Color accentColor = System.Drawing.Color.Green;
    private System.Drawing.Color textColor = System.Drawing.Color.Black;
    public ShapeSettings()
    {
        // The default shape is 10 by 10, positioned at (10, 10) because the position is taken from
        // its own width and height.
        BoxShape shape = new BoxShape();
        shape.SetWidth(10d);
        shape.SetHeight(10d);
        shape.SetPosition(new PointD(shape.GetWidth(), shape.GetHeight()));
        series.SetSource((DataSource) shape);
        // The threshold of 1 is set once here; Clone gets whatever value the cloned series
        // carries.
        series.SetThreshold(1d);
    }
    public Series GetRootModel()
    {
        return series;
    }
    /// <summary>
    /// This and the other shape accessors assume the series source is a BoxShape; any other source
    /// makes the cast null and the call throws.
    /// </summary>
    public double GetScale()
    {
        BoxShape shape = series.GetSource() as BoxShape;
        return shape.GetWidth();
    }
    /// <summary>
    /// Width and height are always set together, so the shape stays square and GetScale can read
    /// the width alone.
    /// </summary>
    public void SetScale(double value)
    {
        BoxShape shape = series.GetSource() as BoxShape;
        shape.SetWidth(value);
        shape.SetHeight(value);
    }
    public PointD GetPosition()
    {
        BoxShape shape = series.GetSource() as BoxShape;
        return shape.GetPosition();
    }
    public void SetPosition(PointD value)
    {
        BoxShape shape = series.GetSource() as BoxShape;
        shape.SetPosition(value);
    }
    public DataSource GetRootElement()
    {
        return series.GetSource();
    }
    /// <summary>
    /// This is the series X offset, not the shape's width; SetScale does not change it.
    /// </summary>
    public double GetWidth()
    {
        return series.GetOffsetX();
    }
    public void SetWidth(double value)
    {
        series.SetOffsetX(value);
    }
    public double GetHeight()
    {
        return series.GetOffsetY();
    }
    public void SetHeight(double value)
    {
        series.SetOffsetY(value);
    }
    public System.Drawing.Color GetAccentColor()
    {
        return accentColor;
    }
    public void SetAccentColor(System.Drawing.Color value)
    {
        accentColor = value;
    }
    public System.Drawing.Color GetTextColor()
    {
        return textColor;
    }
    public void SetTextColor(System.Drawing.Color value)
    {
        textColor = value;
    }
    /// <summary>
    /// The constructor builds a fresh default series first, and it is then replaced by a clone of
    /// this one, so the copy shares no series with the original. The colors are value types and
    /// copy directly.
    /// </summary>
    public ShapeSettings Clone()
    {
        ShapeSettings copy = new ShapeSettings();
        copy.accentColor = accentColor;
        copy.textColor = textColor;
        copy.series = series.Clone();
        return copy;
    }
}
