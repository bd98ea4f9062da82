using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// The ball: a body whose radius and position live on a BoxShape held as the series source, and
/// whose velocity lives on the series.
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
        // The mass of 1 is set once here; Clone gets whatever value the cloned series
        // carries.
        series.SetMass(1d);
    }
    public Series GetBody()
    {
        return series;
    }
    /// <summary>
    /// This and the other shape accessors assume the series source is a BoxShape; any other source
    /// makes the cast null and the call throws.
    /// </summary>
    public double GetRadius()
    {
        BoxShape shape = series.GetSource() as BoxShape;
        return shape.GetWidth();
    }
    /// <summary>
    /// Width and height are always set together, so the shape stays round and GetRadius can read
    /// the width alone.
    /// </summary>
    public void SetRadius(double value)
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
    public DataSource GetShape()
    {
        return series.GetSource();
    }
    public double GetVelocityX()
    {
        return series.GetVelocityX();
    }
    public void SetVelocityX(double value)
    {
        series.SetVelocityX(value);
    }
    public double GetVelocityY()
    {
        return series.GetVelocityY();
    }
    public void SetVelocityY(double value)
    {
        series.SetVelocityY(value);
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
