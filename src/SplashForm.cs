/*
 * Shows a borderless splash window with a title and a logo. It closes itself about 1.5 seconds
 * after construction, or earlier when the logo is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class SplashForm : Form
{
	
	private IContainer components;
	private Timer closeTimer;
	private Label titleLabel;
	private Panel logoPanel;
	private long startTicks;

	public SplashForm()
	{
		this.InitializeComponent();
		this.Paint += new PaintEventHandler(this.PaintGradient);
		// Wall-clock start time in 100 ns ticks; OnTimerTick measures elapsed time against it
		// instead of counting timer ticks.
		this.startTicks = DateTime.Now.Ticks;
		this.closeTimer.Interval = 100;
		this.closeTimer.Tick += new EventHandler(this.OnTimerTick);
		this.closeTimer.Start();
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		this.components = new Container();
		this.closeTimer = new Timer(this.components);
		this.titleLabel = new Label();
		this.logoPanel = new Panel();
		this.SuspendLayout();
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Font = new Font(StringTable.Get(916911707), 21.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.titleLabel.ForeColor = Color.Yellow;
		this.titleLabel.Location = new Point(42, 11);
		this.titleLabel.Name = StringTable.Get(916911727);
		this.titleLabel.Size = new Size(199, 34);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringTable.Get(916901760);
		this.logoPanel.BackColor = Color.Transparent;
		this.logoPanel.BackgroundImage = Resources2.GetLogoImage();
		this.logoPanel.BackgroundImageLayout = ImageLayout.Zoom;
		this.logoPanel.Location = new Point(41, 52);
		this.logoPanel.Name = StringTable.Get(916911745);
		this.logoPanel.Size = new Size(192, 92);
		this.logoPanel.TabIndex = 1;
		this.logoPanel.Paint += new PaintEventHandler(this.OnLogoPanelPaint);
		this.logoPanel.Click += new EventHandler(this.OnLogoPanelClick);

		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.FromArgb(54, 74, 97);
		this.ClientSize = new Size(274, 165);
		this.Controls.Add(this.logoPanel);
		this.Controls.Add(this.titleLabel);
		this.FormBorderStyle = FormBorderStyle.None;
		this.Name = StringTable.Get(916901789);
		this.Text = StringTable.Get(916901789);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	private void OnTimerTick(object sender, EventArgs e)
	{
		// Ticks are converted to whole milliseconds. The check runs every 100 ms, so the form
		// closes on the first tick after 1500 ms, roughly 1.5 to 1.6 seconds in.
		long elapsedMs = (DateTime.Now.Ticks - this.startTicks) / TimeSpan.TicksPerMillisecond;
		if (elapsedMs > 1500L)
		{
			this.Close();
		}
	}
	
	private void PaintGradient(object sender, PaintEventArgs e)
	{
		Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(this.Width / 2, 0, this.Width, this.Height), Color.FromArgb((int) DisplayLimits.BackgroundColor), Color.FromArgb(unchecked((int) 4281554312U)), 90.0F);
		e.Graphics.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
		brush.Dispose();
	}
	
	private void OnLogoPanelPaint(object sender, PaintEventArgs e)
	{
	}
	
	private void OnLogoPanelClick(object sender, EventArgs e)
	{
		this.Close();
	}
}
