using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class TileRowPanel : IDisposable
{
    private float scale = 1f;

    private Config config;

    public Image ListMarkImage;

    public Image ListMarkImageAlt;

    public Image ActionButtonImage;

    private int contentWidth = 0;

    private bool overflowing = false;

    private int scrollX = 0;

    public Image SideTileImage;

    public Image MarkedTileImage;

    public Image FlagImage;

    public Image SideTileImageSelected;

    public Image MarkedTileImageSelected;

    public Image FlagImageSelected;

    public Image TileFaceImage;

    public Image SelectedTileFaceImage;

    public Image TileFaceImageAlt;

    public Image SelectedTileFaceImageAlt;

    public Image BonusImage;

    public Image BonusImageSelected;

    public Image RiichiImage;

    public Image RiichiImageSelected;

    private Image wrongTileFaceImage;

    private Image wrongSideTileImage;

    private Image wrongMarkedTileImage;

    private Image wrongBonusImage;

    private Image wrongRiichiImage;

    private int groupGap = 3;

    private int tileGap = 12;

    private int rowSpacing = 95;

    private int lineSpacing = 7;

    private int staffHeight = 28;

    private int leftMargin = 2;

    private int topMargin = 50;

    private Color focusColor = Color.FromArgb(0, 60, 10);

    private Color normalColor = Color.FromArgb(0, 0, 10);

    public bool ShowLabels = false;

    public bool ShowNumbers = false;

    public bool ShowLetters = false;

    public Image StarImage;

    public Image StarImageAlt;

    public Image KeyImage;

    public Image KeyImageAlt;

    public int columnOffset = 0;

    private Font smallFont = new Font(StringTable.aln(916897921), 10f, FontStyle.Bold, GraphicsUnit.Pixel);

    public int pageCount = -1;

    private Font mediumFont = new Font(StringTable.aln(916897921), 12f, FontStyle.Bold, GraphicsUnit.Pixel);

    private Font largeFont = new Font(StringTable.aln(916897921), 14f, FontStyle.Bold, GraphicsUnit.Pixel);

    public bool sortAscending = false;

    public bool sortDescending = false;

    public bool showSummary = false;

    private int actionButtonX = 0;

    private int actionButtonY = 0;

    private short maxRows = 2;

    public bool compactLayout = true;

    /// <summary>
    /// Builds all images and fonts at the current scale, which is 1 here.
    /// </summary>
    public TileRowPanel(Config ron)
    {
        this.config = ron;
        this.ApplyScale();
    }

    public float GetScale()
    {
        return scale;
    }

    /// <summary>
    /// Only stores the value. Call ApplyScale afterwards so sizes and images follow.
    /// </summary>
    public void SetScale(float multiplier)
    {
        scale = multiplier;
    }

    /// <summary>
    /// This is the staff height (four line spacings), not the distance between rows.
    /// </summary>
    public int GetRowHeight()
    {
        return this.staffHeight;
    }

    /// <summary>
    /// Reads scale, which must already be set through SetScale. It rebuilds every scaled size,
    /// image and font, and resets the layout so DrawRow measures again.
    /// </summary>
    public void ApplyScale()
    {
        // Reset first so the next DrawRow recomputes the row count with the new sizes.
        this.ResetLayout();
        this.topMargin = (int)(50f * scale);
        Theme.to = true;
        this.rowSpacing = (int)(95f * scale);
        this.tileGap = (int)(12f * scale);
        this.groupGap = (int)(3f * scale);
        // Theme and TileIcons hold the colour as shared state that the next image call reads. Each
        // colour must be set just before the image it applies to.
        Theme.tp(this.normalColor);
        this.TileFaceImage = Theme.tr();
        bool flag = this.TileFaceImage != null;
        if (flag)
        {
            this.TileFaceImage = Base64Codec.ScaleImage(this.TileFaceImage, scale);
        }
        this.TileFaceImageAlt = Theme.ts();
        flag = (this.TileFaceImageAlt != null);
        if (flag)
        {
            this.TileFaceImageAlt = Base64Codec.ScaleImage(this.TileFaceImageAlt, scale);
        }
        Theme.tp(this.focusColor);
        this.SelectedTileFaceImage = Theme.tr();
        flag = (this.SelectedTileFaceImage != null);
        if (flag)
        {
            this.SelectedTileFaceImage = Base64Codec.ScaleImage(this.SelectedTileFaceImage, scale);
        }
        this.SelectedTileFaceImageAlt = Theme.ts();
        flag = (this.SelectedTileFaceImageAlt != null);
        if (flag)
        {
            this.SelectedTileFaceImageAlt = Base64Codec.ScaleImage(this.SelectedTileFaceImageAlt, scale);
        }
        // Set before the TileIcons images below are built.
        TileIcons.bjs = true;
        TileIcons.bjq = this.normalColor;
        this.SideTileImage = TileIcons.bju();
        flag = (this.SideTileImage != null);
        if (flag)
        {
            this.SideTileImage = Base64Codec.ScaleImage(this.SideTileImage, scale);
        }
        TileIcons.bjq = this.focusColor;
        this.SideTileImageSelected = TileIcons.bju();
        flag = (this.SideTileImageSelected != null);
        if (flag)
        {
            this.SideTileImageSelected = Base64Codec.ScaleImage(this.SideTileImageSelected, scale);
        }
        TileIcons.bjq = this.normalColor;
        this.MarkedTileImage = TileIcons.bjy();
        flag = (this.MarkedTileImage != null);
        if (flag)
        {
            this.MarkedTileImage = Base64Codec.ScaleImage(this.MarkedTileImage, scale);
        }
        TileIcons.bjq = this.focusColor;
        this.MarkedTileImageSelected = TileIcons.bjy();
        flag = (this.MarkedTileImageSelected != null);
        if (flag)
        {
            this.MarkedTileImageSelected = Base64Codec.ScaleImage(this.MarkedTileImageSelected, scale);
        }
        TileIcons.bjq = this.normalColor;
        this.FlagImage = TileIcons.bkb();
        flag = (this.FlagImage != null);
        if (flag)
        {
            this.FlagImage = Base64Codec.ScaleImage(this.FlagImage, scale);
        }
        TileIcons.bjq = this.focusColor;
        this.FlagImageSelected = TileIcons.bkb();
        flag = (this.FlagImageSelected != null);
        if (flag)
        {
            this.FlagImageSelected = Base64Codec.ScaleImage(this.FlagImageSelected, scale);
        }
        TileIcons.bjq = this.normalColor;
        this.RiichiImage = TileIcons.bka();
        flag = (this.RiichiImage != null);
        if (flag)
        {
            this.RiichiImage = Base64Codec.ScaleImage(this.RiichiImage, scale);
        }
        TileIcons.bjq = this.focusColor;
        this.RiichiImageSelected = TileIcons.bka();
        flag = (this.RiichiImageSelected != null);
        if (flag)
        {
            this.RiichiImageSelected = Base64Codec.ScaleImage(this.RiichiImageSelected, scale);
        }
        this.ListMarkImage = Resources2.GetSymbolImage14();
        flag = (this.ListMarkImage != null);
        if (flag)
        {
            this.ListMarkImage = Base64Codec.ScaleImage(this.ListMarkImage, scale);
        }
        this.ListMarkImageAlt = Resources2.GetSymbolImage02();
        flag = (this.ListMarkImageAlt != null);
        if (flag)
        {
            this.ListMarkImageAlt = Base64Codec.ScaleImage(this.ListMarkImageAlt, scale);
        }
        TileIcons.bjq = this.normalColor;
        this.BonusImage = TileIcons.bjv();
        flag = (this.BonusImage != null);
        if (flag)
        {
            this.BonusImage = Base64Codec.ScaleImage(this.BonusImage, scale);
        }
        TileIcons.bjq = this.focusColor;
        this.BonusImageSelected = TileIcons.bjv();
        flag = (this.BonusImageSelected != null);
        if (flag)
        {
            this.BonusImageSelected = Base64Codec.ScaleImage(this.BonusImageSelected, scale);
        }
        // The star and key images share one fixed dark colour, not the normal or focus colour.
        TileIcons.bjq = Color.FromArgb(30, 30, 70);
        this.StarImage = TileIcons.bjt();
        flag = (this.StarImage != null);
        if (flag)
        {
            this.StarImage = Base64Codec.ScaleImage(this.StarImage, scale);
        }
        this.StarImageAlt = TileIcons.bjx();
        flag = (this.StarImageAlt != null);
        if (flag)
        {
            this.StarImageAlt = Base64Codec.ScaleImage(this.StarImageAlt, scale);
        }
        this.KeyImage = TileIcons.bjw();
        flag = (this.KeyImage != null);
        if (flag)
        {
            this.KeyImage = Base64Codec.ScaleImage(this.KeyImage, scale);
        }
        this.KeyImageAlt = TileIcons.bjz();
        flag = (this.KeyImageAlt != null);
        if (flag)
        {
            this.KeyImageAlt = Base64Codec.ScaleImage(this.KeyImageAlt, scale);
        }
        // The red colour is used for the images of groups that do not match the reference in the
        // comparison row.
        Color color = Color.FromArgb(160, 50, 50);
        Theme.tp(color);
        this.wrongTileFaceImage = Theme.tr();
        flag = (this.wrongTileFaceImage != null);
        if (flag)
        {
            this.wrongTileFaceImage = Base64Codec.ScaleImage(this.wrongTileFaceImage, scale);
        }
        TileIcons.bjq = Color.FromArgb(160, 50, 50);
        this.wrongSideTileImage = TileIcons.bju();
        flag = (this.wrongSideTileImage != null);
        if (flag)
        {
            this.wrongSideTileImage = Base64Codec.ScaleImage(this.wrongSideTileImage, scale);
        }
        TileIcons.bjq = Color.FromArgb(160, 50, 50);
        this.wrongMarkedTileImage = TileIcons.bjy();
        flag = (this.wrongMarkedTileImage != null);
        if (flag)
        {
            this.wrongMarkedTileImage = Base64Codec.ScaleImage(this.wrongMarkedTileImage, scale);
        }
        TileIcons.bjq = Color.FromArgb(160, 50, 50);
        this.wrongBonusImage = TileIcons.bjv();
        flag = (this.wrongBonusImage != null);
        if (flag)
        {
            this.wrongBonusImage = Base64Codec.ScaleImage(this.wrongBonusImage, scale);
        }
        TileIcons.bjq = Color.FromArgb(160, 50, 50);
        this.wrongRiichiImage = TileIcons.bka();
        flag = (this.wrongRiichiImage != null);
        if (flag)
        {
            this.wrongRiichiImage = Base64Codec.ScaleImage(this.wrongRiichiImage, scale);
        }
        this.ActionButtonImage = Resources2.GetSymbolImage13();
        flag = (this.ActionButtonImage != null);
        if (flag)
        {
            this.ActionButtonImage = Base64Codec.ScaleImage(this.ActionButtonImage, scale);
        }
        // Staff geometry follows the scaled face height, so the note heads fit between lines.
        // 7*scale is used only when no face image is available.
        flag = (this.TileFaceImage != null);
        if (flag)
        {
            this.lineSpacing = this.TileFaceImage.Height;
        }
        else
        {
            this.lineSpacing = (int)(scale * 7f);
        }
        // Five staff lines are four spacings apart. With lineSpacing 7 this gives 28.
        this.staffHeight = this.lineSpacing * 4;
        // The old fonts are disposed before being replaced. The new sizes are whole pixels, so at
        // scale 1.5 the 10/12/14 sizes become 15/18/21.
        this.smallFont.Dispose();
        this.mediumFont.Dispose();
        this.largeFont.Dispose();
        // Rebuilt fonts use the Regular style, while the field initialisers use Bold.
        this.smallFont = new Font(StringTable.aln(916897921), (float)((int)(10f * scale)), FontStyle.Regular, GraphicsUnit.Pixel);
        this.mediumFont = new Font(StringTable.aln(916897921), (float)((int)(12f * scale)), FontStyle.Regular, GraphicsUnit.Pixel);
        this.largeFont = new Font(StringTable.aln(916897921), (float)((int)(14f * scale)), FontStyle.Regular, GraphicsUnit.Pixel);
    }

    /// <summary>
    /// Only the three fonts are disposed here. The images are left alone.
    /// </summary>
    public void Dispose()
    {
        this.smallFont.Dispose();
        this.mediumFont.Dispose();
        this.largeFont.Dispose();
    }

    /// <summary>
    /// pageCount -1 tells DrawRow to work out the row layout again from scratch.
    /// </summary>
    public void ResetLayout()
    {
        this.pageCount = -1;
        this.overflowing = false;
        this.scrollX = 0;
        this.contentWidth = 0;
    }

    /// <summary>
    /// This returns the pixel width DrawGroup will use for the same group. Every advance here must
    /// match an advance there: secondaries add 3+2 scaled pixels of padding, and each symbol adds
    /// image width plus (int)scale. Changing one side without the other misplaces the following
    /// groups and breaks hit-testing.
    /// </summary>
    public int MeasureGroup(Layer g, bool front, bool back, bool addforce)
    {
        int num = 0;
        bool flag = front;
        if (flag)
        {
            num += (int)(2f * scale);
            bool flag2 = (int)Config.qh == 0;
            if (flag2)
            {
                num += this.ListMarkImage.Width;
            }
            else
            {
                num += this.ListMarkImageAlt.Width;
            }
            // The 5*scale padding equals DrawGroup's 3*scale before the key symbols plus 2*scale
            // after them.
            bool flag3 = g.SecondaryCount() > 0;
            if (flag3)
            {
                num += (int)(5f * scale);
                for (int i = 0; i < g.SecondaryCount(); i++)
                {
                    Cell cell = g.GetSecondary(i);
                    bool flag4 = cell.bme();
                    if (flag4)
                    {
                        // Only bme and bmh key symbols take width. Any other kind adds nothing,
                        // which matches DrawGroup where such symbols are not drawn.
                        num += this.SideTileImage.Width + (int)scale;
                    }
                    else
                    {
                        bool flag5 = cell.bmh();
                        if (flag5)
                        {
                            num += this.MarkedTileImage.Width + (int)scale;
                        }
                    }
                }
            }
        }
        num += this.tileGap + (int)(2f * scale);
        int num2 = g.PrimaryCount();
        // With addforce only the first primary is measured. This matches DrawGroup when
        // compactLayout is on, and GetPrimary(0) must exist.
        bool flag6 = addforce;
        if (flag6)
        {
            num2 = 1;
        }
        for (int j = 0; j < num2; j++)
        {
            Cell cell2 = g.GetPrimary(j);
            int num3 = 0;
            bool flag8 = cell2.bme();
            if (flag8)
            {
                num3 = 1;
            }
            else
            {
                bool flag9 = cell2.bmg();
                if (flag9)
                {
                    num3 = 2;
                }
                else
                {
                    bool flag10 = cell2.bmh();
                    if (flag10)
                    {
                        num3 = -1;
                    }
                    else
                    {
                        bool flag11 = cell2.sp();
                        if (flag11)
                        {
                            num3 = -2;
                        }
                    }
                }
            }
            bool rw = cell2.rw;
            if (rw)
            {
                num += this.FlagImage.Width + (int)scale;
            }
            else
            {
                bool flag12 = num3 == 1;
                if (flag12)
                {
                    num += this.SideTileImage.Width + (int)scale;
                }
                else
                {
                    bool flag13 = num3 == -1;
                    if (flag13)
                    {
                        num += this.MarkedTileImage.Width + (int)scale;
                    }
                    else
                    {
                        bool flag14 = num3 == 2;
                        if (flag14)
                        {
                            num += this.BonusImage.Width + (int)scale;
                        }
                        else
                        {
                            bool flag15 = num3 == -2;
                            if (flag15)
                            {
                                num += this.RiichiImage.Width + (int)scale;
                            }
                        }
                    }
                }
            }
            // Each primary slot is face width plus tileGap, whether or not an accidental came
            // before it.
            num += this.TileFaceImage.Width + this.tileGap;
        }
        // A group with exactly one primary, including every group measured with addforce, gets
        // 5*scale extra space on the right.
        bool flag16 = num2 == 1;
        if (flag16)
        {
            num += (int)(5f * scale);
        }
        bool flag17 = back;
        if (flag17)
        {
            num += (int)(3f * scale);
        }
        return num;
    }

    private void DrawGroup(System.Drawing.Graphics dc, Layer q, bool front, bool back, Image im, Color back_col, bool focus)
    {
        int left = q.Left;
        int hh = q.Top;
        Pen pen = null;
        pen = new Pen(back_col);
        // The background is filled from left + 1 for Right - 2 pixels, staying inside the bar
        // lines drawn at both edges.
        dc.FillRectangle(pen.Brush, left + 1, hh, (int)q.Right - 2, this.staffHeight);
        pen.Dispose();
        bool flag2 = focus;
        if (flag2)
        {
            pen = new Pen(Color.FromArgb(40, 20, 20));
            dc.DrawRectangle(pen, left + 1, hh, (int)q.Right - 2, this.staffHeight);
            pen.Dispose();
        }
        bool flag3 = Config.qg == -1;
        if (flag3)
        {
            // Reversal is applied only after the background and focus box are drawn. left and hh
            // were captured from the original group above, so positions do not change when q is
            // replaced.
            q = PatternMatcher.Reversed(q);
        }
        int zx = left;
        // Pen widths are the scale rounded to a whole pixel, so at scale 1.4 lines are 1 pixel
        // wide.
        Pen black = new Pen(Color.Black, (float)((int)Math.Round((double)scale)));
        Pen pen2 = new Pen(Color.FromArgb(70, 20, 10));
        Pen pen3 = null;
        try
        {
            bool flag4 = focus;
            if (flag4)
            {
                pen3 = new Pen(Color.FromArgb((int)this.focusColor.R, (int)this.focusColor.G, (int)this.focusColor.B), (float)((int)Math.Round((double)scale)));
            }
            else
            {
                pen3 = new Pen(Color.FromArgb((int)this.normalColor.R, (int)this.normalColor.G, (int)this.normalColor.B), (float)((int)Math.Round((double)scale)));
            }
            for (int i = 0; i < 5; i++)
            {
                dc.DrawLine(black, left, hh + i * this.lineSpacing, left + (int)q.Right, hh + i * this.lineSpacing);
            }
            bool flag5 = front;
            if (flag5)
            {
                // The front offset, list mark and key-symbol padding here must match
                // MeasureGroup's front branch.
                zx += (int)(2f * scale);
                bool flag6 = (int)Config.qh == 0;
                if (flag6)
                {
                    dc.DrawImage(this.ListMarkImage, (float)zx, (float)hh - 7f * scale, (float)this.ListMarkImage.Width, (float)this.ListMarkImage.Height);
                }
                else
                {
                    dc.DrawImage(this.ListMarkImageAlt, (float)zx, (float)hh - scale, (float)this.ListMarkImageAlt.Width, (float)this.ListMarkImageAlt.Height);
                }
                bool flag7 = (int)Config.qh == 0;
                if (flag7)
                {
                    zx += this.ListMarkImage.Width;
                }
                else
                {
                    zx += this.ListMarkImageAlt.Width;
                }
                bool flag8 = (int)q.SecondaryCount() > 0;
                if (flag8)
                {
                    zx += (int)(3f * scale);
                    for (int j = 0; j < (int)q.SecondaryCount(); j++)
                    {
                        Cell cell = q.GetSecondary(j);
                        int num;
                        if ((int)Config.qh == 0)
                        {
                            num = cell.bmd();
                        }
                        else
                        {
                            num = cell.bmd() - 2;
                        }
                        bool flag9 = cell.bme();
                        if (flag9)
                        {
                            // Key symbols are placed half a line per step like the notes, centred
                            // on their own height. bmh symbols sit 2*scale higher.
                            dc.DrawImage(this.SideTileImage, zx, hh + (int)this.staffHeight - num * this.lineSpacing / 2 + this.lineSpacing - this.SideTileImage.Height / 2);
                            zx += this.SideTileImage.Width + (int)scale;
                        }
                        else
                        {
                            bool flag10 = cell.bmh();
                            if (flag10)
                            {
                                dc.DrawImage(this.MarkedTileImage, (float)zx, hh + this.staffHeight - num * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.MarkedTileImage.Height / 2);
                                zx += this.MarkedTileImage.Width + (int)scale;
                            }
                        }
                    }
                    zx += (int)(2f * scale);
                }
            }
            zx += this.tileGap + (int)(2f * scale);
            int num2 = q.PrimaryCount();
            // compactLayout draws only the first primary, matching MeasureGroup's addforce as
            // passed by DrawRow.
            bool flag11 = this.compactLayout;
            if (flag11)
            {
                num2 = 1;
            }
            for (int k = 0; k < num2; k++)
            {
                Cell cell2 = q.GetPrimary(k);
                int num3;
                if ((int)Config.qh == 0)
                {
                    num3 = cell2.bmd();
                }
                else
                {
                    // When Config.qh is non-zero, primary steps are shifted by +5 and key symbols
                    // by -2 (see the secondary loop). MeasureGroup does not depend on this shift,
                    // so widths are the same either way.
                    num3 = cell2.bmd() + 5;
                }
                int num4 = 0;
                bool flag12 = cell2.bme();
                if (flag12)
                {
                    num4 = 1;
                }
                else
                {
                    bool flag13 = cell2.bmg();
                    if (flag13)
                    {
                        num4 = 2;
                    }
                    else
                    {
                        bool flag14 = cell2.bmh();
                        if (flag14)
                        {
                            num4 = -1;
                        }
                        else
                        {
                            bool flag15 = cell2.sp();
                            if (flag15)
                            {
                                num4 = -2;
                            }
                        }
                    }
                }
                // Only the focused group is adjusted. config.ri() is compared with the leading
                // sign that PatternMatcher reports for this cell. A matching opposite value sets
                // flag16, which draws the flag symbol instead. Other combinations replace num4,
                // and a sign of 0 adds the value to num4 directly.
                bool flag16 = false;
                int num5 = this.config.ri();
                bool flag17 = focus;
                if (flag17)
                {
                    flag16 = false;
                    bool flag18 = PatternMatcher.GetLeadingSign(q, cell2) == 1;
                    if (flag18)
                    {
                        bool flag19 = num5 == -1;
                        if (flag19)
                        {
                            flag16 = true;
                        }
                        else
                        {
                            bool flag20 = num5 == -2;
                            if (flag20)
                            {
                                num4 = -1;
                            }
                            else
                            {
                                bool flag21 = num5 == 1;
                                if (flag21)
                                {
                                    num4 = 2;
                                }
                            }
                        }
                    }
                    else
                    {
                        bool flag22 = PatternMatcher.GetLeadingSign(q, cell2) == -1;
                        if (flag22)
                        {
                            bool flag23 = num5 == 1;
                            if (flag23)
                            {
                                flag16 = true;
                            }
                            else
                            {
                                bool flag24 = num5 == 2;
                                if (flag24)
                                {
                                    num4 = 1;
                                }
                                else
                                {
                                    bool flag25 = num5 == -1;
                                    if (flag25)
                                    {
                                        num4 = -2;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // num4 can leave the range -2..2 here, and then no accidental image is
                            // drawn for this cell.
                            num4 += num5;
                        }
                    }
                }
                // A cell with sb set draws no face. It draws only a short vertical tick at the top
                // line when sc is 0, and still takes a full face-plus-gap slot so the spacing
                // matches MeasureGroup.
                bool sb = cell2.sb;
                if (sb)
                {
                    bool flag26 = (int)cell2.sc == 0;
                    if (flag26)
                    {
                        dc.DrawLine(black, (float)zx + 6f * scale, (float)hh - 2f * scale, (float)zx + 6f * scale, (float)hh + 2f * scale);
                    }
                    zx += this.TileFaceImage.Width + this.tileGap;
                }
                else
                {
                    // The flag symbol takes priority over any other accidental, whether it comes
                    // from rw or from the focus rule above.
                    bool flag27 = cell2.rw || (flag16 && focus);
                    if (flag27)
                    {
                        bool flag28 = !focus;
                        if (flag28)
                        {
                            dc.DrawImage(this.FlagImage, (float)zx, hh + this.staffHeight + scale - num3 * this.lineSpacing / 2 + this.lineSpacing - scale - this.FlagImage.Height / 2, (float)this.FlagImage.Width, (float)this.FlagImage.Height);
                        }
                        else
                        {
                            // The selected image is drawn at the unselected image's size, so both
                            // variants take the same width.
                            dc.DrawImage(this.FlagImageSelected, (float)zx, hh + this.staffHeight + scale - num3 * this.lineSpacing / 2 + this.lineSpacing - scale - this.FlagImageSelected.Height / 2, (float)this.FlagImage.Width, (float)this.FlagImage.Height);
                        }
                        zx += this.FlagImage.Width + (int)scale;
                    }
                    else
                    {
                        bool flag29 = num4 == 1;
                        if (flag29)
                        {
                            bool flag30 = !focus;
                            if (flag30)
                            {
                                dc.DrawImage(this.SideTileImage, zx, hh + (int)this.staffHeight - num3 * this.lineSpacing / 2 + this.lineSpacing - this.SideTileImage.Height / 2, this.SideTileImage.Width, this.SideTileImage.Height);
                            }
                            else
                            {
                                dc.DrawImage(this.SideTileImageSelected, zx, hh + (int)this.staffHeight - num3 * this.lineSpacing / 2 + this.lineSpacing - this.SideTileImageSelected.Height / 2, this.SideTileImage.Width, this.SideTileImage.Height);
                            }
                            zx += this.SideTileImage.Width + (int)scale;
                        }
                        else
                        {
                            bool flag31 = num4 == -1;
                            if (flag31)
                            {
                                bool flag32 = !focus;
                                if (flag32)
                                {
                                    dc.DrawImage(this.MarkedTileImage, (float)zx, hh + this.staffHeight - num3 * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.MarkedTileImage.Height / 2, (float)this.MarkedTileImage.Width, (float)this.MarkedTileImage.Height);
                                }
                                else
                                {
                                    dc.DrawImage(this.MarkedTileImageSelected, (float)zx, hh + this.staffHeight - num3 * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.MarkedTileImageSelected.Height / 2, (float)this.MarkedTileImage.Width, (float)this.MarkedTileImage.Height);
                                }
                                zx += this.MarkedTileImage.Width + (int)scale;
                            }
                            else
                            {
                                bool flag33 = num4 == 2;
                                if (flag33)
                                {
                                    bool flag34 = !focus;
                                    if (flag34)
                                    {
                                        dc.DrawImage(this.BonusImage, (float)zx, hh + this.staffHeight + scale - 1f - num3 * this.lineSpacing / 2 + this.lineSpacing - this.BonusImage.Height / 2, (float)this.BonusImage.Width, (float)this.BonusImage.Height);
                                    }
                                    else
                                    {
                                        dc.DrawImage(this.BonusImageSelected, (float)zx, hh + this.staffHeight + scale - 1f - num3 * this.lineSpacing / 2 + this.lineSpacing - this.BonusImageSelected.Height / 2, (float)this.BonusImage.Width, (float)this.BonusImage.Height);
                                    }
                                    zx += this.BonusImage.Width + (int)scale;
                                }
                                else
                                {
                                    bool flag35 = num4 == -2;
                                    if (flag35)
                                    {
                                        bool flag36 = !focus;
                                        if (flag36)
                                        {
                                            dc.DrawImage(this.RiichiImage, (float)zx, hh + this.staffHeight - num3 * this.lineSpacing / 2 + this.lineSpacing - 3f * scale - this.RiichiImage.Height / 2, (float)this.RiichiImage.Width, (float)this.RiichiImage.Height);
                                        }
                                        else
                                        {
                                            dc.DrawImage(this.RiichiImageSelected, (float)zx, hh + this.staffHeight - num3 * this.lineSpacing / 2 + this.lineSpacing - 3f * scale - this.RiichiImageSelected.Height / 2, (float)this.RiichiImage.Width, (float)this.RiichiImage.Height);
                                        }
                                        zx += this.RiichiImage.Width + (int)scale;
                                    }
                                }
                            }
                        }
                    }
                    // Vertical position moves half a line spacing per step of num3, upward as num3
                    // grows. With lineSpacing 7 and staffHeight 28, num3 = 0 gives top hh+32
                    // (truncated from 32.0), and num3 = 2 gives hh+25.
                    dc.DrawImage(im, zx, (int)(hh + this.staffHeight + 0.5 + this.lineSpacing / 2f - num3 * this.lineSpacing / 2f), im.Width, im.Height);
                    bool flag37 = num3 <= 0;
                    if (flag37)
                    {
                        // Below-staff ledger lines use integer division, which truncates toward
                        // zero. num3 0 or -1 gives 1 line, -2 or -3 gives 2 lines, -4 gives 3.
                        int num6 = 1 - num3 / 2;
                        for (int l = 0; l < num6; l++)
                        {
                            // Ledger lines use pen3, so they take the focus or normal colour, not
                            // black like the staff lines.
                            dc.DrawLine(pen3, (float)zx - 2f * scale, (float)(hh + (int)this.staffHeight + this.lineSpacing + l * this.lineSpacing), (float)(zx + this.TileFaceImage.Width + (int)Math.Round((double)scale)), (float)(hh + (int)this.staffHeight + this.lineSpacing + l * this.lineSpacing));
                        }
                    }
                    else
                    {
                        bool flag38 = num3 >= 12;
                        if (flag38)
                        {
                            // Above-staff ledger lines start at step 12. Steps 12 and 13 give 1
                            // line and 14 gives 2. They are drawn upward from the top staff line,
                            // one lineSpacing apart.
                            int num7 = 1 + (num3 - 12) / 2;
                            for (int m = 0; m < num7; m++)
                            {
                                dc.DrawLine(pen3, (float)zx - 2f * scale, (float)(hh - (m + 1) * this.lineSpacing), (float)(zx + this.TileFaceImage.Width + (int)Math.Round((double)scale)), (float)(hh - (m + 1) * this.lineSpacing));
                            }
                        }
                    }
                    bool flag39 = cell2.sk > 0;
                    if (flag39)
                    {
                        // The dot sits right of the face, 3*scale clear, at the height of the
                        // note's step.
                        dc.FillRectangle(black.Brush, im.Width + zx + 3f * scale, hh + im.Height + this.staffHeight + this.lineSpacing / 2 - scale - num3 * this.lineSpacing / 2, 2f * scale, 2f * scale);
                    }
                    bool flag40 = this.ShowLabels;
                    if (flag40)
                    {
                        short num8 = 0;
                        // With Config.qh at 1, labels are lifted 10*scale.
                        bool flag41 = (int)Config.qh == 1;
                        if (flag41)
                        {
                            num8 = (short)(10f * scale);
                        }
                        string text = cell2.sl();
                        bool flag42 = text != null;
                        if (flag42)
                        {
                            float num9 = (float)zx + 2f * scale;
                            float num10 = (float)hh - (float)num8 + (float)this.staffHeight + (float)this.lineSpacing * 3f + 8f * scale;
                            dc.DrawString(text, this.largeFont, pen2.Brush, num9, num10);
                            SizeF sizeF = dc.MeasureString(text, this.largeFont);
                            bool flag43 = cell2.bmh() || cell2.sp();
                            if (flag43)
                            {
                                // The prefix is measured in the medium font but drawn in the large
                                // one, then placed just left of the label.
                                sizeF = dc.MeasureString(StringTable.aln(916901307), this.mediumFont);
                                dc.DrawString(StringTable.aln(916901307), this.largeFont, pen2.Brush, num9 - sizeF.Width + scale, num10);
                            }
                            else
                            {
                                bool flag44 = cell2.bme() || cell2.bmg();
                                if (flag44)
                                {
                                    sizeF = dc.MeasureString(StringTable.aln(916896496), this.mediumFont);
                                    dc.DrawString(StringTable.aln(916896496), this.largeFont, pen2.Brush, num9 - sizeF.Width + scale, num10);
                                }
                                else
                                {
                                    bool rw = cell2.rw;
                                    if (rw)
                                    {
                                        int num11 = PatternMatcher.GetDirection(q, k, (int)Config.qg);
                                        bool flag45 = num11 == -1;
                                        if (flag45)
                                        {
                                            sizeF = dc.MeasureString(StringTable.aln(916901307), this.mediumFont);
                                            dc.DrawString(StringTable.aln(916901307), this.largeFont, pen2.Brush, num9 - sizeF.Width + scale, num10);
                                        }
                                        else
                                        {
                                            bool flag46 = num11 == 1;
                                            if (flag46)
                                            {
                                                sizeF = dc.MeasureString(StringTable.aln(916896496), this.mediumFont);
                                                dc.DrawString(StringTable.aln(916896496), this.largeFont, pen2.Brush, num9 - sizeF.Width + scale, num10);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        bool flag47 = this.ShowNumbers || this.ShowLetters;
                        if (flag47)
                        {
                            // Any exception while building the letter or number is swallowed, so
                            // that cell simply gets no label. An empty so() makes Substring throw,
                            // which ends here.
                            try
                            {
                                byte b = 0;
                                bool flag48 = (int)Config.qh == 1;
                                if (flag48)
                                {
                                    b = 10;
                                }
                                char c = char.Parse(cell2.so().Substring(0, 1));
                                int num12 = zx;
                                bool flag49 = cell2.bme() || cell2.bmh() || cell2.bmg() || cell2.sp();
                                if (flag49)
                                {
                                    num12 -= (int)(2f * scale);
                                }
                                int num13 = cell2.bmf();
                                bool flag50 = (int)Config.qh == 1;
                                if (flag50)
                                {
                                    bool flag51 = num13 == 0;
                                    if (flag51)
                                    {
                                        // With Config.qh at 1 and bmf() at 0, the character moves
                                        // down 32 code points. For ASCII lower-case letters this
                                        // is the upper-case form. The number shown is then bmf() -
                                        // 1.
                                        c = (char)(c - 32);
                                    }
                                    num13--;
                                }
                                // b and B are always shown as h and H.
                                bool flag52 = c == 'b';
                                if (flag52)
                                {
                                    c = 'h';
                                }
                                else
                                {
                                    bool flag53 = c == 'B';
                                    if (flag53)
                                    {
                                        c = 'H';
                                    }
                                }
                                string text2 = c.ToString();
                                bool flag54 = this.ShowLetters;
                                if (flag54)
                                {
                                    text2 = text2.ToUpper();
                                }
                                SizeF sizeF2 = dc.MeasureString(text2, this.mediumFont);
                                dc.DrawString(text2, this.mediumFont, Brushes.Black, (float)num12, (float)((int)(hh - b + this.staffHeight + this.lineSpacing * 3 + 10f * scale)));
                                bool flag55 = this.ShowNumbers;
                                if (flag55)
                                {
                                    // Positive values are printed as they are. Values below -1 are
                                    // printed as -n - 1, so -3 shows 2. 0 and -1 print nothing.
                                    bool flag56 = num13 > 0;
                                    if (flag56)
                                    {
                                        int num14 = (int)((float)num12 + sizeF2.Width - 2f * scale);
                                        int num15 = (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.mediumFont.Height + 2f * scale);
                                        dc.DrawString(num13.ToString(), this.smallFont, Brushes.Black, (float)num14, (float)num15);
                                    }
                                    else
                                    {
                                        bool flag57 = num13 < -1;
                                        if (flag57)
                                        {
                                            int num16 = (int)((float)num12 + sizeF2.Width - 2f * scale);
                                            int num17 = (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.mediumFont.Height + 2f * scale);
                                            dc.DrawString((-num13 - 1).ToString(), this.smallFont, Brushes.Black, (float)num16, (float)num17);
                                        }
                                    }
                                }
                                bool flag58 = cell2.bme();
                                if (flag58)
                                {
                                    dc.DrawImage(this.StarImage, (int)((float)num12 + sizeF2.Width - 1f * scale), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.StarImage.Height / 2 + 2f * scale));
                                }
                                else
                                {
                                    bool flag59 = cell2.bmg();
                                    if (flag59)
                                    {
                                        dc.DrawImage(this.KeyImage, (int)((float)num12 + sizeF2.Width), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.KeyImage.Height / 2 + 4f * scale));
                                    }
                                    else
                                    {
                                        bool flag60 = cell2.bmh();
                                        if (flag60)
                                        {
                                            dc.DrawImage(this.StarImageAlt, (int)((float)num12 + sizeF2.Width - 1f * scale), hh - b + this.staffHeight + this.lineSpacing * 3 + this.StarImageAlt.Height / 2 + 2);
                                        }
                                        else
                                        {
                                            bool flag61 = cell2.sp();
                                            if (flag61)
                                            {
                                                dc.DrawImage(this.KeyImageAlt, (int)((float)num12 + sizeF2.Width), hh - b + this.staffHeight + this.lineSpacing * 3 + this.KeyImageAlt.Height / 2 + 2);
                                            }
                                            else
                                            {
                                                bool flag62 = !cell2.rw;
                                                if (flag62)
                                                {
                                                    // GetStemRelation returns -5 when it has no answer.
                                                    // In that case the symbol is chosen by matching this
                                                    // cell against the key symbols instead.
                                                    int num18 = PatternMatcher.GetStemRelation(q, k);
                                                    bool flag63 = num18 != -5;
                                                    if (flag63)
                                                    {
                                                        bool flag64 = num18 == 1;
                                                        if (flag64)
                                                        {
                                                            dc.DrawImage(this.StarImage, (int)((float)num12 + sizeF2.Width - 1f * scale), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.StarImage.Height / 2 + 2f * scale));
                                                        }
                                                        else
                                                        {
                                                            bool flag65 = num18 == 2;
                                                            if (flag65)
                                                            {
                                                                dc.DrawImage(this.KeyImage, (int)((float)num12 + sizeF2.Width), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.KeyImage.Height / 2 + 4f * scale));
                                                            }
                                                            else
                                                            {
                                                                bool flag66 = num18 == -1;
                                                                if (flag66)
                                                                {
                                                                    dc.DrawImage(this.StarImageAlt, (int)((float)num12 + sizeF2.Width - 1f * scale), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.StarImageAlt.Height / 2 + 2f * scale));
                                                                }
                                                                else
                                                                {
                                                                    bool flag67 = num18 == -2;
                                                                    if (flag67)
                                                                    {
                                                                        dc.DrawImage(this.KeyImageAlt, (int)((float)num12 + sizeF2.Width), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.KeyImageAlt.Height / 2 + 2f * scale));
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (int n = 0; n < (int)q.SecondaryCount(); n++)
                                                        {
                                                            int num19 = q.GetSecondary(n).bmj();
                                                            bool flag68 = q.GetSecondary(n).bme();
                                                            if (flag68)
                                                            {
                                                                num19--;
                                                            }
                                                            else
                                                            {
                                                                num19++;
                                                            }
                                                            // The match is on pitch class: both values are
                                                            // reduced modulo 12 after the key symbol's value is
                                                            // moved one step in its own direction. The first
                                                            // match ends the search, and only bme or bmh key
                                                            // symbols draw a mark.
                                                            bool flag69 = num19 % 12 == cell2.bmj() % 12;
                                                            if (flag69)
                                                            {
                                                                bool flag70 = q.GetSecondary(n).bme();
                                                                if (flag70)
                                                                {
                                                                    dc.DrawImage(this.StarImage, (int)((float)num12 + sizeF2.Width - 1f * scale), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.StarImage.Height / 2 + 2f * scale));
                                                                    break;
                                                                }
                                                                bool flag71 = !q.GetSecondary(n).bmh();
                                                                if (flag71)
                                                                {
                                                                    break;
                                                                }
                                                                dc.DrawImage(this.StarImageAlt, (int)((float)num12 + sizeF2.Width - 1f * scale), (int)(hh - b + this.staffHeight + this.lineSpacing * 3 + this.StarImageAlt.Height / 2 + 2f * scale));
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
                    zx += this.TileFaceImage.Width + this.tileGap;
                }
            }
            // A group without front marks gets a single left bar line. A back group gets a double
            // bar 1 and 3 pixels (scaled) inside its right edge, and an IsPinned group gets one
            // extra bar 2 pixels inside. The closing right edge line is always drawn.
            bool flag72 = !front;
            if (flag72)
            {
                dc.DrawLine(black, left, hh, left, hh + this.staffHeight);
            }
            bool flag73 = back;
            if (flag73)
            {
                dc.DrawLine(black, left + (int)q.Right - (int)(1f * scale), hh, left + (int)q.Right - (int)(1f * scale), hh + this.staffHeight);
                dc.DrawLine(black, left + (int)q.Right - (int)(3f * scale), hh, left + (int)q.Right - (int)(3f * scale), hh + this.staffHeight);
            }
            else
            {
                bool isPinned = q.IsPinned;
                if (isPinned)
                {
                    dc.DrawLine(black, left + (int)q.Right - (int)(2f * scale), hh, left + (int)q.Right - (int)(2f * scale), hh + this.staffHeight);
                }
            }
            dc.DrawLine(black, left + (int)q.Right, hh, left + (int)q.Right, hh + this.staffHeight);
        }
        finally
        {
            // pen3 is created inside the try, so it can still be null here if its construction
            // threw.
            bool flag74 = pen3 != null;
            if (flag74)
            {
                pen3.Dispose();
            }
            black.Dispose();
            pen2.Dispose();
        }
    }

    private void DrawComparison(System.Drawing.Graphics dc, int be, int w, bool someplayershovering, bool attackframe)
    {
        List<Layer> list = this.config.blo();
        List<Layer> list2 = this.config.bli();
        try
        {
            int num = 0;
            for (int i = 0; i < list.Count; i++)
            {
                bool first = false;
                bool flag = i == 0;
                if (flag)
                {
                    bool flag2 = attackframe;
                    if (flag2)
                    {
                        first = true;
                    }
                }
                bool flag3 = i == list.Count - 1;
                bool last = flag3;
                bool flag4 = !someplayershovering;
                int num2;
                if (flag4)
                {
                    num2 = this.MeasureGroup(list[i], first, last, false);
                }
                else
                {
                    // In summary mode a group from the answer list is measured and drawn only when
                    // it is on the same branch as the reference. Otherwise the reference group
                    // list2[i] is used, so list2 must have at least as many entries as list.
                    bool flag5 = PatternMatcher.SameBranch(list[i], list2[i]);
                    if (flag5)
                    {
                        num2 = this.MeasureGroup(list[i], first, last, false);
                    }
                    else
                    {
                        num2 = this.MeasureGroup(list2[i], first, last, false);
                    }
                }
                num += num2;
            }
            // The comparison row is centred on its total width. With w 800 and a total of 300 it
            // starts at x = 250.
            int num3 = w / 2 - num / 2;
            int num4 = num3;
            for (int j = 0; j < list.Count; j++)
            {
                bool first2 = false;
                bool flag6 = j == 0;
                if (flag6)
                {
                    bool flag7 = attackframe;
                    if (flag7)
                    {
                        first2 = true;
                    }
                }
                bool flag8 = j == list.Count - 1;
                bool last2 = flag8;
                int num5;
                bool flag9 = j == 0;
                if (flag9)
                {
                    // The first background starts 5*scale left of the row. The end backgrounds get
                    // 5*scale extra, and a single group gets 10*scale, so the fill covers the
                    // outline drawn after the loop.
                    num5 = num4 - (int)(5f * scale);
                }
                else
                {
                    num5 = num4;
                }
                int width;
                bool flag10 = !someplayershovering;
                Pen pen;
                if (flag10)
                {
                    width = this.MeasureGroup(list[j], first2, last2, false);
                    bool flag11 = j == 0 || j == list.Count - 1;
                    int num6;
                    if (flag11)
                    {
                        bool flag12 = list.Count == 1;
                        if (flag12)
                        {
                            num6 = width + (int)(10f * scale);
                        }
                        else
                        {
                            num6 = width + (int)(5f * scale);
                        }
                    }
                    else
                    {
                        num6 = width;
                    }
                    // The background colour shows the state: neutral outside summary mode, green
                    // when the group matches the reference, light when the reference is shown in
                    // its place. The column value 0, 1 or -1 picks the matching image set.
                    pen = new Pen(Color.FromArgb(170, 180, 220));
                    dc.FillRectangle(pen.Brush, num5, (float)be - 25f * scale, num6, this.rowSpacing + 10f * scale);
                    pen.Dispose();
                    this.DrawComparisonGroup(dc, width, num4, be, list[j], 0, first2, last2);
                }
                else
                {
                    bool flag13 = PatternMatcher.SameBranch(list[j], list2[j]);
                    if (flag13)
                    {
                        width = this.MeasureGroup(list[j], first2, last2, false);
                        bool flag14 = j == 0 || j == list.Count - 1;
                        int num6;
                        if (flag14)
                        {
                            bool flag15 = list.Count == 1;
                            if (flag15)
                            {
                                num6 = width + (int)(10f * scale);
                            }
                            else
                            {
                                num6 = width + (int)(5f * scale);
                            }
                        }
                        else
                        {
                            num6 = width;
                        }
                        pen = new Pen(Color.FromArgb(120, 210, 120));
                        dc.FillRectangle(pen.Brush, num5, (float)be - 25f * scale, num6, this.rowSpacing + 10f * scale);
                        pen.Dispose();
                        this.DrawComparisonGroup(dc, width, num4, be, list[j], 1, first2, last2);
                    }
                    else
                    {
                        width = this.MeasureGroup(list2[j], first2, last2, false);
                        bool flag16 = j == 0 || j == list.Count - 1;
                        int num6;
                        if (flag16)
                        {
                            bool flag17 = list.Count == 1;
                            if (flag17)
                            {
                                num6 = width + (int)(10f * scale);
                            }
                            else
                            {
                                num6 = width + (int)(5f * scale);
                            }
                        }
                        else
                        {
                            num6 = width;
                        }
                        pen = new Pen(Color.FromArgb(250, 250, 250));
                        dc.FillRectangle(pen.Brush, num5, (float)be - 25f * scale, num6, this.rowSpacing + 10f * scale);
                        pen.Dispose();
                        this.DrawComparisonGroup(dc, width, num4, be, list2[j], -1, first2, last2);
                    }
                }
                // The next group starts right after this one's measured width, with no groupGap
                // between groups in this row.
                num4 += width;
            }
            Pen pen2 = new Pen(Color.FromArgb(70, 80, 120));
            dc.DrawRectangle(pen2, num3 - 5f * scale, (float)be - 25f * scale, num + 10f * scale, this.rowSpacing + 10f * scale);
            pen2.Dispose();
            bool flag18 = false;
            // flag18 hides the action button for one Config.re() and ItemCatalog kind combination.
            bool flag19 = Config.re() == iu.it && ItemCatalog.GetKind() == 2;
            if (flag19)
            {
                flag18 = true;
            }
            bool flag20 = !someplayershovering && list2.Count > 1 && !flag18;
            if (flag20)
            {
                // The button's right edge lines up with the right end of the comparison row,
                // 20*scale above the bottom of its row area. The coordinates are kept for
                // IsOverActionButton.
                int num7 = w / 2 + num / 2;
                this.actionButtonX = num7 - (int)this.ActionButtonImage.Width;
                this.actionButtonY = (int)((float)be + (float)this.rowSpacing - 20f * scale - (float)this.ActionButtonImage.Height);
                Pen pen3 = new Pen(Brushes.Black);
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
    /// column 0 uses the alternate face with normal accidentals, 1 uses the normal set, and -1 uses
    /// the red set with a red pen for ledger lines and dots. Any other value leaves every image
    /// null.
    /// </summary>
    private void DrawComparisonGroup(System.Drawing.Graphics dc, int width, int x, int y, Layer c, int column, bool front, bool back)
    {
        Image image = null;
        Image image2 = null;
        Image image3 = null;
        Image image4 = null;
        Image image5 = null;
        Pen pen = null;
        pen = new Pen(Color.Black, (float)((int)Math.Round((double)scale)));
        Pen pen2 = new Pen(Color.FromArgb(160, 50, 50), (float)((int)Math.Round((double)scale)));
        Pen pen3 = new Pen(Color.FromArgb((int)this.normalColor.R, (int)this.normalColor.G, (int)this.normalColor.B), (float)((int)scale));
        // pen4 refers to pen3 or pen2, which are disposed along with pen in finally.
        Pen pen4 = pen3;
        bool flag = column == 0;
        if (flag)
        {
            image = this.TileFaceImageAlt;
            image2 = this.SideTileImage;
            image3 = this.MarkedTileImage;
            image4 = this.BonusImage;
            image5 = this.RiichiImage;
        }
        else
        {
            bool flag2 = column == 1;
            if (flag2)
            {
                image = this.TileFaceImage;
                image2 = this.SideTileImage;
                image3 = this.MarkedTileImage;
                image4 = this.BonusImage;
                image5 = this.RiichiImage;
            }
            else
            {
                bool flag3 = column == -1;
                if (flag3)
                {
                    pen4 = pen2;
                    image = this.wrongTileFaceImage;
                    image2 = this.wrongSideTileImage;
                    image3 = this.wrongMarkedTileImage;
                    image4 = this.wrongBonusImage;
                    image5 = this.wrongRiichiImage;
                }
            }
        }
        // num is the drawing cursor. It starts after the list mark when front is set, so the key
        // symbols begin past it.
        int num = x;
        bool flag4 = front;
        if (flag4)
        {
            bool flag5 = (int)Config.qh == 0;
            if (flag5)
            {
                num += this.ListMarkImage.Width;
            }
            else
            {
                num += this.ListMarkImageAlt.Width;
            }
        }
        try
        {
            for (int i = 0; i < 5; i++)
            {
                dc.DrawLine(pen, x, y + i * this.lineSpacing, x + width, y + i * this.lineSpacing);
            }
            bool flag6 = front;
            if (flag6)
            {
                bool flag7 = (int)Config.qh == 0;
                if (flag7)
                {
                    dc.DrawImage(this.ListMarkImage, (float)x + 3f * scale, (float)y + 15f * scale - (float)(this.ListMarkImage.Height / 2), (float)this.ListMarkImage.Width, (float)this.ListMarkImage.Height);
                }
                else
                {
                    dc.DrawImage(this.ListMarkImageAlt, (float)x + 1f * scale, (float)y + 11f * scale - (float)(this.ListMarkImageAlt.Height / 2), (float)this.ListMarkImageAlt.Width, (float)this.ListMarkImageAlt.Height);
                }
                bool flag8 = (int)c.SecondaryCount() > 0;
                if (flag8)
                {
                    num += (int)(3f * scale);
                    for (int j = 0; j < (int)c.SecondaryCount(); j++)
                    {
                        Cell cell = c.GetSecondary(j);
                        int num2;
                        if ((int)Config.qh == 0)
                        {
                            num2 = cell.bmd();
                        }
                        else
                        {
                            num2 = cell.bmd() - 2;
                        }
                        bool flag9 = cell.bme();
                        if (flag9)
                        {
                            dc.DrawImage(this.SideTileImage, num, y + (int)this.staffHeight - num2 * this.lineSpacing / 2 + this.lineSpacing - this.SideTileImage.Height / 2);
                            // Here key symbols advance only by image width, with no extra
                            // (int)scale like in DrawGroup, so this row is slightly tighter than
                            // its measured width.
                            num += this.SideTileImage.Width;
                        }
                        else
                        {
                            bool flag10 = cell.bmh();
                            if (flag10)
                            {
                                dc.DrawImage(this.MarkedTileImage, (float)num, y + this.staffHeight - num2 * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - this.MarkedTileImage.Height / 2);
                                num += this.MarkedTileImage.Width;
                            }
                        }
                    }
                    num += (int)(2f * scale);
                }
            }
            num += this.tileGap + (int)(2f * scale);
            int num3 = c.PrimaryCount();
            // All primaries are drawn here, whatever compactLayout says.
            for (int k = 0; k < num3; k++)
            {
                Cell cell2 = c.GetPrimary(k);
                int num4;
                if ((int)Config.qh == 0)
                {
                    num4 = cell2.bmd();
                }
                else
                {
                    num4 = cell2.bmd() + 5;
                }
                int num5 = 0;
                bool flag11 = cell2.bme();
                if (flag11)
                {
                    num5 = 1;
                }
                else
                {
                    bool flag12 = cell2.bmg();
                    if (flag12)
                    {
                        num5 = 2;
                    }
                    else
                    {
                        bool flag13 = cell2.bmh();
                        if (flag13)
                        {
                            num5 = -1;
                        }
                        else
                        {
                            bool flag14 = cell2.sp();
                            if (flag14)
                            {
                                num5 = -2;
                            }
                        }
                    }
                }
                bool flag15 = num5 == 1;
                if (flag15)
                {
                    dc.DrawImage(image2, num, y + (int)this.staffHeight - num4 * this.lineSpacing / 2 + this.lineSpacing - image2.Height / 2);
                    num += image2.Width;
                }
                else
                {
                    bool flag16 = num5 == -1;
                    if (flag16)
                    {
                        dc.DrawImage(image3, (float)num, y + this.staffHeight - num4 * this.lineSpacing / 2 + this.lineSpacing - 2f * scale - image3.Height / 2);
                        num += image3.Width;
                    }
                    else
                    {
                        bool flag17 = num5 == 2;
                        if (flag17)
                        {
                            dc.DrawImage(image4, (float)num, y + this.staffHeight + 1f * scale - num4 * this.lineSpacing / 2 + this.lineSpacing - 1f * scale - image4.Height / 2);
                            num += image4.Width;
                        }
                        else
                        {
                            bool flag18 = num5 == -2;
                            if (flag18)
                            {
                                dc.DrawImage(image5, (float)num, y + this.staffHeight - num4 * this.lineSpacing / 2 + this.lineSpacing - 3f * scale - image5.Height / 2);
                                num += image5.Width;
                            }
                        }
                    }
                }
                dc.DrawImage(image, num, (int)(y + this.staffHeight + 0.5 + this.lineSpacing / 2f - num4 * this.lineSpacing / 2f), image.Width, image.Height);
                bool flag19 = num4 <= 0;
                if (flag19)
                {
                    int num6 = 1 - num4 / 2;
                    for (int l = 0; l < num6; l++)
                    {
                        dc.DrawLine(pen4, (float)num - 2f * scale, (float)(y + (int)this.staffHeight + this.lineSpacing + l * this.lineSpacing), (float)(num + this.TileFaceImage.Width) + 1f * scale, (float)(y + (int)this.staffHeight + this.lineSpacing + l * this.lineSpacing));
                    }
                }
                else
                {
                    bool flag20 = num4 >= 12;
                    if (flag20)
                    {
                        int num7 = 1 + (num4 - 12) / 2;
                        for (int m = 0; m < num7; m++)
                        {
                            dc.DrawLine(pen4, (float)num - 2f * scale, (float)(y - (m + 1) * this.lineSpacing), (float)(num + this.TileFaceImage.Width) + 1f * scale, (float)(y - (m + 1) * this.lineSpacing));
                        }
                    }
                }
                bool flag21 = cell2.sk > 0;
                if (flag21)
                {
                    dc.FillRectangle(pen4.Brush, image.Width + num + 3f * scale, y + image.Height + this.staffHeight + this.lineSpacing / 2 - scale - num4 * this.lineSpacing / 2, 2f * scale, 2f * scale);
                }
                num += this.TileFaceImage.Width + this.tileGap;
            }
            bool flag22 = !front;
            if (flag22)
            {
                dc.DrawLine(pen, x, y, x, y + this.staffHeight);
            }
            bool flag23 = back;
            if (flag23)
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
    /// This uses the same front and back rules and the same Depth and groupGap spacing as DrawRow.
    /// Its total is the unwrapped width that DrawRow splits into rows. A group counts as front at
    /// index 0 or when IsHidden, and as back at the last index or when IsClosed.
    /// </summary>
    public int MeasureSection(Section f, bool attackframe)
    {
        int num = 0;
        for (int i = 0; i < f.zj(); i++)
        {
            Layer layer = f.zj(i);
            bool first = false;
            bool flag = i == 0;
            if (flag)
            {
                first = true;
            }
            else
            {
                bool isHidden = layer.IsHidden;
                if (isHidden)
                {
                    first = true;
                }
            }
            bool last = false;
            bool flag2 = i == f.zj() - 1;
            if (flag2)
            {
                last = true;
            }
            else
            {
                bool isClosed = layer.IsClosed;
                if (isClosed)
                {
                    last = true;
                }
            }
            int num2 = this.MeasureGroup(layer, first, last, attackframe);
            // Depth is an indent in unscaled units. It is multiplied by scale and added before the
            // gap.
            num2 += (int)(layer.Depth * scale);
            num += num2 + this.groupGap;
        }
        return num;
    }

    public void DrawRow(System.Drawing.Graphics gr, int selected, int w, int screeny)
    {
        Report report = this.config.ble();
        Section section = report.bpt();
        int num = screeny >= 500 ? 3 : this.maxRows;
        // pageCount is -1 only after ResetLayout. So the row estimate is worked out once per
        // reset; the screen-height row limit (3 rows from 500 pixels high) holds on every call.
        bool flag = this.pageCount == -1;
        if (flag)
        {
            bool flag2 = screeny >= 500;
            if (flag2)
            {
                num = 3;
            }
            else
            {
                num = this.maxRows;
            }
            this.contentWidth = this.MeasureSection(section, this.compactLayout);
            this.pageCount = 1;
            bool flag3 = this.contentWidth > w - this.leftMargin;
            if (flag3)
            {
                // Split the measured width over as many rows as it needs. With contentWidth 2500,
                // w 1002 and leftMargin 2 the usable width is 1000, so Ceiling(2.5) gives 3 rows.
                // When that exceeds the row limit, the count is capped and the layout is marked as
                // overflowing so it can scroll.
                this.pageCount = (int)Math.Ceiling((double)this.contentWidth / (double)(w - this.leftMargin));
                bool flag4 = this.pageCount > (int)num;
                if (flag4)
                {
                    this.overflowing = true;
                    this.pageCount = (int)num;
                }
                // This becomes the wrap width per row: the total shared evenly over the rows, plus
                // 70*scale of slack. With 2500 over 2 rows and scale 1 that is 1250 + 70 = 1320,
                // so groups are not pushed to a new row by a few pixels.
                this.contentWidth /= this.pageCount;
                this.contentWidth += (int)(70f * scale);
            }
        }
        int num2 = 0;
        bool flag5 = (int)this.pageCount == 1;
        if (flag5)
        {
            // A single row is centred horizontally. With several rows the offset stays 0 and rows
            // start at leftMargin.
            num2 = (w - this.leftMargin - this.contentWidth) / 2;
        }
        // Scroll only when content is wider than the space and a group is selected. This reads
        // Left and Right as stored by the previous call, because this call's loop rewrites them
        // further down.
        bool flag6 = this.contentWidth > w - this.leftMargin - num2 && selected != -1;
        if (flag6)
        {
            Layer layer = section.zj(selected);
            int num3 = layer.Left;
            int num4 = layer.Left + (int)layer.Right;
            // Keep the selected group at least 30 pixels inside both edges. If its right edge is
            // at w - 10, the view scrolls by 20.
            bool flag7 = num4 > w - 30;
            if (flag7)
            {
                int num5 = num4 - w + 30;
                this.scrollX += num5;
            }
            else
            {
                bool flag8 = num3 < 30;
                if (flag8)
                {
                    this.scrollX -= 30 - num3;
                }
            }
            // Never scroll left of the start of the content.
            bool flag9 = this.scrollX < 0;
            if (flag9)
            {
                this.scrollX = 0;
            }
        }
        int num6 = this.leftMargin + num2;
        int num7 = this.topMargin;
        short num8 = 0;
        short num9 = 0;
        int num10 = 0;
        bool sortAscending = this.sortAscending;
        if (sortAscending)
        {
            num10 = 1;
        }
        else
        {
            bool sortDescending = this.sortDescending;
            if (sortDescending)
            {
                num10 = -1;
            }
        }
        int num11 = -1;
        for (int i = 0; i < section.zj(); i++)
        {
            Layer layer2 = section.zj(i);
            bool first = false;
            bool flag10 = (int)num8 == 0;
            if (flag10)
            {
                first = true;
            }
            else
            {
                bool isHidden = layer2.IsHidden;
                if (isHidden)
                {
                    first = true;
                }
            }
            bool last = false;
            bool flag11 = i == section.zj() - 1;
            if (flag11)
            {
                last = true;
            }
            else
            {
                bool isClosed = layer2.IsClosed;
                if (isClosed)
                {
                    last = true;
                }
            }
            int num12 = this.MeasureGroup(layer2, first, last, this.compactLayout);
            num6 += (int)(layer2.Depth * scale);
            // Wrap only while there are rows left: num9 stops at num - 1. Every group after that
            // stays on the last row, so that row can grow past contentWidth. The post-loop check
            // then sets overflowing from the real widest row.
            bool flag12 = num6 + num12 > this.contentWidth + this.leftMargin + num2 && (int)num9 < (int)num - 1;
            if (flag12)
            {
                first = true;
                // The group that opens a new row is drawn with its front marks. Its width is
                // measured again with first = true so that Right matches what DrawGroup will
                // paint.
                num12 = this.MeasureGroup(layer2, first, last, this.compactLayout);
                num8 = 0;
                num9 += 1;
                num6 = this.leftMargin + num2;
                num7 += this.rowSpacing;
            }
            // Order, Bottom, Left, Top and Right store the group's slot, row, screen position and
            // width. HitTestGroup, the move-selection methods and the next DrawRow call all read
            // these values.
            layer2.Order = (int)num8;
            layer2.Bottom = (int)num9;
            // Left is stored already shifted by scrollX, so it is a screen coordinate, not a
            // content coordinate.
            layer2.Left = num6 - (int)this.scrollX;
            layer2.Top = num7;
            layer2.Right = num12;
            num8 += 1;
            bool flag13 = i == selected;
            if (flag13)
            {
                Color black = Color.FromArgb(230, 240, 255);
                bool flag14 = num10 == 0;
                if (flag14)
                {
                    black = Color.FromArgb(240, 220, 150);
                }
                else
                {
                    bool flag15 = num10 == -1;
                    if (flag15)
                    {
                        black = Color.FromArgb(190, 70, 70);
                    }
                    else
                    {
                        bool flag16 = num10 == 1;
                        if (flag16)
                        {
                            black = Color.FromArgb(90, 170, 70);
                        }
                    }
                }
                Image im;
                // Every group is indexed at primary 0 here, so each one needs at least one primary
                // cell.
                bool rz = layer2.GetPrimary(0).rz;
                if (rz)
                {
                    im = this.SelectedTileFaceImageAlt;
                }
                else
                {
                    im = this.SelectedTileFaceImage;
                }
                this.DrawGroup(gr, layer2, first, last, im, black, true);
            }
            else
            {
                Image im2;
                bool rz2 = layer2.GetPrimary(0).rz;
                if (rz2)
                {
                    im2 = this.TileFaceImageAlt;
                }
                else
                {
                    im2 = this.TileFaceImage;
                }
                // A group that is not selected is drawn only if its left or right edge lies within
                // 0..w. The selected group is always drawn, so it stays visible even when fully
                // off-screen.
                bool flag17 = (layer2.Left >= 0 && layer2.Left <= w) || (layer2.Left + (int)layer2.Right >= 0 && layer2.Left + (int)layer2.Right <= w);
                if (flag17)
                {
                    this.DrawGroup(gr, layer2, first, last, im2, Color.FromArgb(230, 240, 255), false);
                }
            }
            bool flag18 = layer2.Title != null && layer2.Title.Length > 0;
            if (flag18)
            {
                SizeF sizeF = gr.MeasureString(layer2.Title, this.mediumFont);
                // The title is centred in the Depth indent that sits just left of the group, and
                // centred vertically on the staff.
                gr.DrawString(layer2.Title, this.mediumFont, Brushes.Black, (float)layer2.Left - (float)layer2.Depth * scale / 2f - sizeF.Width / 2f, (float)num7 + (float)this.staffHeight / 2f - sizeF.Height / 2f);
            }
            num6 += num12 + this.groupGap;
            // num13 tracks the widest row so far, measured from the row start, excluding margin
            // and centring offset.
            int num13 = num6 - this.leftMargin - num2;
            bool flag19 = num13 > num11;
            if (flag19)
            {
                num11 = num13;
            }
        }
        // The estimate from the first pass is replaced by the widest row actually laid out.
        // pageCount becomes the number of rows used, not the number planned, so later scroll
        // limits follow the real layout.
        this.contentWidth = num11;
        this.pageCount = (int)num9 + 1;
        this.overflowing = false;
        bool flag20 = this.contentWidth > w - this.leftMargin;
        if (flag20)
        {
            this.overflowing = true;
        }
        this.DrawScrollArrows(gr, w);
        // The comparison row is drawn only when the section's ze is 2 and the user has entered at
        // least one group (blo). It is skipped when the reference bli() holds a single group and
        // either matches blo() or does not match while Config.ql is off.
        bool flag21 = report.bpt().ze == 2 && this.config.blo().Count > 0;
        if (flag21)
        {
            // The comparison row sits below the last laid-out staff row, 10*scale higher than a
            // full rowSpacing.
            num7 += this.rowSpacing - (int)(10f * scale);
            bool flag22 = this.config.bli().Count == 1 && PatternMatcher.SameSequences(this.config.blo(), this.config.bli());
            bool flag23 = this.config.bli().Count == 1 && !Config.ql && !PatternMatcher.SameSequences(this.config.blo(), this.config.bli());
            bool flag24 = !flag22 && !flag23;
            if (flag24)
            {
                this.DrawComparison(gr, num7, w, this.showSummary, true);
            }
        }
    }

    /// <summary>
    /// Total number of primary cells across every group in the section.
    /// </summary>
    private int CountPrimaries(Section f)
    {
        int num = 0;
        for (int i = 0; i < f.zj(); i++)
        {
            num += f.zj(i).PrimaryCount();
        }
        return num;
    }

    /// <summary>
    /// screeny is the panel width: the right arrow is placed at screeny - 16. The arrows are drawn
    /// only while overflowing, on the left when scrolled and on the right when content extends past
    /// the width.
    /// </summary>
    public void DrawScrollArrows(System.Drawing.Graphics dc, int screeny)
    {
        bool flag = !this.overflowing;
        if (!flag)
        {
            int num = 4 + this.columnOffset;
            int num2 = 9 + this.columnOffset;
            int num3 = 10;
            int num4 = num3 + 5;
            int num5 = num4 + 5;
            bool flag2 = this.scrollX > 0;
            if (flag2)
            {
                Pen pen = new Pen(Color.FromArgb(30, 40, 70));
                dc.FillRectangle(pen.Brush, 0, num3 - 4, 15, 18);
                pen.Color = Color.FromArgb(130, 140, 180);
                dc.DrawRectangle(pen, 0, num3 - 4, 15, 18);
                pen.Color = Color.FromArgb(220, 240, 250);
                dc.DrawLine(pen, num, num4, num2, num3);
                dc.DrawLine(pen, num, num4, num2, num5);
                dc.DrawLine(pen, num2, num3, num2, num5);
                Point[] points = new Point[]
                {
                    new Point(num, num4),
                    new Point(num2, num3),
                    new Point(num2, num5)
                };
                dc.FillPolygon(pen.Brush, points);
                pen.Dispose();
            }
            // The content still runs past the right edge once it is shifted by scrollX and the
            // margin.
            bool flag3 = this.contentWidth - this.scrollX - this.leftMargin > screeny;
            if (flag3)
            {
                Pen pen2 = new Pen(Color.FromArgb(30, 40, 70));
                dc.FillRectangle(pen2.Brush, screeny - 16, num3 - 4, 14, 18);
                pen2.Color = Color.FromArgb(130, 140, 180);
                dc.DrawRectangle(pen2, screeny - 16, num3 - 4, 14, 18);
                pen2.Color = Color.FromArgb(220, 240, 250);
                num = screeny - 10 + this.columnOffset;
                num2 = screeny - 5 + this.columnOffset;
                dc.DrawLine(pen2, num, num3, num, num5);
                dc.DrawLine(pen2, num, num3, num2, num4);
                dc.DrawLine(pen2, num, num5, num2, num4);
                Point[] points2 = new Point[]
                {
                    new Point(num, num3),
                    new Point(num, num5),
                    new Point(num2, num4)
                };
                dc.FillPolygon(pen2.Brush, points2);
                pen2.Dispose();
            }
        }
    }

    /// <summary>
    /// A positive xadditive scrolls back toward the start. The result is clamped to 0..contentWidth
    /// - screeny + 50, so the end of the content can be pulled 50 pixels inside the edge. Nothing
    /// happens while not overflowing.
    /// </summary>
    public void ScrollBy(int xadditive, int screeny)
    {
        bool flag = !this.overflowing;
        if (!flag)
        {
            this.scrollX -= xadditive;
            bool flag2 = this.scrollX < 0;
            if (flag2)
            {
                this.scrollX = 0;
            }
            bool flag3 = this.scrollX > this.contentWidth - screeny + 50;
            if (flag3)
            {
                this.scrollX = this.contentWidth - screeny + 50;
            }
        }
    }

    /// <summary>
    /// Tests against the position stored by the last DrawComparison call that drew the button,
    /// using a 2-pixel margin. Before that call the position is 0,0.
    /// </summary>
    public bool IsOverActionButton(int x, int y)
    {
        int num = this.actionButtonX - 2;
        return x >= num && x <= num + (int)this.ActionButtonImage.Width + 2 && y >= this.actionButtonY - 2 && y <= this.actionButtonY + (int)this.ActionButtonImage.Height + 1;
    }

    /// <summary>
    /// Moves to the row above: among groups whose Bottom is one less, it picks the one with the
    /// nearest Left. A negative selection is first reset to 0. Only candidates closer than 1000
    /// pixels qualify. It returns -1 and leaves the selection unchanged when there is no row above.
    /// </summary>
    public int MoveSelectionLeft()
    {
        bool flag = this.config.rj() < 0;
        if (flag)
        {
            this.config.ri(0);
        }
        Section section = this.config.ble().bpt();
        int row = section.zj(this.config.rj()).Bottom;
        int num = 1000;
        int result = -1;
        for (int i = 0; i < section.zj(); i++)
        {
            bool flag2 = section.zj(i).Bottom == row - 1 && Math.Abs(section.zj(i).Left - section.zj(this.config.rj()).Left) < num;
            if (flag2)
            {
                num = Math.Abs(section.zj(i).Left - section.zj(this.config.rj()).Left);
                result = i;
            }
        }
        bool flag3 = result >= 0;
        int result2;
        if (flag3)
        {
            this.config.ri(result);
            result2 = result;
        }
        else
        {
            result2 = -1;
        }
        return result2;
    }

    /// <summary>
    /// Same as MoveSelectionLeft but for the row below (Bottom + 1).
    /// </summary>
    public int MoveSelectionRight()
    {
        bool flag = this.config.rj() < 0;
        if (flag)
        {
            this.config.ri(0);
        }
        Section section = this.config.ble().bpt();
        int row = section.zj(this.config.rj()).Bottom;
        int num = 1000;
        int result = -1;
        for (int i = 0; i < section.zj(); i++)
        {
            bool flag2 = section.zj(i).Bottom == row + 1 && Math.Abs(section.zj(i).Left - section.zj(this.config.rj()).Left) < num;
            if (flag2)
            {
                num = Math.Abs(section.zj(i).Left - section.zj(this.config.rj()).Left);
                result = i;
            }
        }
        bool flag3 = result >= 0;
        int result2;
        if (flag3)
        {
            this.config.ri(result);
            result2 = result;
        }
        else
        {
            result2 = -1;
        }
        return result2;
    }

    /// <summary>
    /// Returns the index of the first group whose stored box matches the point, or -1 when there is
    /// no report or no match. The boxes come from the last DrawRow call.
    /// </summary>
    public int HitTestGroup(int xx, int yy)
    {
        Report report = this.config.ble();
        bool flag = report == null;
        int result;
        if (flag)
        {
            result = -1;
        }
        else
        {
            Section section = report.bpt();
            for (int i = 0; i < section.zj(); i++)
            {
                Layer layer = section.zj(i);
                bool flag2 = (yy >= layer.Top == yy <= layer.Top + this.staffHeight && xx >= layer.Left == xx <= layer.Left + (int)layer.Right);
                if (flag2)
                {
                    return i;
                }
            }
            result = -1;
        }
        return result;
    }
}
