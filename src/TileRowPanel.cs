/*
 * Lays out and paints one or more rows of five-line staff groups for the current section of the
 * report held by Config, and can add a comparison row of entered groups against reference groups
 * under them. ApplyScale must run before any drawing. It fetches tinted glyph images through the
 * shared Theme and TileIcons settings, passes each through ScaleImage, and derives lineSpacing,
 * staffHeight and the fonts from the results. DrawRow measures groups with MeasureGroup and
 * MeasureSection, wraps them into at most two or three rows, and writes each group's position back
 * into its Layer (Left, Top, Right, Order, Bottom) before drawing it with DrawGroup.
 * MoveSelectionUp, MoveSelectionDown and HitTestGroup read those stored positions later. The
 * fields scrollX, contentWidth, overflowing and rowCount carry layout state between DrawRow,
 * DrawScrollArrows and ScrollBy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class TileRowPanel : IDisposable
{
    /// <summary>
    /// Multiplier applied to glyph sizes, gaps, offsets and font sizes. SetScale only stores a new
    /// value, so nothing changes on screen until ApplyScale runs again and rebuilds the images and
    /// metrics.
    /// </summary>
    private float scale = 1f;

    private Config config;

    /// <summary>
    /// Clef glyph used when Config.Clef is 0. ClefImageAlt is used for any other value. Both are
    /// replaced by their scaled results in ApplyScale.
    /// </summary>
    public Image ClefImage;

    public Image ClefImageAlt;

    /// <summary>
    /// Button glyph that DrawComparison paints at the right end of the comparison row.
    /// IsOverActionButton also reads its size for hit testing.
    /// </summary>
    public Image ActionButtonImage;

    /// <summary>
    /// Width the rows are laid out against. On the first DrawRow after a reset it holds an
    /// estimated per-row width. After groups are placed it holds the widest row actually laid out,
    /// and DrawScrollArrows and ScrollBy read it to limit scrolling.
    /// </summary>
    private int contentWidth = 0;

    /// <summary>
    /// True when the laid-out content is wider than the drawing area. It gates both the scroll
    /// arrows and ScrollBy.
    /// </summary>
    private bool overflowing = false;

    /// <summary>
    /// Horizontal scroll offset, subtracted from every group's stored Left in DrawRow. DrawRow and
    /// ScrollBy both clamp it at 0 from below.
    /// </summary>
    private int scrollX = 0;

    /// <summary>
    /// Accidental glyphs tinted with normalColor. The matching ...Selected fields carry the
    /// focusColor versions that DrawGroup uses for the focused group.
    /// </summary>
    public Image SharpImage;

    public Image FlatImage;

    public Image NaturalImage;

    public Image SharpImageSelected;

    public Image FlatImageSelected;

    public Image NaturalImageSelected;

    /// <summary>
    /// Filled and open note heads, each in a normal and a selected tint. DrawRow picks the open
    /// version when a group's first primary has IsBold set. HeadImage's width is also the slot
    /// width that measuring and drawing add for every primary.
    /// </summary>
    public Image HeadImage;

    public Image SelectedHeadImage;

    public Image OpenHeadImage;

    public Image SelectedOpenHeadImage;

    public Image DoubleSharpImage;

    public Image DoubleSharpImageSelected;

    public Image DoubleFlatImage;

    public Image DoubleFlatImageSelected;

    /// <summary>
    /// Red-tinted (160, 50, 50) copies of the head and accidentals. Only DrawComparisonGroup uses
    /// them, for column -1.
    /// </summary>
    private Image wrongHeadImage;

    private Image wrongSharpImage;

    private Image wrongFlatImage;

    private Image wrongDoubleSharpImage;

    private Image wrongDoubleFlatImage;

    /// <summary>
    /// Horizontal gap added after every group in a row, scaled from 3 in ApplyScale.
    /// </summary>
    private int groupGap = 3;

    /// <summary>
    /// Space after each note head and before the first primary, scaled from 12 in ApplyScale.
    /// </summary>
    private int noteGap = 12;

    /// <summary>
    /// Vertical distance between successive rows. DrawRow also uses it, less 10*scale, to place the
    /// comparison row under the last row.
    /// </summary>
    private int rowSpacing = 95;

    /// <summary>
    /// Distance between adjacent staff lines. ApplyScale sets it to the scaled head height, so a
    /// head fills exactly one space.
    /// </summary>
    private int lineSpacing = 7;

    /// <summary>
    /// Distance from the top line to the bottom line of the five-line staff, four times
    /// lineSpacing.
    /// </summary>
    private int staffHeight = 28;

    /// <summary>
    /// Fixed left inset in pixels. Unlike topMargin, ApplyScale does not scale it.
    /// </summary>
    private int leftMargin = 2;

    private int topMargin = 50;

    /// <summary>
    /// Tint for glyphs and ledger lines of the focused group. normalColor is the tint for all other
    /// groups.
    /// </summary>
    private Color focusColor = Color.FromArgb(0, 60, 10);

    private Color normalColor = Color.FromArgb(0, 0, 10);

    /// <summary>
    /// When ShowLabels is set, DrawGroup draws GetLabel text under each note and ignores
    /// ShowNumbers and ShowLetters. Otherwise a letter is drawn if either ShowNumbers or
    /// ShowLetters is set.
    /// </summary>
    public bool ShowLabels = false;

    public bool ShowNumbers = false;

    public bool ShowLetters = false;

    /// <summary>
    /// Small accidental glyphs placed beside the letter drawn under a note. ApplyScale gives all
    /// four the same dark blue tint.
    /// </summary>
    public Image SmallSharpImage;

    public Image SmallFlatImage;

    public Image TwoSmallSharpsImage;

    public Image TwoSmallFlatsImage;

    /// <summary>
    /// Horizontal shift that DrawScrollArrows applies to the arrow strokes and triangles, though
    /// not to their background boxes.
    /// </summary>
    public int columnOffset = 0;

    /// <summary>
    /// These initial bold fonts live only until the constructor's ApplyScale call, which disposes
    /// them and creates Regular fonts at scaled sizes. The family name comes from StringTable.
    /// </summary>
    private Font smallFont = new Font(StringTable.aln(916897921), 10f, FontStyle.Bold, GraphicsUnit.Pixel);

    /// <summary>
    /// -1 means the row estimate has to be recomputed on the next DrawRow. After DrawRow it holds
    /// the number of rows actually used.
    /// </summary>
    public int rowCount = -1;

    private Font mediumFont = new Font(StringTable.aln(916897921), 12f, FontStyle.Bold, GraphicsUnit.Pixel);

    private Font largeFont = new Font(StringTable.aln(916897921), 14f, FontStyle.Bold, GraphicsUnit.Pixel);

    /// <summary>
    /// Choose the background of the selected group in DrawRow. markedRight wins if both are set,
    /// and with neither set the selection gets an amber background.
    /// </summary>
    public bool markedRight = false;

    public bool markedWrong = false;

    /// <summary>
    /// Passed to DrawComparison as its summary flag. When it is set, matching groups are drawn
    /// green and mismatches are drawn red from the reference.
    /// </summary>
    public bool showSummary = false;

    /// <summary>
    /// Top-left corner of the action button as last drawn. These stay at 0 until DrawComparison
    /// first draws the button, and keep their old values when a later call skips it.
    /// </summary>
    private int actionButtonX = 0;

    private int actionButtonY = 0;

    /// <summary>
    /// Row limit used when the drawing area is less than 500 pixels high.
    /// </summary>
    private short maxRows = 2;

    /// <summary>
    /// When true, DrawRow measures and DrawGroup draws only the first primary of each group. The
    /// two must agree, or the stored widths will not match what is painted.
    /// </summary>
    public bool compactLayout = true;

    /// <summary>
    /// The constructor runs ApplyScale at the default scale of 1, so the images, metrics and fonts
    /// exist before the first DrawRow.
    /// </summary>
    public TileRowPanel(Config config)
    {
        this.config = config;
        this.ApplyScale();
    }

    public float GetScale()
    {
        return scale;
    }

    public void SetScale(float multiplier)
    {
        scale = multiplier;
    }

    /// <summary>
    /// Returns only the height of the five-line staff, not the row pitch. Use rowSpacing for the
    /// distance between rows.
    /// </summary>
    public int GetRowHeight()
    {
        return this.staffHeight;
    }

    /// <summary>
    /// Rebuilds every scaled image, spacing and font for the current scale. Call it after SetScale
    /// and before the next DrawRow.
    /// </summary>
    public void ApplyScale()
    {
        // Resetting first makes the next DrawRow re-estimate the rows against the new widths
        // instead of reusing the old per-row width.
        this.ResetLayout();
        this.topMargin = (int)(50f * scale);
        // Theme and TileIcons are static settings that persist between calls. Each image below is
        // fetched right after the tint meant for it is set, so a fetch moved across a SetTint or
        // Tint assignment changes which colour it gets.
        Theme.Smooth = true;
        this.rowSpacing = (int)(95f * scale);
        this.noteGap = (int)(12f * scale);
        this.groupGap = (int)(3f * scale);
        Theme.SetTint(this.normalColor);
        this.HeadImage = Theme.FilledHead();
        if (this.HeadImage != null)
        {
            // The scaled result replaces the field. A null fetch stays null and is not scaled.
            this.HeadImage = Base64Codec.ScaleImage(this.HeadImage, scale);
        }
        this.OpenHeadImage = Theme.OpenHead();
        if (this.OpenHeadImage != null)
        {
            this.OpenHeadImage = Base64Codec.ScaleImage(this.OpenHeadImage, scale);
        }
        Theme.SetTint(this.focusColor);
        this.SelectedHeadImage = Theme.FilledHead();
        if (this.SelectedHeadImage != null)
        {
            this.SelectedHeadImage = Base64Codec.ScaleImage(this.SelectedHeadImage, scale);
        }
        this.SelectedOpenHeadImage = Theme.OpenHead();
        if (this.SelectedOpenHeadImage != null)
        {
            this.SelectedOpenHeadImage = Base64Codec.ScaleImage(this.SelectedOpenHeadImage, scale);
        }
        // The tint switches between normalColor and focusColor before each fetch, giving a normal
        // and a selected variant of every accidental.
        TileIcons.Smooth = true;
        TileIcons.Tint = this.normalColor;
        this.SharpImage = TileIcons.SharpImage();
        if (this.SharpImage != null)
        {
            this.SharpImage = Base64Codec.ScaleImage(this.SharpImage, scale);
        }
        TileIcons.Tint = this.focusColor;
        this.SharpImageSelected = TileIcons.SharpImage();
        if (this.SharpImageSelected != null)
        {
            this.SharpImageSelected = Base64Codec.ScaleImage(this.SharpImageSelected, scale);
        }
        TileIcons.Tint = this.normalColor;
        this.FlatImage = TileIcons.FlatImage();
        if (this.FlatImage != null)
        {
            this.FlatImage = Base64Codec.ScaleImage(this.FlatImage, scale);
        }
        TileIcons.Tint = this.focusColor;
        this.FlatImageSelected = TileIcons.FlatImage();
        if (this.FlatImageSelected != null)
        {
            this.FlatImageSelected = Base64Codec.ScaleImage(this.FlatImageSelected, scale);
        }
        TileIcons.Tint = this.normalColor;
        this.NaturalImage = TileIcons.NaturalImage();
        if (this.NaturalImage != null)
        {
            this.NaturalImage = Base64Codec.ScaleImage(this.NaturalImage, scale);
        }
        TileIcons.Tint = this.focusColor;
        this.NaturalImageSelected = TileIcons.NaturalImage();
        if (this.NaturalImageSelected != null)
        {
            this.NaturalImageSelected = Base64Codec.ScaleImage(this.NaturalImageSelected, scale);
        }
        TileIcons.Tint = this.normalColor;
        this.DoubleFlatImage = TileIcons.DoubleFlatImage();
        if (this.DoubleFlatImage != null)
        {
            this.DoubleFlatImage = Base64Codec.ScaleImage(this.DoubleFlatImage, scale);
        }
        TileIcons.Tint = this.focusColor;
        this.DoubleFlatImageSelected = TileIcons.DoubleFlatImage();
        if (this.DoubleFlatImageSelected != null)
        {
            this.DoubleFlatImageSelected = Base64Codec.ScaleImage(this.DoubleFlatImageSelected, scale);
        }
        // The clef images come from Resources2 and have no tint set for them here.
        this.ClefImage = Resources2.GetClefImage();
        if (this.ClefImage != null)
        {
            this.ClefImage = Base64Codec.ScaleImage(this.ClefImage, scale);
        }
        this.ClefImageAlt = Resources2.GetAlternateClefImage();
        if (this.ClefImageAlt != null)
        {
            this.ClefImageAlt = Base64Codec.ScaleImage(this.ClefImageAlt, scale);
        }
        TileIcons.Tint = this.normalColor;
        this.DoubleSharpImage = TileIcons.DoubleSharpImage();
        if (this.DoubleSharpImage != null)
        {
            this.DoubleSharpImage = Base64Codec.ScaleImage(this.DoubleSharpImage, scale);
        }
        TileIcons.Tint = this.focusColor;
        this.DoubleSharpImageSelected = TileIcons.DoubleSharpImage();
        if (this.DoubleSharpImageSelected != null)
        {
            this.DoubleSharpImageSelected = Base64Codec.ScaleImage(this.DoubleSharpImageSelected, scale);
        }
        // A single tint assignment covers all four small accidentals fetched next.
        TileIcons.Tint = Color.FromArgb(30, 30, 70);
        this.SmallSharpImage = TileIcons.SmallSharpImage();
        if (this.SmallSharpImage != null)
        {
            this.SmallSharpImage = Base64Codec.ScaleImage(this.SmallSharpImage, scale);
        }
        this.SmallFlatImage = TileIcons.SmallFlatImage();
        if (this.SmallFlatImage != null)
        {
            this.SmallFlatImage = Base64Codec.ScaleImage(this.SmallFlatImage, scale);
        }
        this.TwoSmallSharpsImage = TileIcons.TwoSmallSharpsImage();
        if (this.TwoSmallSharpsImage != null)
        {
            this.TwoSmallSharpsImage = Base64Codec.ScaleImage(this.TwoSmallSharpsImage, scale);
        }
        this.TwoSmallFlatsImage = TileIcons.TwoSmallFlatsImage();
        if (this.TwoSmallFlatsImage != null)
        {
            this.TwoSmallFlatsImage = Base64Codec.ScaleImage(this.TwoSmallFlatsImage, scale);
        }
        // The same red is used for the head and all four accidentals of the wrong set, so column
        // -1 in DrawComparisonGroup is uniformly red.
        Color color = Color.FromArgb(160, 50, 50);
        Theme.SetTint(color);
        this.wrongHeadImage = Theme.FilledHead();
        if (this.wrongHeadImage != null)
        {
            this.wrongHeadImage = Base64Codec.ScaleImage(this.wrongHeadImage, scale);
        }
        TileIcons.Tint = Color.FromArgb(160, 50, 50);
        this.wrongSharpImage = TileIcons.SharpImage();
        if (this.wrongSharpImage != null)
        {
            this.wrongSharpImage = Base64Codec.ScaleImage(this.wrongSharpImage, scale);
        }
        TileIcons.Tint = Color.FromArgb(160, 50, 50);
        this.wrongFlatImage = TileIcons.FlatImage();
        if (this.wrongFlatImage != null)
        {
            this.wrongFlatImage = Base64Codec.ScaleImage(this.wrongFlatImage, scale);
        }
        TileIcons.Tint = Color.FromArgb(160, 50, 50);
        this.wrongDoubleSharpImage = TileIcons.DoubleSharpImage();
        if (this.wrongDoubleSharpImage != null)
        {
            this.wrongDoubleSharpImage = Base64Codec.ScaleImage(this.wrongDoubleSharpImage, scale);
        }
        TileIcons.Tint = Color.FromArgb(160, 50, 50);
        this.wrongDoubleFlatImage = TileIcons.DoubleFlatImage();
        if (this.wrongDoubleFlatImage != null)
        {
            this.wrongDoubleFlatImage = Base64Codec.ScaleImage(this.wrongDoubleFlatImage, scale);
        }
        this.ActionButtonImage = Resources2.GetActionButtonImage();
        if (this.ActionButtonImage != null)
        {
            this.ActionButtonImage = Base64Codec.ScaleImage(this.ActionButtonImage, scale);
        }
        // Staff geometry follows the scaled head height, so the note heads fit between lines.
        // 7*scale is used only when no head image is available.
        if (this.HeadImage != null)
        {
            this.lineSpacing = this.HeadImage.Height;
        }
        else
        {
            // For example, scale 2 gives lineSpacing 14 when there is no head image.
            this.lineSpacing = (int)(scale * 7f);
        }
        // For example, a 9-pixel scaled head gives lineSpacing 9 and staffHeight 36.
        this.staffHeight = this.lineSpacing * 4;
        // The old fonts are disposed before being replaced. New sizes are truncated to whole
        // pixels first, so scale 1.5 gives 15, 18 and 21 pixels.
        this.smallFont.Dispose();
        this.mediumFont.Dispose();
        this.largeFont.Dispose();
        this.smallFont = new Font(StringTable.aln(916897921), (float)((int)(10f * scale)), FontStyle.Regular, GraphicsUnit.Pixel);
        this.mediumFont = new Font(StringTable.aln(916897921), (float)((int)(12f * scale)), FontStyle.Regular, GraphicsUnit.Pixel);
        this.largeFont = new Font(StringTable.aln(916897921), (float)((int)(14f * scale)), FontStyle.Regular, GraphicsUnit.Pixel);
    }

    /// <summary>
    /// Only the three fonts are released here. The images fetched in ApplyScale are left as they
    /// are.
    /// </summary>
    public void Dispose()
    {
        this.smallFont.Dispose();
        this.mediumFont.Dispose();
        this.largeFont.Dispose();
    }

    /// <summary>
    /// rowCount -1 tells DrawRow to work out the row layout again from scratch.
    /// </summary>
    public void ResetLayout()
    {
        this.rowCount = -1;
        this.overflowing = false;
        this.scrollX = 0;
        this.contentWidth = 0;
    }

    /// <summary>
    /// Returns the pixel width a group will occupy, following the same x-advances as DrawGroup so
    /// the width stored in Layer.Right matches the drawn content. Example at scale 1 with a
    /// 10-pixel head, no front, no back and one plain primary: 12+2 lead, then 10+12 for the slot,
    /// then 5 for a single primary, giving 41. Setting back adds 3 to give 44.
    /// </summary>
    public int MeasureGroup(Layer group, bool front, bool back, bool firstOnly)
    {
        int width = 0;
        // The front part covers the 2*scale offset, the clef, 5*scale of key padding when key
        // symbols exist, and each sharp or flat key symbol's width plus (int)scale.
        if (front)
        {
            width += (int)(2f * scale);
            if (Config.Clef == 0)
            {
                width += this.ClefImage.Width;
            }
            else
            {
                width += this.ClefImageAlt.Width;
            }
            if (group.SecondaryCount() > 0)
            {
                width += (int)(5f * scale);
                for (int i = 0; i < group.SecondaryCount(); i++)
                {
                    Cell cell = group.GetSecondary(i);
                    if (cell.IsSharp())
                    {
                        // Only IsSharp and IsFlat key symbols take width. Any other kind adds nothing,
                        // which matches DrawGroup where such symbols are not drawn.
                        width += this.SharpImage.Width + (int)scale;
                    }
                    else
                    {
                        if (cell.IsFlat())
                        {
                            width += this.FlatImage.Width + (int)scale;
                        }
                    }
                }
            }
        }
        // The lead before the first primary, as in DrawGroup: noteGap plus 2*scale.
        width += this.noteGap + (int)(2f * scale);
        int count = group.PrimaryCount();
        // With firstOnly only the first primary is measured. This matches DrawGroup when
        // compactLayout is on, and GetPrimary(0) must exist.
        if (firstOnly)
        {
            count = 1;
        }
        for (int j = 0; j < count; j++)
        {
            Cell cell = group.GetPrimary(j);
            int alteration = 0;
            if (cell.IsSharp())
            {
                alteration = 1;
            }
            else
            {
                if (cell.IsDoubleSharp())
                {
                    alteration = 2;
                }
                else
                {
                    if (cell.IsFlat())
                    {
                        alteration = -1;
                    }
                    else
                    {
                        if (cell.IsDoubleFlat())
                        {
                            alteration = -2;
                        }
                    }
                }
            }
            // An IsMarked cell is measured with the natural's width whatever its alteration,
            // because DrawGroup draws the natural in that case first.
            if (cell.IsMarked)
            {
                width += this.NaturalImage.Width + (int)scale;
            }
            else
            {
                if (alteration == 1)
                {
                    width += this.SharpImage.Width + (int)scale;
                }
                else
                {
                    if (alteration == -1)
                    {
                        width += this.FlatImage.Width + (int)scale;
                    }
                    else
                    {
                        if (alteration == 2)
                        {
                            width += this.DoubleSharpImage.Width + (int)scale;
                        }
                        else
                        {
                            if (alteration == -2)
                            {
                                width += this.DoubleFlatImage.Width + (int)scale;
                            }
                        }
                    }
                }
            }
            // Each primary slot is head width plus noteGap, whether or not an accidental came
            // before it.
            width += this.HeadImage.Width + this.noteGap;
        }
        // A group with exactly one primary, including every group measured with firstOnly, gets
        // 5*scale extra space on the right.
        if (count == 1)
        {
            width += (int)(5f * scale);
        }
        if (back)
        {
            width += (int)(3f * scale);
        }
        return width;
    }

    /// <summary>
    /// Paints one group at its stored Left and Top, taking Right as the group's width, which
    /// DrawRow set from MeasureGroup. The steps run in order: background fill, optional focus
    /// outline, staff lines, clef and key symbols when front is set, primaries with their
    /// accidentals, ledger lines, dots and labels, and finally bar lines. head is chosen by the
    /// caller, and focus switches to the selected glyphs and the alteration preview.
    /// </summary>
    private void DrawGroup(System.Drawing.Graphics dc, Layer group, bool front, bool back, Image head, Color background, bool focus)
    {
        int left = group.Left;
        int top = group.Top;
        Pen pen = new Pen(background);
        // The fill spans from left+1 across Right-2 pixels and covers the staff height, leaving
        // the bar-line pixels at the edges.
        dc.FillRectangle(pen.Brush, left + 1, top, group.Right - 2, this.staffHeight);
        pen.Dispose();
        if (focus)
        {
            pen = new Pen(Color.FromArgb(40, 20, 20));
            dc.DrawRectangle(pen, left + 1, top, group.Right - 2, this.staffHeight);
            pen.Dispose();
        }
        if (Config.NoteOrder == -1)
        {
            // Reversal is applied only after the background and focus box are drawn. left and top
            // were captured from the original group above, so positions do not change when group is
            // replaced.
            group = PatternMatcher.Reversed(group);
        }
        int x = left;
        // Pen widths are the scale rounded to whole pixels. pen3 draws ledger lines in the focus
        // or normal tint, and pen2's brush paints label text. The finally block disposes all three
        // even when drawing throws.
        Pen black = new Pen(Color.Black, (int)Math.Round(scale));
        Pen pen2 = new Pen(Color.FromArgb(70, 20, 10));
        Pen pen3 = null;
        try
        {
            if (focus)
            {
                pen3 = new Pen(Color.FromArgb(this.focusColor.R, this.focusColor.G, this.focusColor.B), (int)Math.Round(scale));
            }
            else
            {
                pen3 = new Pen(Color.FromArgb(this.normalColor.R, this.normalColor.G, this.normalColor.B), (int)Math.Round(scale));
            }
            // The five staff lines run from top to top+4*lineSpacing, which equals staffHeight,
            // and extend across the full stored width.
            for (int i = 0; i < 5; i++)
            {
                dc.DrawLine(black, left, top + i * this.lineSpacing, left + group.Right, top + i * this.lineSpacing);
            }
            if (front)
            {
                // The front offset, clef and key-symbol padding here must match
                // MeasureGroup's front branch.
                x += (int)(2f * scale);
                if (Config.Clef == 0)
                {
                    // The two clefs sit at different vertical offsets: 7*scale above the top line
                    // for clef 0 and scale above it otherwise.
                    dc.DrawImage(this.ClefImage, (float)x, (float)top - 7f * scale, (float)this.ClefImage.Width, (float)this.ClefImage.Height);
                }
                else
                {
                    dc.DrawImage(this.ClefImageAlt, (float)x, (float)top - scale, (float)this.ClefImageAlt.Width, (float)this.ClefImageAlt.Height);
                }
                if (Config.Clef == 0)
                {
                    x += this.ClefImage.Width;
                }
                else
                {
                    x += this.ClefImageAlt.Width;
                }
                if ((int)group.SecondaryCount() > 0)
                {
                    x += (int)(3f * scale);
                    for (int j = 0; j < (int)group.SecondaryCount(); j++)
                    {
                        Cell cell = group.GetSecondary(j);
                        int keyStep;
                        // For a non-zero clef, key symbols move down two steps, one full line
                        // space.
                        if (Config.Clef == 0)
                        {
                            keyStep = cell.GetStep();
                        }
                        else
                        {
                            keyStep = cell.GetStep() - 2;
                        }
                        if (cell.IsSharp())
                        {
                            // Key symbols are placed half a line per step like the notes, centred
                            // on their own height. IsFlat symbols sit 2*scale higher.
                            dc.DrawImage(this.SharpImage, x, top + this.staffHeight - keyStep * this.lineSpacing / 2 + this.lineSpacing - this.SharpImage.Height / 2);
                            x += this.SharpImage.Width + (int)scale;
                        }
                        else
                        {
                            if (cell.IsFlat())
                            {
                                dc.DrawImage(this.FlatImage, (float)x, top + this.staffHeight - keyStep * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.FlatImage.Height / 2);
                                x += this.FlatImage.Width + (int)scale;
                            }
                        }
                    }
                    x += (int)(2f * scale);
                }
            }
            // This lead must equal MeasureGroup's noteGap + 2*scale, or the stored width will
            // drift from the drawn notes.
            x += this.noteGap + (int)(2f * scale);
            int count = group.PrimaryCount();
            // compactLayout draws only the first primary, matching MeasureGroup's firstOnly as
            // passed by DrawRow.
            if (this.compactLayout)
            {
                count = 1;
            }
            for (int k = 0; k < count; k++)
            {
                Cell cell = group.GetPrimary(k);
                int step;
                if (Config.Clef == 0)
                {
                    step = cell.GetStep();
                }
                else
                {
                    // When Config.Clef is non-zero, primary steps are shifted by +5 and key symbols
                    // by -2 (see the secondary loop). MeasureGroup does not depend on this shift,
                    // so widths are the same either way.
                    step = cell.GetStep() + 5;
                }
                int alteration = 0;
                if (cell.IsSharp())
                {
                    alteration = 1;
                }
                else
                {
                    if (cell.IsDoubleSharp())
                    {
                        alteration = 2;
                    }
                    else
                    {
                        if (cell.IsFlat())
                        {
                            alteration = -1;
                        }
                        else
                        {
                            if (cell.IsDoubleFlat())
                            {
                                alteration = -2;
                            }
                        }
                    }
                }
                // Only the focused group is adjusted. config.GetAlteration() is compared with the leading
                // sign that PatternMatcher reports for this cell. A matching opposite value sets
                // natural, which draws the natural instead. Other combinations replace alteration,
                // and a sign of 0 adds the value to alteration directly.
                bool natural = false;
                // The preview alteration is read once per primary, but only the focused group
                // applies it.
                int preview = this.config.GetAlteration();
                if (focus)
                {
                    natural = false;
                    // For example, with a leading sign of 1 a preview of -2 shows a flat and a
                    // preview of 1 shows a double sharp. A preview of 0 or 2 keeps the cell's own
                    // alteration.
                    if (PatternMatcher.GetLeadingSign(group, cell) == 1)
                    {
                        if (preview == -1)
                        {
                            natural = true;
                        }
                        else
                        {
                            if (preview == -2)
                            {
                                alteration = -1;
                            }
                            else
                            {
                                if (preview == 1)
                                {
                                    alteration = 2;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a leading sign of -1 the roles mirror: a preview of 1 gives a
                        // natural, 2 gives a sharp and -1 gives a double flat. Any other preview
                        // leaves the alteration unchanged.
                        if (PatternMatcher.GetLeadingSign(group, cell) == -1)
                        {
                            if (preview == 1)
                            {
                                natural = true;
                            }
                            else
                            {
                                if (preview == 2)
                                {
                                    alteration = 1;
                                }
                                else
                                {
                                    if (preview == -1)
                                    {
                                        alteration = -2;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // alteration can leave the range -2..2 here, and then no accidental image is
                            // drawn for this cell.
                            alteration += preview;
                        }
                    }
                }
                // A cell with IsNoNote set draws no head. It draws only a short vertical tick at the top
                // line when TextLength is 0, and still takes a full head-plus-gap slot so the spacing
                // matches MeasureGroup.
                if (cell.IsNoNote)
                {
                    if ((int)cell.TextLength == 0)
                    {
                        dc.DrawLine(black, (float)x + 6f * scale, (float)top - 2f * scale, (float)x + 6f * scale, (float)top + 2f * scale);
                    }
                    x += this.HeadImage.Width + this.noteGap;
                }
                else
                {
                    // The natural takes priority over any other accidental, whether it comes
                    // from IsMarked or from the focus rule above.
                    if (cell.IsMarked || (natural && focus))
                    {
                        if (!focus)
                        {
                            // The natural is centred on the note's step height like the sharp. The
                            // added and subtracted scale terms cancel.
                            dc.DrawImage(this.NaturalImage, (float)x, top + this.staffHeight + scale - step * this.lineSpacing / 2 + this.lineSpacing - scale - this.NaturalImage.Height / 2, (float)this.NaturalImage.Width, (float)this.NaturalImage.Height);
                        }
                        else
                        {
                            dc.DrawImage(this.NaturalImageSelected, (float)x, top + this.staffHeight + scale - step * this.lineSpacing / 2 + this.lineSpacing - scale - this.NaturalImageSelected.Height / 2, (float)this.NaturalImage.Width, (float)this.NaturalImage.Height);
                        }
                        // The natural advances x by its own width plus (int)scale, the same amount
                        // MeasureGroup adds for IsMarked.
                        x += this.NaturalImage.Width + (int)scale;
                    }
                    else
                    {
                        // Each accidental is centred on the step height and then nudged by a
                        // kind-specific offset: flats 2*scale up, double flats 3*scale up, double
                        // sharps (scale - 1) down.
                        if (alteration == 1)
                        {
                            if (!focus)
                            {
                                dc.DrawImage(this.SharpImage, x, top + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - this.SharpImage.Height / 2, this.SharpImage.Width, this.SharpImage.Height);
                            }
                            else
                            {
                                dc.DrawImage(this.SharpImageSelected, x, top + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - this.SharpImageSelected.Height / 2, this.SharpImage.Width, this.SharpImage.Height);
                            }
                            // Every accidental advances x by its unselected image's width plus
                            // (int)scale, matching MeasureGroup.
                            x += this.SharpImage.Width + (int)scale;
                        }
                        else
                        {
                            if (alteration == -1)
                            {
                                if (!focus)
                                {
                                    dc.DrawImage(this.FlatImage, (float)x, top + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.FlatImage.Height / 2, (float)this.FlatImage.Width, (float)this.FlatImage.Height);
                                }
                                else
                                {
                                    dc.DrawImage(this.FlatImageSelected, (float)x, top + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.FlatImageSelected.Height / 2, (float)this.FlatImage.Width, (float)this.FlatImage.Height);
                                }
                                x += this.FlatImage.Width + (int)scale;
                            }
                            else
                            {
                                if (alteration == 2)
                                {
                                    if (!focus)
                                    {
                                        dc.DrawImage(this.DoubleSharpImage, (float)x, top + this.staffHeight + scale - 1f - step * this.lineSpacing / 2 + this.lineSpacing - this.DoubleSharpImage.Height / 2, (float)this.DoubleSharpImage.Width, (float)this.DoubleSharpImage.Height);
                                    }
                                    else
                                    {
                                        dc.DrawImage(this.DoubleSharpImageSelected, (float)x, top + this.staffHeight + scale - 1f - step * this.lineSpacing / 2 + this.lineSpacing - this.DoubleSharpImageSelected.Height / 2, (float)this.DoubleSharpImage.Width, (float)this.DoubleSharpImage.Height);
                                    }
                                    x += this.DoubleSharpImage.Width + (int)scale;
                                }
                                else
                                {
                                    if (alteration == -2)
                                    {
                                        if (!focus)
                                        {
                                            dc.DrawImage(this.DoubleFlatImage, (float)x, top + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - 3f * scale - this.DoubleFlatImage.Height / 2, (float)this.DoubleFlatImage.Width, (float)this.DoubleFlatImage.Height);
                                        }
                                        else
                                        {
                                            dc.DrawImage(this.DoubleFlatImageSelected, (float)x, top + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - 3f * scale - this.DoubleFlatImageSelected.Height / 2, (float)this.DoubleFlatImage.Width, (float)this.DoubleFlatImage.Height);
                                        }
                                        x += this.DoubleFlatImage.Width + (int)scale;
                                    }
                                }
                            }
                        }
                    }
                    // Vertical position moves half a line spacing per step, upward as step
                    // grows. With lineSpacing 7 and staffHeight 28, step = 0 gives top+32
                    // (truncated from 32.0), and step = 2 gives top+25.
                    dc.DrawImage(head, x, (int)(top + this.staffHeight + 0.5 + this.lineSpacing / 2f - step * this.lineSpacing / 2f), head.Width, head.Height);
                    if (step <= 0)
                    {
                        // Below-staff ledger lines use integer division, which truncates toward
                        // zero. step 0 or -1 gives 1 line, -2 or -3 gives 2 lines, -4 gives 3.
                        int ledgerLines = 1 - step / 2;
                        for (int l = 0; l < ledgerLines; l++)
                        {
                            // Each ledger line runs from 2*scale left of the head to round(scale)
                            // past its right edge, one line space below the previous one.
                            dc.DrawLine(pen3, (float)x - 2f * scale, (float)(top + this.staffHeight + this.lineSpacing + l * this.lineSpacing), (float)(x + this.HeadImage.Width + (int)Math.Round(scale)), (float)(top + this.staffHeight + this.lineSpacing + l * this.lineSpacing));
                        }
                    }
                    else
                    {
                        // Above the staff, step 12 or 13 gives one ledger line and 14 gives two.
                        // Line m is drawn (m+1) line spaces above top.
                        if (step >= 12)
                        {
                            int ledgerLines = 1 + (step - 12) / 2;
                            for (int m = 0; m < ledgerLines; m++)
                            {
                                dc.DrawLine(pen3, (float)x - 2f * scale, (float)(top - (m + 1) * this.lineSpacing), (float)(x + this.HeadImage.Width + (int)Math.Round(scale)), (float)(top - (m + 1) * this.lineSpacing));
                            }
                        }
                    }
                    if (cell.Span > 0)
                    {
                        // The dot sits right of the head, 3*scale clear, at the height of the
                        // note's step.
                        dc.FillRectangle(black.Brush, head.Width + x + 3f * scale, top + head.Height + this.staffHeight + this.lineSpacing / 2 - scale - step * this.lineSpacing / 2, 2f * scale, 2f * scale);
                    }
                    // Labels sit under the staff at staffHeight plus three line spaces plus
                    // 8*scale below top. Clef 1 lifts them by 10*scale.
                    if (this.ShowLabels)
                    {
                        short labelLift = 0;
                        // With Config.Clef at 1, labels are lifted 10*scale.
                        if (Config.Clef == 1)
                        {
                            labelLift = (short)(10f * scale);
                        }
                        string label = cell.GetLabel();
                        if (label != null)
                        {
                            float labelX = (float)x + 2f * scale;
                            float labelY = (float)top - (float)labelLift + (float)this.staffHeight + (float)this.lineSpacing * 3f + 8f * scale;
                            // The label is drawn first. Any sign prefix that follows is placed so
                            // its measured width ends about scale pixels right of labelX, which
                            // puts it just before the label.
                            dc.DrawString(label, this.largeFont, pen2.Brush, labelX, labelY);
                            SizeF prefixSize = dc.MeasureString(label, this.largeFont);
                            if (cell.IsFlat() || cell.IsDoubleFlat())
                            {
                                // Each prefix branch measures its StringTable prefix in mediumFont
                                // and draws it in largeFont. Flats and double flats share one
                                // prefix, and sharps and double sharps share the other.
                                prefixSize = dc.MeasureString(StringTable.aln(916901307), this.mediumFont);
                                dc.DrawString(StringTable.aln(916901307), this.largeFont, pen2.Brush, labelX - prefixSize.Width + scale, labelY);
                            }
                            else
                            {
                                if (cell.IsSharp() || cell.IsDoubleSharp())
                                {
                                    prefixSize = dc.MeasureString(StringTable.aln(916896496), this.mediumFont);
                                    dc.DrawString(StringTable.aln(916896496), this.largeFont, pen2.Brush, labelX - prefixSize.Width + scale, labelY);
                                }
                                else
                                {
                                    // An IsMarked cell with no sharp or flat takes its prefix from
                                    // PatternMatcher.GetDirection: -1 gives the flat prefix, 1 the
                                    // sharp prefix, and any other value none.
                                    if (cell.IsMarked)
                                    {
                                        int direction = PatternMatcher.GetDirection(group, k, Config.NoteOrder);
                                        if (direction == -1)
                                        {
                                            prefixSize = dc.MeasureString(StringTable.aln(916901307), this.mediumFont);
                                            dc.DrawString(StringTable.aln(916901307), this.largeFont, pen2.Brush, labelX - prefixSize.Width + scale, labelY);
                                        }
                                        else
                                        {
                                            if (direction == 1)
                                            {
                                                prefixSize = dc.MeasureString(StringTable.aln(916896496), this.mediumFont);
                                                dc.DrawString(StringTable.aln(916896496), this.largeFont, pen2.Brush, labelX - prefixSize.Width + scale, labelY);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.ShowNumbers || this.ShowLetters)
                        {
                            // Any exception in the letter, number or small-accidental drawing,
                            // such as Substring on an empty GetLetter result, is swallowed. The
                            // rest of that cell's text is skipped, and x still advances afterward.
                            try
                            {
                                byte letterLift = 0;
                                if (Config.Clef == 1)
                                {
                                    letterLift = 10;
                                }
                                // Only the first character of GetLetter is used. char.Parse of a
                                // one-character string returns that character.
                                char c = char.Parse(cell.GetLetter().Substring(0, 1));
                                int letterX = x;
                                // The letter moves 2*scale left when the cell carries any
                                // accidental.
                                if (cell.IsSharp() || cell.IsFlat() || cell.IsDoubleSharp() || cell.IsDoubleFlat())
                                {
                                    letterX -= (int)(2f * scale);
                                }
                                int octave = cell.GetOctave();
                                if (Config.Clef == 1)
                                {
                                    if (octave == 0)
                                    {
                                        // With Config.Clef at 1 and GetOctave() at 0, the character moves
                                        // down 32 code points. For ASCII lower-case letters this
                                        // is the upper-case form. The number shown is then GetOctave() -
                                        // 1.
                                        c = (char)(c - 32);
                                    }
                                    octave--;
                                }
                                // The b-to-h swap happens after the clef-1 case shift. So with
                                // clef 1 and octave 0, 'b' becomes 'B' and then 'H'.
                                if (c == 'b')
                                {
                                    c = 'h';
                                }
                                else
                                {
                                    if (c == 'B')
                                    {
                                        c = 'H';
                                    }
                                }
                                string letter = c.ToString();
                                // With ShowLetters the letter is upper-cased. With only
                                // ShowNumbers it keeps its case.
                                if (this.ShowLetters)
                                {
                                    letter = letter.ToUpper();
                                }
                                SizeF letterSize = dc.MeasureString(letter, this.mediumFont);
                                dc.DrawString(letter, this.mediumFont, Brushes.Black, (float)letterX, (float)((int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + 10f * scale)));
                                // Octave numbers: a positive octave is shown as is, octave -2
                                // shows 1 and -3 shows 2, and octave 0 or -1 shows nothing. With
                                // clef 1 the octave has already been lowered by one, so GetOctave
                                // 1 shows no number.
                                if (this.ShowNumbers)
                                {
                                    if (octave > 0)
                                    {
                                        int numberX = (int)((float)letterX + letterSize.Width - 2f * scale);
                                        int numberY = (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.mediumFont.Height + 2f * scale);
                                        dc.DrawString(octave.ToString(), this.smallFont, Brushes.Black, (float)numberX, (float)numberY);
                                    }
                                    else
                                    {
                                        if (octave < -1)
                                        {
                                            int numberX = (int)((float)letterX + letterSize.Width - 2f * scale);
                                            int numberY = (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.mediumFont.Height + 2f * scale);
                                            dc.DrawString((-octave - 1).ToString(), this.smallFont, Brushes.Black, (float)numberX, (float)numberY);
                                        }
                                    }
                                }
                                // The small accidental beside the letter is chosen in this order:
                                // the cell's own sign, then, for unmarked cells,
                                // PatternMatcher.GetAccidentalInForce, then a match against the
                                // group's key symbols.
                                if (cell.IsSharp())
                                {
                                    dc.DrawImage(this.SmallSharpImage, (int)((float)letterX + letterSize.Width - 1f * scale), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.SmallSharpImage.Height / 2 + 2f * scale));
                                }
                                else
                                {
                                    if (cell.IsDoubleSharp())
                                    {
                                        dc.DrawImage(this.TwoSmallSharpsImage, (int)((float)letterX + letterSize.Width), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.TwoSmallSharpsImage.Height / 2 + 4f * scale));
                                    }
                                    else
                                    {
                                        if (cell.IsFlat())
                                        {
                                            dc.DrawImage(this.SmallFlatImage, (int)((float)letterX + letterSize.Width - 1f * scale), top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.SmallFlatImage.Height / 2 + 2);
                                        }
                                        else
                                        {
                                            if (cell.IsDoubleFlat())
                                            {
                                                dc.DrawImage(this.TwoSmallFlatsImage, (int)((float)letterX + letterSize.Width), top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.TwoSmallFlatsImage.Height / 2 + 2);
                                            }
                                            else
                                            {
                                                if (!cell.IsMarked)
                                                {
                                                    // GetAccidentalInForce returns -5 when it has no answer.
                                                    // In that case the symbol is chosen by matching this
                                                    // cell against the key symbols instead.
                                                    int inForce = PatternMatcher.GetAccidentalInForce(group, k);
                                                    if (inForce != -5)
                                                    {
                                                        if (inForce == 1)
                                                        {
                                                            dc.DrawImage(this.SmallSharpImage, (int)((float)letterX + letterSize.Width - 1f * scale), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.SmallSharpImage.Height / 2 + 2f * scale));
                                                        }
                                                        else
                                                        {
                                                            if (inForce == 2)
                                                            {
                                                                dc.DrawImage(this.TwoSmallSharpsImage, (int)((float)letterX + letterSize.Width), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.TwoSmallSharpsImage.Height / 2 + 4f * scale));
                                                            }
                                                            else
                                                            {
                                                                if (inForce == -1)
                                                                {
                                                                    dc.DrawImage(this.SmallFlatImage, (int)((float)letterX + letterSize.Width - 1f * scale), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.SmallFlatImage.Height / 2 + 2f * scale));
                                                                }
                                                                else
                                                                {
                                                                    if (inForce == -2)
                                                                    {
                                                                        dc.DrawImage(this.TwoSmallFlatsImage, (int)((float)letterX + letterSize.Width), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.TwoSmallFlatsImage.Height / 2 + 2f * scale));
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (int n = 0; n < (int)group.SecondaryCount(); n++)
                                                        {
                                                            // For example, a sharp key symbol with pitch 66
                                                            // gives 65, which matches a cell pitch of 53 because
                                                            // both leave 5 modulo 12.
                                                            int keyPitch = group.GetSecondary(n).GetPitch();
                                                            if (group.GetSecondary(n).IsSharp())
                                                            {
                                                                keyPitch--;
                                                            }
                                                            else
                                                            {
                                                                keyPitch++;
                                                            }
                                                            // The match is on pitch class: both values are
                                                            // reduced modulo 12 after the key symbol's value is
                                                            // moved one step in its own direction. The first
                                                            // match ends the search, and only IsSharp or IsFlat key
                                                            // symbols draw a mark.
                                                            if (keyPitch % 12 == cell.GetPitch() % 12)
                                                            {
                                                                if (group.GetSecondary(n).IsSharp())
                                                                {
                                                                    dc.DrawImage(this.SmallSharpImage, (int)((float)letterX + letterSize.Width - 1f * scale), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.SmallSharpImage.Height / 2 + 2f * scale));
                                                                    break;
                                                                }
                                                                if (!group.GetSecondary(n).IsFlat())
                                                                {
                                                                    break;
                                                                }
                                                                dc.DrawImage(this.SmallFlatImage, (int)((float)letterX + letterSize.Width - 1f * scale), (int)(top - letterLift + this.staffHeight + this.lineSpacing * 3 + this.SmallFlatImage.Height / 2 + 2f * scale));
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    // Every non-empty primary, labelled or not, advances by head width plus
                    // noteGap, the slot MeasureGroup counts.
                    x += this.HeadImage.Width + this.noteGap;
                }
            }
            // Bar lines: a group drawn without a front gets a left edge line. back adds a double
            // bar at Right-1 and Right-3 (scaled). Otherwise IsPinned adds one line at Right-2.
            // The right edge line at Right is drawn in every case.
            if (!front)
            {
                dc.DrawLine(black, left, top, left, top + this.staffHeight);
            }
            if (back)
            {
                dc.DrawLine(black, left + group.Right - (int)(1f * scale), top, left + group.Right - (int)(1f * scale), top + this.staffHeight);
                dc.DrawLine(black, left + group.Right - (int)(3f * scale), top, left + group.Right - (int)(3f * scale), top + this.staffHeight);
            }
            else
            {
                if (group.IsPinned)
                {
                    dc.DrawLine(black, left + group.Right - (int)(2f * scale), top, left + group.Right - (int)(2f * scale), top + this.staffHeight);
                }
            }
            dc.DrawLine(black, left + group.Right, top, left + group.Right, top + this.staffHeight);
        }
        finally
        {
            if (pen3 != null)
            {
                pen3.Dispose();
            }
            black.Dispose();
            pen2.Dispose();
        }
    }

    /// <summary>
    /// Draws the comparison row centred in width w. A first pass sums the group widths, and a
    /// second pass paints a coloured band and the groups from left to right. In summary mode each
    /// slot shows either the entered group (green, matching) or the reference group (red glyphs on
    /// a near-white band); otherwise entered groups are drawn with open heads on blue. Any
    /// exception is written to the console and stops the rest of the row.
    /// </summary>
    private void DrawComparison(System.Drawing.Graphics dc, int top, int w, bool summary, bool frontFirst)
    {
        List<Layer> entered = this.config.GetEntered();
        List<Layer> reference = this.config.GetReference();
        try
        {
            int total = 0;
            for (int i = 0; i < entered.Count; i++)
            {
                // Only index 0 draws a front, and only when frontFirst is set. The final entry
                // draws the back bar.
                bool first = false;
                if (i == 0)
                {
                    if (frontFirst)
                    {
                        first = true;
                    }
                }
                bool last = i == entered.Count - 1;
                int groupWidth;
                if (!summary)
                {
                    groupWidth = this.MeasureGroup(entered[i], first, last, false);
                }
                else
                {
                    // In summary mode an entered group is measured and drawn only when
                    // it is the same bar as the reference. Otherwise the reference group
                    // reference[i] is used, so reference must have at least as many entries as entered.
                    if (PatternMatcher.SameBar(entered[i], reference[i]))
                    {
                        groupWidth = this.MeasureGroup(entered[i], first, last, false);
                    }
                    else
                    {
                        groupWidth = this.MeasureGroup(reference[i], first, last, false);
                    }
                }
                total += groupWidth;
            }
            // The row is centred on half the width. For example, w = 800 and total = 300 give
            // rowLeft 250.
            int rowLeft = w / 2 - total / 2;
            int x = rowLeft;
            for (int j = 0; j < entered.Count; j++)
            {
                bool first = false;
                if (j == 0)
                {
                    if (frontFirst)
                    {
                        first = true;
                    }
                }
                bool last = j == entered.Count - 1;
                int fillLeft;
                // The band starts 5*scale left of the first group. Each end group gets 5*scale
                // more width, and a lone group gets 10*scale, so the band extends 5*scale past
                // both ends and lines up with the outline drawn after the loop.
                if (j == 0)
                {
                    fillLeft = x - (int)(5f * scale);
                }
                else
                {
                    fillLeft = x;
                }
                int width;
                Pen pen;
                if (!summary)
                {
                    width = this.MeasureGroup(entered[j], first, last, false);
                    int fillWidth;
                    if (j == 0 || j == entered.Count - 1)
                    {
                        if (entered.Count == 1)
                        {
                            fillWidth = width + (int)(10f * scale);
                        }
                        else
                        {
                            fillWidth = width + (int)(5f * scale);
                        }
                    }
                    else
                    {
                        fillWidth = width;
                    }
                    // Outside summary mode every entered group is drawn as column 0, with open
                    // heads on a pale blue band.
                    pen = new Pen(Color.FromArgb(170, 180, 220));
                    // The band starts 25*scale above the staff top and is rowSpacing + 10*scale
                    // tall, the same box the outline uses.
                    dc.FillRectangle(pen.Brush, fillLeft, (float)top - 25f * scale, fillWidth, this.rowSpacing + 10f * scale);
                    pen.Dispose();
                    this.DrawComparisonGroup(dc, width, x, top, entered[j], 0, first, last);
                }
                else
                {
                    if (PatternMatcher.SameBar(entered[j], reference[j]))
                    {
                        width = this.MeasureGroup(entered[j], first, last, false);
                        int fillWidth;
                        if (j == 0 || j == entered.Count - 1)
                        {
                            if (entered.Count == 1)
                            {
                                fillWidth = width + (int)(10f * scale);
                            }
                            else
                            {
                                fillWidth = width + (int)(5f * scale);
                            }
                        }
                        else
                        {
                            fillWidth = width;
                        }
                        pen = new Pen(Color.FromArgb(120, 210, 120));
                        dc.FillRectangle(pen.Brush, fillLeft, (float)top - 25f * scale, fillWidth, this.rowSpacing + 10f * scale);
                        pen.Dispose();
                        this.DrawComparisonGroup(dc, width, x, top, entered[j], 1, first, last);
                    }
                    else
                    {
                        width = this.MeasureGroup(reference[j], first, last, false);
                        int fillWidth;
                        if (j == 0 || j == entered.Count - 1)
                        {
                            if (entered.Count == 1)
                            {
                                fillWidth = width + (int)(10f * scale);
                            }
                            else
                            {
                                fillWidth = width + (int)(5f * scale);
                            }
                        }
                        else
                        {
                            fillWidth = width;
                        }
                        pen = new Pen(Color.FromArgb(250, 250, 250));
                        dc.FillRectangle(pen.Brush, fillLeft, (float)top - 25f * scale, fillWidth, this.rowSpacing + 10f * scale);
                        pen.Dispose();
                        this.DrawComparisonGroup(dc, width, x, top, reference[j], -1, first, last);
                    }
                }
                // x advances by the same width that was summed in the first pass, so the groups
                // end at rowLeft + total.
                x += width;
            }
            Pen pen2 = new Pen(Color.FromArgb(70, 80, 120));
            // The outline encloses every band: 5*scale beyond the row on each side, total +
            // 10*scale wide.
            dc.DrawRectangle(pen2, rowLeft - 5f * scale, (float)top - 25f * scale, total + 10f * scale, this.rowSpacing + 10f * scale);
            pen2.Dispose();
            bool hideButton = false;
            // hideButton hides the action button for one Config.GetSessionKind() and ItemCatalog kind combination.
            if (Config.GetSessionKind() == SessionKind.Standard && ItemCatalog.GetKind() == 2)
            {
                hideButton = true;
            }
            // The button appears only outside summary mode and when more than one reference group
            // exists. It is right-aligned to the row's right edge, 20*scale above the band bottom,
            // and its position is stored for IsOverActionButton.
            if (!summary && reference.Count > 1 && !hideButton)
            {
                int rightEdge = w / 2 + total / 2;
                this.actionButtonX = rightEdge - this.ActionButtonImage.Width;
                this.actionButtonY = (int)((float)top + (float)this.rowSpacing - 20f * scale - (float)this.ActionButtonImage.Height);
                Pen pen3 = new Pen(Brushes.Black);
                // A light-yellow backing with a black outline extends 2*scale around the button
                // image.
                dc.FillRectangle(Brushes.LightYellow, (float)this.actionButtonX - 2f * scale, (float)this.actionButtonY - 2f * scale, (float)this.ActionButtonImage.Width + 4f * scale, (float)this.ActionButtonImage.Height + 4f * scale);
                dc.DrawRectangle(pen3, (float)this.actionButtonX - 2f * scale, (float)this.actionButtonY - 2f * scale, (float)this.ActionButtonImage.Width + 4f * scale, (float)this.ActionButtonImage.Height + 4f * scale);
                dc.DrawImage(this.ActionButtonImage, this.actionButtonX, this.actionButtonY, this.ActionButtonImage.Width, this.ActionButtonImage.Height);
                pen3.Dispose();
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.StackTrace);
        }
    }

    /// <summary>
    /// column 0 uses the open head with normal accidentals, 1 uses the normal set, and -1 uses
    /// the red set with a red pen for ledger lines and dots. Any other value leaves every head
    /// null.
    /// </summary>
    private void DrawComparisonGroup(System.Drawing.Graphics dc, int width, int x, int y, Layer group, int column, bool front, bool back)
    {
        Image head = null;
        Image sharp = null;
        Image flat = null;
        Image doubleSharp = null;
        Image doubleFlat = null;
        Pen pen = new Pen(Color.Black, (int)Math.Round(scale));
        Pen pen2 = new Pen(Color.FromArgb(160, 50, 50), (int)Math.Round(scale));
        // linePen starts as the normal-tint pen. Column -1 switches it to the red pen, so ledger
        // lines and dots match the red glyphs.
        Pen pen3 = new Pen(Color.FromArgb(this.normalColor.R, this.normalColor.G, this.normalColor.B), (float)((int)scale));
        // linePen refers to pen3 or pen2, which are disposed along with pen in finally.
        Pen linePen = pen3;
        if (column == 0)
        {
            head = this.OpenHeadImage;
            sharp = this.SharpImage;
            flat = this.FlatImage;
            doubleSharp = this.DoubleSharpImage;
            doubleFlat = this.DoubleFlatImage;
        }
        else
        {
            if (column == 1)
            {
                head = this.HeadImage;
                sharp = this.SharpImage;
                flat = this.FlatImage;
                doubleSharp = this.DoubleSharpImage;
                doubleFlat = this.DoubleFlatImage;
            }
            else
            {
                if (column == -1)
                {
                    linePen = pen2;
                    head = this.wrongHeadImage;
                    sharp = this.wrongSharpImage;
                    flat = this.wrongFlatImage;
                    doubleSharp = this.wrongDoubleSharpImage;
                    doubleFlat = this.wrongDoubleFlatImage;
                }
            }
        }
        // cursor is the drawing cursor. It starts after the clef when front is set, so the key
        // symbols begin past it.
        int cursor = x;
        if (front)
        {
            if (Config.Clef == 0)
            {
                cursor += this.ClefImage.Width;
            }
            else
            {
                cursor += this.ClefImageAlt.Width;
            }
        }
        try
        {
            for (int i = 0; i < 5; i++)
            {
                // Staff lines span exactly the measured width passed in, not a stored Layer width.
                dc.DrawLine(pen, x, y + i * this.lineSpacing, x + width, y + i * this.lineSpacing);
            }
            if (front)
            {
                if (Config.Clef == 0)
                {
                    // Clefs are vertically centred on y + 15*scale (clef 0) or y + 11*scale (any
                    // other clef) and offset a few pixels to the right, unlike DrawGroup's
                    // placement.
                    dc.DrawImage(this.ClefImage, (float)x + 3f * scale, (float)y + 15f * scale - (float)(this.ClefImage.Height / 2), (float)this.ClefImage.Width, (float)this.ClefImage.Height);
                }
                else
                {
                    dc.DrawImage(this.ClefImageAlt, (float)x + 1f * scale, (float)y + 11f * scale - (float)(this.ClefImageAlt.Height / 2), (float)this.ClefImageAlt.Width, (float)this.ClefImageAlt.Height);
                }
                if ((int)group.SecondaryCount() > 0)
                {
                    cursor += (int)(3f * scale);
                    for (int j = 0; j < (int)group.SecondaryCount(); j++)
                    {
                        Cell cell = group.GetSecondary(j);
                        int keyStep;
                        if (Config.Clef == 0)
                        {
                            keyStep = cell.GetStep();
                        }
                        else
                        {
                            keyStep = cell.GetStep() - 2;
                        }
                        if (cell.IsSharp())
                        {
                            dc.DrawImage(this.SharpImage, cursor, y + this.staffHeight - keyStep * this.lineSpacing / 2 + this.lineSpacing - this.SharpImage.Height / 2);
                            // Here key symbols advance only by head width, with no extra
                            // (int)scale like in DrawGroup, so this row is slightly tighter than
                            // its measured width.
                            cursor += this.SharpImage.Width;
                        }
                        else
                        {
                            if (cell.IsFlat())
                            {
                                dc.DrawImage(this.FlatImage, (float)cursor, y + this.staffHeight - keyStep * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.FlatImage.Height / 2);
                                cursor += this.FlatImage.Width;
                            }
                        }
                    }
                    cursor += (int)(2f * scale);
                }
            }
            // The lead before primaries matches DrawGroup and MeasureGroup.
            cursor += this.noteGap + (int)(2f * scale);
            // Every primary is drawn regardless of compactLayout, matching DrawComparison's use of
            // MeasureGroup with firstOnly false.
            int count = group.PrimaryCount();
            for (int k = 0; k < count; k++)
            {
                Cell cell = group.GetPrimary(k);
                int step;
                if (Config.Clef == 0)
                {
                    step = cell.GetStep();
                }
                else
                {
                    step = cell.GetStep() + 5;
                }
                int alteration = 0;
                if (cell.IsSharp())
                {
                    alteration = 1;
                }
                else
                {
                    if (cell.IsDoubleSharp())
                    {
                        alteration = 2;
                    }
                    else
                    {
                        if (cell.IsFlat())
                        {
                            alteration = -1;
                        }
                        else
                        {
                            if (cell.IsDoubleFlat())
                            {
                                alteration = -2;
                            }
                        }
                    }
                }
                // Accidental images come from the column's set. The cursor advances by image width
                // alone, without the (int)scale that MeasureGroup adds.
                if (alteration == 1)
                {
                    dc.DrawImage(sharp, cursor, y + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - sharp.Height / 2);
                    cursor += sharp.Width;
                }
                else
                {
                    if (alteration == -1)
                    {
                        dc.DrawImage(flat, (float)cursor, y + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - flat.Height / 2);
                        cursor += flat.Width;
                    }
                    else
                    {
                        if (alteration == 2)
                        {
                            dc.DrawImage(doubleSharp, (float)cursor, y + this.staffHeight + 1f * scale - step * this.lineSpacing / 2 + this.lineSpacing - 1f * scale - doubleSharp.Height / 2);
                            cursor += doubleSharp.Width;
                        }
                        else
                        {
                            if (alteration == -2)
                            {
                                dc.DrawImage(doubleFlat, (float)cursor, y + this.staffHeight - step * this.lineSpacing / 2 + this.lineSpacing - 3f * scale - doubleFlat.Height / 2);
                                cursor += doubleFlat.Width;
                            }
                        }
                    }
                }
                // The head position uses the same step formula as DrawGroup, so a given step lands
                // at the same height in both rows.
                dc.DrawImage(head, cursor, (int)(y + this.staffHeight + 0.5 + this.lineSpacing / 2f - step * this.lineSpacing / 2f), head.Width, head.Height);
                if (step <= 0)
                {
                    int ledgerLines = 1 - step / 2;
                    for (int l = 0; l < ledgerLines; l++)
                    {
                        // Ledger line counts follow DrawGroup: 1 - step/2 below the staff and 1 +
                        // (step-12)/2 above it. The lines run from 2*scale left of the head to
                        // 1*scale past its right edge.
                        dc.DrawLine(linePen, (float)cursor - 2f * scale, (float)(y + this.staffHeight + this.lineSpacing + l * this.lineSpacing), (float)(cursor + this.HeadImage.Width) + 1f * scale, (float)(y + this.staffHeight + this.lineSpacing + l * this.lineSpacing));
                    }
                }
                else
                {
                    if (step >= 12)
                    {
                        int ledgerLines = 1 + (step - 12) / 2;
                        for (int m = 0; m < ledgerLines; m++)
                        {
                            dc.DrawLine(linePen, (float)cursor - 2f * scale, (float)(y - (m + 1) * this.lineSpacing), (float)(cursor + this.HeadImage.Width) + 1f * scale, (float)(y - (m + 1) * this.lineSpacing));
                        }
                    }
                }
                if (cell.Span > 0)
                {
                    // The dot is painted with linePen's brush, so it is red in column -1 and in
                    // the normal tint otherwise.
                    dc.FillRectangle(linePen.Brush, head.Width + cursor + 3f * scale, y + head.Height + this.staffHeight + this.lineSpacing / 2 - scale - step * this.lineSpacing / 2, 2f * scale, 2f * scale);
                }
                cursor += this.HeadImage.Width + this.noteGap;
            }
            // Bar lines follow DrawGroup's rules except that IsPinned is not considered here.
            if (!front)
            {
                dc.DrawLine(pen, x, y, x, y + this.staffHeight);
            }
            if (back)
            {
                dc.DrawLine(pen, x + width - (int)(1f * scale), y, x + width - (int)(1f * scale), y + this.staffHeight);
                dc.DrawLine(pen, x + width - (int)(3f * scale), y, x + width - (int)(3f * scale), y + this.staffHeight);
            }
            dc.DrawLine(pen, x + width, y, x + width, y + this.staffHeight);
        }
        finally
        {
            pen3.Dispose();
            pen.Dispose();
            pen2.Dispose();
        }
    }

    /// <summary>
    /// Sums the width of every layer as DrawRow would lay them out on a single row: each layer's
    /// MeasureGroup width plus its scaled Depth plus groupGap. For example, two layers of width 41
    /// with depth 0 and gap 3 give 88. An empty section gives 0.
    /// </summary>
    public int MeasureSection(Section section, bool firstOnly)
    {
        int width = 0;
        for (int i = 0; i < section.LayerCount(); i++)
        {
            Layer layer = section.GetLayer(i);
            // A layer gets a front when it is first or when IsHidden is set. It gets a back when
            // it is last or when IsClosed is set, the same rule DrawRow applies per row.
            bool first = false;
            if (i == 0)
            {
                first = true;
            }
            else
            {
                if (layer.IsHidden)
                {
                    first = true;
                }
            }
            bool last = false;
            if (i == section.LayerCount() - 1)
            {
                last = true;
            }
            else
            {
                if (layer.IsClosed)
                {
                    last = true;
                }
            }
            int groupWidth = this.MeasureGroup(layer, first, last, firstOnly);
            groupWidth += (int)(layer.Depth * scale);
            width += groupWidth + this.groupGap;
        }
        return width;
    }

    /// <summary>
    /// Lays out and draws the current section. selected is an index into the section's layers, or
    /// -1 for none, and w and height give the drawing area. The first call after ResetLayout
    /// estimates the per-row width. Each call then places groups row by row, storing their
    /// positions in the layers, draws them, recomputes the real width and row count, draws the
    /// scroll arrows, and may add the comparison row.
    /// </summary>
    public void DrawRow(System.Drawing.Graphics gr, int selected, int w, int height)
    {
        Report report = this.config.GetReport();
        Section section = report.GetCurrentSection();
        // A drawing area at least 500 pixels high allows three rows; a shorter one allows maxRows.
        int rowLimit = height >= 500 ? 3 : this.maxRows;
        // rowCount is -1 only after ResetLayout. So the row estimate is worked out once per
        // reset; the screen-height row limit (3 rows from 500 pixels high) holds on every call.
        if (this.rowCount == -1)
        {
            if (height >= 500)
            {
                rowLimit = 3;
            }
            else
            {
                rowLimit = this.maxRows;
            }
            // Example: contentWidth 1000 in a 402-wide area (400 usable) needs ceil(2.5) = 3 rows.
            // With a limit of 2, overflowing is set, rowCount becomes 2, and the per-row width
            // becomes 500 + 70*scale, which is 570 at scale 1.
            this.contentWidth = this.MeasureSection(section, this.compactLayout);
            this.rowCount = 1;
            if (this.contentWidth > w - this.leftMargin)
            {
                this.rowCount = (int)Math.Ceiling((double)this.contentWidth / (double)(w - this.leftMargin));
                if (this.rowCount > rowLimit)
                {
                    this.overflowing = true;
                    this.rowCount = rowLimit;
                }
                this.contentWidth /= this.rowCount;
                this.contentWidth += (int)(70f * scale);
            }
        }
        // Only a single row is centred. For example, w = 402 and contentWidth = 300 give an offset
        // of 50.
        int centreOffset = 0;
        if (this.rowCount == 1)
        {
            centreOffset = (w - this.leftMargin - this.contentWidth) / 2;
        }
        // When the content is wider than the area, the view scrolls to keep the selected group 30
        // pixels inside both edges. It uses the Left and Right that the previous layout stored.
        // Example: w = 600 and a group right edge at 620 give an overshoot of 50, so scrollX grows
        // by 50.
        if (this.contentWidth > w - this.leftMargin - centreOffset && selected != -1)
        {
            Layer layer = section.GetLayer(selected);
            int groupLeft = layer.Left;
            int groupRight = layer.Left + layer.Right;
            if (groupRight > w - 30)
            {
                int overshoot = groupRight - w + 30;
                this.scrollX += overshoot;
            }
            else
            {
                if (groupLeft < 30)
                {
                    this.scrollX -= 30 - groupLeft;
                }
            }
            if (this.scrollX < 0)
            {
                this.scrollX = 0;
            }
        }
        // x and y trace the next group's position. slot counts groups within the current row, and
        // row counts wrapped rows.
        int x = this.leftMargin + centreOffset;
        int y = this.topMargin;
        short slot = 0;
        short row = 0;
        int mark = 0;
        if (this.markedRight)
        {
            mark = 1;
        }
        else
        {
            if (this.markedWrong)
            {
                mark = -1;
            }
        }
        int widestRow = -1;
        for (int i = 0; i < section.LayerCount(); i++)
        {
            Layer group = section.GetLayer(i);
            bool first = false;
            // The first group of each row gets a front, as does any layer with IsHidden set.
            if (slot == 0)
            {
                first = true;
            }
            else
            {
                if (group.IsHidden)
                {
                    first = true;
                }
            }
            bool last = false;
            if (i == section.LayerCount() - 1)
            {
                last = true;
            }
            else
            {
                if (group.IsClosed)
                {
                    last = true;
                }
            }
            // Measured with the current front flag before the wrap test. The test's x already
            // includes the layer's Depth.
            int groupWidth = this.MeasureGroup(group, first, last, this.compactLayout);
            x += (int)(group.Depth * scale);
            // Wrap only while there are rows left: row stops at rowLimit - 1. Every group after that
            // stays on the last row, so that row can grow past contentWidth. The post-loop check
            // then sets overflowing from the real widest row.
            if (x + groupWidth > this.contentWidth + this.leftMargin + centreOffset && row < rowLimit - 1)
            {
                first = true;
                // After a wrap the group becomes first on its row and gains a front, so it is
                // measured again to include the clef and key width.
                groupWidth = this.MeasureGroup(group, first, last, this.compactLayout);
                slot = 0;
                row += 1;
                x = this.leftMargin + centreOffset;
                y += this.rowSpacing;
            }
            // Order (slot in row), Bottom (row index), Left (scrolled x), Top and Right (width)
            // are stored for DrawGroup, the selection movers and hit testing.
            group.Order = slot;
            group.Bottom = row;
            group.Left = x - this.scrollX;
            group.Top = y;
            group.Right = groupWidth;
            slot += 1;
            // The selected group's background reflects the mark: amber when unmarked, red when
            // marked wrong, green when marked right.
            if (i == selected)
            {
                Color background = Color.FromArgb(230, 240, 255);
                if (mark == 0)
                {
                    background = Color.FromArgb(240, 220, 150);
                }
                else
                {
                    if (mark == -1)
                    {
                        background = Color.FromArgb(190, 70, 70);
                    }
                    else
                    {
                        if (mark == 1)
                        {
                            background = Color.FromArgb(90, 170, 70);
                        }
                    }
                }
                Image head;
                // The head choice reads GetPrimary(0), so it expects every group to have at least
                // one primary.
                if (group.GetPrimary(0).IsBold)
                {
                    head = this.SelectedOpenHeadImage;
                }
                else
                {
                    head = this.SelectedHeadImage;
                }
                this.DrawGroup(gr, group, first, last, head, background, true);
            }
            else
            {
                Image head;
                if (group.GetPrimary(0).IsBold)
                {
                    head = this.OpenHeadImage;
                }
                else
                {
                    head = this.HeadImage;
                }
                // An unselected group is drawn only if its left edge or its right edge lies within
                // 0..w.
                if ((group.Left >= 0 && group.Left <= w) || (group.Left + group.Right >= 0 && group.Left + group.Right <= w))
                {
                    this.DrawGroup(gr, group, first, last, head, Color.FromArgb(230, 240, 255), false);
                }
            }
            if (group.Title != null && group.Title.Length > 0)
            {
                SizeF titleSize = gr.MeasureString(group.Title, this.mediumFont);
                // The title is centred horizontally on the middle of the depth gap before the
                // group (Left minus half the scaled Depth) and vertically on the staff.
                gr.DrawString(group.Title, this.mediumFont, Brushes.Black, (float)group.Left - (float)group.Depth * scale / 2f - titleSize.Width / 2f, (float)y + (float)this.staffHeight / 2f - titleSize.Height / 2f);
            }
            x += groupWidth + this.groupGap;
            // rowWidth tracks the widest row so far, measured from the row start, excluding margin
            // and centring offset.
            int rowWidth = x - this.leftMargin - centreOffset;
            if (rowWidth > widestRow)
            {
                widestRow = rowWidth;
            }
        }
        // The estimate from the first pass is replaced by the widest row actually laid out.
        // rowCount becomes the number of rows used, not the number planned, so later scroll
        // limits follow the real layout.
        this.contentWidth = widestRow;
        this.rowCount = row + 1;
        this.overflowing = false;
        if (this.contentWidth > w - this.leftMargin)
        {
            this.overflowing = true;
        }
        this.DrawScrollArrows(gr, w);
        // The comparison row is drawn only when the section's Columns is 2 and the user has entered at
        // least one group (GetEntered). It is skipped when the reference GetReference() holds a single group and
        // either matches GetEntered() or does not match while Config.ShowSingleMismatch is off.
        if (report.GetCurrentSection().Columns == 2 && this.config.GetEntered().Count > 0)
        {
            // The comparison row starts rowSpacing less 10*scale below the last row.
            y += this.rowSpacing - (int)(10f * scale);
            bool singleMatches = this.config.GetReference().Count == 1 && PatternMatcher.SameSequences(this.config.GetEntered(), this.config.GetReference());
            bool singleMismatchHidden = this.config.GetReference().Count == 1 && !Config.ShowSingleMismatch && !PatternMatcher.SameSequences(this.config.GetEntered(), this.config.GetReference());
            if (!singleMatches && !singleMismatchHidden)
            {
                this.DrawComparison(gr, y, w, this.showSummary, true);
            }
        }
    }

    /// <summary>
    /// Returns the total number of primaries across all layers of the section, or 0 for an empty
    /// section.
    /// </summary>
    private int CountPrimaries(Section section)
    {
        int count = 0;
        for (int i = 0; i < section.LayerCount(); i++)
        {
            count += section.GetLayer(i).PrimaryCount();
        }
        return count;
    }

    /// <summary>
    /// The right arrow is placed at width - 16. The arrows are drawn
    /// only while overflowing, on the left when scrolled and on the right when content extends past
    /// the width.
    /// </summary>
    public void DrawScrollArrows(System.Drawing.Graphics dc, int width)
    {
        // The arrows use fixed pixel geometry that ignores scale: triangle tips span y 10 to 20,
        // and each backing box spans 18 pixels starting at y 6.
        if (this.overflowing)
        {
            int arrowLeft = 4 + this.columnOffset;
            int arrowRight = 9 + this.columnOffset;
            int arrowTop = 10;
            int arrowMiddle = arrowTop + 5;
            int arrowBottom = arrowMiddle + 5;
            // The left arrow appears once the view has scrolled right of the start.
            if (this.scrollX > 0)
            {
                Pen pen = new Pen(Color.FromArgb(30, 40, 70));
                dc.FillRectangle(pen.Brush, 0, arrowTop - 4, 15, 18);
                pen.Color = Color.FromArgb(130, 140, 180);
                dc.DrawRectangle(pen, 0, arrowTop - 4, 15, 18);
                pen.Color = Color.FromArgb(220, 240, 250);
                dc.DrawLine(pen, arrowLeft, arrowMiddle, arrowRight, arrowTop);
                dc.DrawLine(pen, arrowLeft, arrowMiddle, arrowRight, arrowBottom);
                dc.DrawLine(pen, arrowRight, arrowTop, arrowRight, arrowBottom);
                Point[] points = new Point[]
                {
                    new Point(arrowLeft, arrowMiddle),
                    new Point(arrowRight, arrowTop),
                    new Point(arrowRight, arrowBottom)
                };
                dc.FillPolygon(pen.Brush, points);
                pen.Dispose();
            }
            // The right arrow appears while the content beyond the scroll position is wider than
            // the area. Example: contentWidth 900, scrollX 200 and margin 2 leave 698, which
            // exceeds a width of 600.
            if (this.contentWidth - this.scrollX - this.leftMargin > width)
            {
                Pen pen2 = new Pen(Color.FromArgb(30, 40, 70));
                dc.FillRectangle(pen2.Brush, width - 16, arrowTop - 4, 14, 18);
                pen2.Color = Color.FromArgb(130, 140, 180);
                dc.DrawRectangle(pen2, width - 16, arrowTop - 4, 14, 18);
                pen2.Color = Color.FromArgb(220, 240, 250);
                arrowLeft = width - 10 + this.columnOffset;
                arrowRight = width - 5 + this.columnOffset;
                dc.DrawLine(pen2, arrowLeft, arrowTop, arrowLeft, arrowBottom);
                dc.DrawLine(pen2, arrowLeft, arrowTop, arrowRight, arrowMiddle);
                dc.DrawLine(pen2, arrowLeft, arrowBottom, arrowRight, arrowMiddle);
                Point[] points2 = new Point[]
                {
                    new Point(arrowLeft, arrowTop),
                    new Point(arrowLeft, arrowBottom),
                    new Point(arrowRight, arrowMiddle)
                };
                dc.FillPolygon(pen2.Brush, points2);
                pen2.Dispose();
            }
        }
    }

    /// <summary>
    /// A positive dx scrolls back toward the start. The result is clamped to 0..contentWidth
    /// - width + 50, so the end of the content can be pulled 50 pixels inside the edge. Nothing
    /// happens while not overflowing.
    /// </summary>
    public void ScrollBy(int dx, int width)
    {
        // Example: contentWidth 900 and width 600 cap scrollX at 350. Starting from 300, dx = 100
        // gives 200, and dx = -100 gives 400, which is clamped to 350.
        if (this.overflowing)
        {
            this.scrollX -= dx;
            if (this.scrollX < 0)
            {
                this.scrollX = 0;
            }
            if (this.scrollX > this.contentWidth - width + 50)
            {
                this.scrollX = this.contentWidth - width + 50;
            }
        }
    }

    /// <summary>
    /// The hit box runs from 2 pixels left of the stored button x across the image width, and from
    /// 2 pixels above it to 1 pixel below its bottom. It relies on the position DrawComparison
    /// stored last.
    /// </summary>
    public bool IsOverActionButton(int x, int y)
    {
        int left = this.actionButtonX - 2;
        return x >= left && x <= left + this.ActionButtonImage.Width + 2 && y >= this.actionButtonY - 2 && y <= this.actionButtonY + this.ActionButtonImage.Height + 1;
    }

    /// <summary>
    /// Moves the selection to the group on the row above whose stored Left is closest to the
    /// current one. It returns the new index, or -1 if there is no row above, in which case the
    /// selection stays put. A negative selection is first reset to 0.
    /// </summary>
    public int MoveSelectionUp()
    {
        if (this.config.GetSelected() < 0)
        {
            this.config.SetSelected(0);
        }
        Section section = this.config.GetReport().GetCurrentSection();
        // Row and Left values are those stored by the last DrawRow, so a layout must have run for
        // this to work.
        int row = section.GetLayer(this.config.GetSelected()).Bottom;
        // Candidates 1000 or more pixels away are ignored. The strict less-than keeps the earliest
        // index when distances tie.
        int nearest = 1000;
        int result = -1;
        for (int i = 0; i < section.LayerCount(); i++)
        {
            if (section.GetLayer(i).Bottom == row - 1 && Math.Abs(section.GetLayer(i).Left - section.GetLayer(this.config.GetSelected()).Left) < nearest)
            {
                nearest = Math.Abs(section.GetLayer(i).Left - section.GetLayer(this.config.GetSelected()).Left);
                result = i;
            }
        }
        int moved;
        if (result >= 0)
        {
            this.config.SetSelected(result);
            moved = result;
        }
        else
        {
            moved = -1;
        }
        return moved;
    }

    /// <summary>
    /// Same as MoveSelectionUp but for the row below (Bottom + 1).
    /// </summary>
    public int MoveSelectionDown()
    {
        if (this.config.GetSelected() < 0)
        {
            this.config.SetSelected(0);
        }
        Section section = this.config.GetReport().GetCurrentSection();
        // Returns -1 and leaves the selection unchanged when the selected group is on the last
        // laid-out row.
        int row = section.GetLayer(this.config.GetSelected()).Bottom;
        int nearest = 1000;
        int result = -1;
        for (int i = 0; i < section.LayerCount(); i++)
        {
            if (section.GetLayer(i).Bottom == row + 1 && Math.Abs(section.GetLayer(i).Left - section.GetLayer(this.config.GetSelected()).Left) < nearest)
            {
                nearest = Math.Abs(section.GetLayer(i).Left - section.GetLayer(this.config.GetSelected()).Left);
                result = i;
            }
        }
        int moved;
        if (result >= 0)
        {
            this.config.SetSelected(result);
            moved = result;
        }
        else
        {
            moved = -1;
        }
        return moved;
    }

    /// <summary>
    /// Returns the index of the first layer whose stored box contains the point, or -1 when none
    /// does or the report is null. The box covers only the staff itself (Top to Top + staffHeight),
    /// so clicks on ledger lines or labels outside it miss.
    /// </summary>
    public int HitTestGroup(int x, int y)
    {
        Report report = this.config.GetReport();
        int result;
        if (report == null)
        {
            result = -1;
        }
        else
        {
            Section section = report.GetCurrentSection();
            for (int i = 0; i < section.LayerCount(); i++)
            {
                Layer layer = section.GetLayer(i);
                // Each pair of bounds is combined with bool equality. Since a point cannot be both
                // before the start and past the end when the height and width are non-negative,
                // the pair is true only when both bounds hold.
                if (y >= layer.Top == y <= layer.Top + this.staffHeight && x >= layer.Left == x <= layer.Left + layer.Right)
                {
                    return i;
                }
            }
            result = -1;
        }
        return result;
    }
}
