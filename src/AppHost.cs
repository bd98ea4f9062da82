using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// The program's main form: shows the splash at start, then the main window with its menu bar and
/// the game's field. The game runs on its own thread; its listeners hand their work to this
/// form's thread.
/// </summary>
public sealed class AppHost : Form
{
	private const string LicenseMessage = "No valid licence is stored for this program, so play has stopped.";
	private readonly SplashForm splash;
	private MenuStrip menuBar;
	private ToolStripMenuItem pauseItem;
	private Label scoreLabel;
	private FieldPanel field;
	private PongGame game;
	private MapRenderer renderer;
	private FormHost notice;
	private System.Windows.Forms.Timer listenerTimer;
	private volatile bool repaintWanted;
	private volatile bool licenseStopped;
	private int goalsPending;
	private FlowLayoutPanel catalogBar;
	private ComboBox catalogBox;
	private ComboBox kindBox;
	private ComboBox groupBox;
	private ComboBox variantBox;
	private ComboBox entryBox;
	private FieldPanel staffView;
	private Config staffConfig;
	private TileRowPanel tileRow;
	private ItemCatalog itemCatalog;
	private CatalogBuilder catalogBuilder;

	public AppHost()
	{
		this.splash = new SplashForm();
		this.menuBar = new MenuStrip();
		this.scoreLabel = new Label();
		this.field = new FieldPanel();
		this.game = new PongGame();
		this.renderer = new MapRenderer(this.game);
		ToolStripMenuItem gameMenu = new ToolStripMenuItem("&Game");
		gameMenu.DropDownItems.Add(new ToolStripMenuItem("&New match...", null, (s, e) => this.NewMatch(), Keys.Control | Keys.N));
		this.pauseItem = new ToolStripMenuItem("&Pause", null, (s, e) => this.TogglePause());
		gameMenu.DropDownItems.Add(this.pauseItem);
		ToolStripMenuItem soundItem = new ToolStripMenuItem("&Sound", null, (s, e) => ViewSettings.IsEnabled = !ViewSettings.IsEnabled);
		soundItem.CheckOnClick = true;
		soundItem.Checked = ViewSettings.IsEnabled;
		gameMenu.DropDownItems.Add(soundItem);
		gameMenu.DropDownItems.Add(new ToolStripSeparator());
		gameMenu.DropDownItems.Add(new ToolStripMenuItem("&Quit", null, (s, e) => this.Close()));
		this.menuBar.Items.Add(gameMenu);
		ToolStripMenuItem viewMenu = new ToolStripMenuItem("&View");
		viewMenu.DropDownItems.Add(new ToolStripMenuItem("&Game", null, (s, e) => this.ShowStaffView(false)));
		viewMenu.DropDownItems.Add(new ToolStripMenuItem("&Catalog", null, (s, e) => this.ShowStaffView(true)));
		this.menuBar.Items.Add(viewMenu);
		ToolStripMenuItem staffMenu = new ToolStripMenuItem("&Staff");
		staffMenu.DropDownItems.Add(new ToolStripMenuItem("Zoom &in", null, (s, e) => this.Zoom(1.25f)));
		staffMenu.DropDownItems.Add(new ToolStripMenuItem("Zoom &out", null, (s, e) => this.Zoom(0.8f)));
		staffMenu.DropDownItems.Add(new ToolStripMenuItem("&Labels", null, (s, e) => this.tileRow.ShowLabels = ((ToolStripMenuItem) s).Checked) { CheckOnClick = true });
		staffMenu.DropDownItems.Add(new ToolStripMenuItem("&Numbers", null, (s, e) => this.tileRow.ShowNumbers = ((ToolStripMenuItem) s).Checked) { CheckOnClick = true });
		staffMenu.DropDownItems.Add(new ToolStripMenuItem("L&etters", null, (s, e) => this.tileRow.ShowLetters = ((ToolStripMenuItem) s).Checked) { CheckOnClick = true });
		staffMenu.DropDownItems.Add(new ToolStripMenuItem("&Check", null, (s, e) => this.ShowSummary()));
		staffMenu.DropDownItemClicked += (s, e) => { this.tileRow.ResetLayout(); this.staffView.Invalidate(); };
		this.menuBar.Items.Add(staffMenu);
		this.CreateStaffView();
		this.scoreLabel.Dock = DockStyle.Top;
		this.scoreLabel.Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold);
		this.scoreLabel.Height = 26;
		this.scoreLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.field.Dock = DockStyle.Fill;
		this.field.Click += (s, e) => this.field.Focus();
		this.field.Paint += (s, e) => this.renderer.Draw(e.Graphics, this.game);
		this.field.Resize += (s, e) => this.ResizeField();
		this.Text = Launcher.DefaultName;
		this.ClientSize = new Size(800, 600);
		this.MainMenuStrip = this.menuBar;
		this.Controls.Add(this.field);
		this.Controls.Add(this.staffView);
		this.Controls.Add(this.catalogBar);
		this.Controls.Add(this.scoreLabel);
		this.Controls.Add(this.menuBar);
		this.game.AddTickListener(() => this.repaintWanted = true);
		this.game.AddScoreListener(side => Interlocked.Increment(ref this.goalsPending));
		this.game.AddMessageListener(message => this.licenseStopped = true);
		this.listenerTimer = new System.Windows.Forms.Timer();
		this.listenerTimer.Interval = 15;
		this.listenerTimer.Tick += (s, e) => this.OnListenerTimer();
		this.listenerTimer.Start();
		this.ShowScore();
	}

	internal SplashForm Splash
	{
		get { return this.splash; }
	}

	internal MenuStrip MenuBar
	{
		get { return this.menuBar; }
	}

	internal PongGame Game
	{
		get { return this.game; }
	}

	internal FormHost Notice
	{
		get { return this.notice; }
	}

	internal string ScoreText
	{
		get { return this.scoreLabel.Text; }
	}

	internal TileRowPanel TileRow
	{
		get { return this.tileRow; }
	}

	internal Config StaffConfig
	{
		get { return this.staffConfig; }
	}

	protected override void OnLoad(EventArgs e)
	{
		this.splash.ShowDialog();
		this.splash.Dispose();
		base.OnLoad(e);
		this.ActiveControl = this.field;
	}

	/// <summary>
	/// Asks before leaving a running match, then sets the match up in the options dialog and
	/// starts it.
	/// </summary>
	internal void NewMatch()
	{
		if (!this.ConfirmLeaving())
		{
			return;
		}
		this.game.PauseGameThread();
		using (OptionsDialog2 options = new OptionsDialog2(this.game))
		{
			if (options.ShowDialog(this) == DialogResult.OK)
			{
				this.StartMatch();
				return;
			}
		}
		this.game.ResumeGameThread();
	}

	/// <summary>
	/// Starts a match with the settings the game holds: the serving player lines up and serves.
	/// </summary>
	internal void StartMatch()
	{
		this.game.StopGameThread();
		this.game.ResetGame();
		this.game.InitializeRound();
		this.game.EnterAttractState();
		this.ShowScore();
		this.field.Invalidate();
	}

	/// <summary>
	/// Left player: W, S and D (dash). Right player: Up, Down and Left (dash). Space serves, P
	/// pauses and resumes.
	/// </summary>
	internal bool GameKeyDown(Keys key)
	{
		if (this.staffView.Visible)
		{
			return this.StaffKeyDown(key);
		}
		switch (key)
		{
			case Keys.W: this.game.NudgePaddleUp(1); break;
			case Keys.S: this.game.NudgePaddleDown(1); break;
			case Keys.D: this.game.DashPaddle(1); break;
			case Keys.Up: this.game.NudgePaddleUp(2); break;
			case Keys.Down: this.game.NudgePaddleDown(2); break;
			case Keys.Left: this.game.DashPaddle(2); break;
			case Keys.P: this.TogglePause(); break;
			case Keys.Space:
				if (this.game.GetState() == DisplayMode.Attract)
				{
					this.game.StartGameThread();
				}
				break;
			default: return false;
		}
		this.field.Invalidate();
		return true;
	}

	internal void GameKeyUp(Keys key)
	{
		if (key == Keys.W || key == Keys.S)
		{
			this.game.StopPaddle(1);
		}
		else if (key == Keys.Up || key == Keys.Down)
		{
			this.game.StopPaddle(2);
		}
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		return this.GameKeyDown(keyData) || base.ProcessCmdKey(ref msg, keyData);
	}

	protected override void OnKeyUp(KeyEventArgs e)
	{
		this.GameKeyUp(e.KeyCode);
		base.OnKeyUp(e);
	}

	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		e.Cancel = !this.ConfirmLeaving();
		base.OnFormClosing(e);
	}

	protected override void OnFormClosed(FormClosedEventArgs e)
	{
		this.listenerTimer.Dispose();
		this.game.StopGameThread();
		this.renderer.Dispose();
		this.tileRow.Dispose();
		base.OnFormClosed(e);
	}

	private bool ConfirmLeaving()
	{
		if (!this.game.IsRunning())
		{
			return true;
		}
		using (ConfirmDialog confirm = new ConfirmDialog(Launcher.DefaultName, "Leave the running match?"))
		{
			return confirm.ShowDialog(this) == DialogResult.Yes;
		}
	}

	private void TogglePause()
	{
		if (this.game.GetState() == DisplayMode.Paused)
		{
			this.game.ResumeGameThread();
		}
		else
		{
			this.game.PauseGameThread();
		}
		this.pauseItem.Checked = this.game.GetState() == DisplayMode.Paused;
		this.field.Invalidate();
	}

	private void ResizeField()
	{
		if (this.field.ClientSize.Width > 0 && this.field.ClientSize.Height > 0)
		{
			this.game.Resize(this.field.ClientSize.Width, this.field.ClientSize.Height);
			this.field.Invalidate();
		}
	}

	/// <summary>
	/// The game's listeners run on the game thread or a pool thread and only leave a mark; this
	/// form's thread picks the marks up here: repaints, goals and the licence stop.
	/// </summary>
	private void OnListenerTimer()
	{
		if (this.repaintWanted)
		{
			this.repaintWanted = false;
			this.field.Invalidate();
		}
		if (Interlocked.Exchange(ref this.goalsPending, 0) > 0)
		{
			this.OnScored();
		}
		if (this.licenseStopped)
		{
			// Shown after this tick ends: a dialog opened inside a timer's tick would hold every
			// timer until it closes.
			this.licenseStopped = false;
			this.BeginInvoke((MethodInvoker) this.ShowLicenseNotice);
		}
	}

	/// <summary>
	/// Runs on this form's thread after a goal, since restarting the round waits for the game
	/// thread to end. The match ends when a player reaches the target score.
	/// </summary>
	private void OnScored()
	{
		this.ShowScore();
		int target = this.game.GetTargetScore();
		if (this.game.GetLeftScore().GetPoints() >= target || this.game.GetRightScore().GetPoints() >= target)
		{
			this.game.StopGameThread();
			this.game.SetState(DisplayMode.FINAL);
		}
		else
		{
			this.game.RestartGame();
		}
		this.field.Invalidate();
	}

	/// <summary>
	/// The catalog bar (catalog, kind, group, variant and entry) above the staff view, which draws
	/// the chosen entry's report.
	/// </summary>
	private void CreateStaffView()
	{
		this.itemCatalog = new ItemCatalog();
		this.catalogBuilder = new CatalogBuilder();
		this.staffConfig = new Config();
		this.tileRow = new TileRowPanel(this.staffConfig);
		this.staffView = new FieldPanel();
		this.staffView.BackColor = Color.White;
		this.staffView.Dock = DockStyle.Fill;
		this.staffView.Visible = false;
		this.staffView.Paint += (s, e) =>
		{
			if (this.staffConfig.GetReport() != null)
			{
				this.tileRow.DrawRow(e.Graphics, this.staffConfig.GetSelected(), this.staffView.ClientSize.Width, this.staffView.ClientSize.Height);
			}
		};
		this.staffView.Resize += (s, e) => { this.tileRow.ResetLayout(); this.staffView.Invalidate(); };
		this.staffView.MouseDown += (s, e) => { this.staffView.Focus(); this.StaffClick(e.X, e.Y); };
		this.catalogBar = new FlowLayoutPanel();
		this.catalogBar.Dock = DockStyle.Top;
		this.catalogBar.Height = 30;
		this.catalogBar.Visible = false;
		this.catalogBox = this.AddChoice("Catalog", 120, "ItemCatalog", "CatalogBuilder");
		this.kindBox = this.AddChoice("Kind", 45, "0", "1", "2");
		this.groupBox = this.AddChoice("Group", 45, "0", "1");
		this.variantBox = this.AddChoice("Variant", 45, "0", "1", "2");
		this.entryBox = this.AddChoice("Entry", 200);
		this.catalogBox.SelectedIndexChanged += (s, e) => this.FillEntries();
		this.kindBox.SelectedIndexChanged += (s, e) => this.FillEntries();
		this.groupBox.SelectedIndexChanged += (s, e) => this.FillEntries();
		this.variantBox.SelectedIndexChanged += (s, e) => this.FillEntries();
		this.entryBox.SelectedIndexChanged += (s, e) => this.LoadEntry();
	}

	private ComboBox AddChoice(string caption, int width, params string[] items)
	{
		Label label = new Label();
		label.AutoSize = true;
		label.Margin = new Padding(6, 8, 0, 0);
		label.Text = caption;
		ComboBox box = new ComboBox();
		box.DropDownStyle = ComboBoxStyle.DropDownList;
		box.Width = width;
		box.Items.AddRange(items);
		this.catalogBar.Controls.Add(label);
		this.catalogBar.Controls.Add(box);
		return box;
	}

	private void ShowStaffView(bool staff)
	{
		if (staff)
		{
			this.game.PauseGameThread();
		}
		this.field.Visible = !staff;
		this.scoreLabel.Visible = !staff;
		this.staffView.Visible = staff;
		this.catalogBar.Visible = staff;
	}

	/// <summary>
	/// Sets the chosen catalog's kind, group and variant and lists its entries.
	/// </summary>
	internal void ChooseCatalog(int catalog, int kind, int group, int variant)
	{
		this.ShowStaffView(true);
		this.catalogBox.SelectedIndex = catalog;
		this.kindBox.SelectedIndex = kind;
		this.groupBox.SelectedIndex = group;
		this.variantBox.SelectedIndex = variant;
	}

	internal ComboBox EntryBox
	{
		get { return this.entryBox; }
	}

	private void FillEntries()
	{
		if (this.catalogBox.SelectedIndex < 0 || this.kindBox.SelectedIndex < 0 || this.groupBox.SelectedIndex < 0 || this.variantBox.SelectedIndex < 0)
		{
			return;
		}
		this.entryBox.Items.Clear();
		if (this.catalogBox.SelectedIndex == 0)
		{
			ItemCatalog.SetKind((byte) this.kindBox.SelectedIndex);
			ItemCatalog.SetVariantGroup((byte) this.groupBox.SelectedIndex);
			ItemCatalog.SetVariantIndex((byte) this.variantBox.SelectedIndex);
			ItemCatalog.LoadKeys();
			this.entryBox.Items.AddRange(ItemCatalog.Keys.ToArray());
		}
		else
		{
			CatalogBuilder.SetKind(this.kindBox.SelectedIndex);
			CatalogBuilder.SetGroup(this.groupBox.SelectedIndex);
			CatalogBuilder.SetVariant(this.variantBox.SelectedIndex);
			CatalogBuilder.FillEntries();
			this.entryBox.Items.AddRange(CatalogBuilder.Entries.ToArray());
		}
	}

	/// <summary>
	/// Loads the chosen entry and draws it; an entry that cannot be loaded leaves the view as it was.
	/// </summary>
	private void LoadEntry()
	{
		int index = this.entryBox.SelectedIndex;
		Report report = this.catalogBox.SelectedIndex == 0 ? this.itemCatalog.LoadItem(index) : this.catalogBuilder.LoadItem(index);
		if (report != null && report != this.staffConfig.GetReport() && report.Sections.CountSections() > 0)
		{
			this.ShowReport(report);
		}
		this.staffView.Invalidate();
	}

	/// <summary>
	/// Draws the report. A section that compares (Columns 2) gives its bars as the reference the
	/// entered bars are checked against.
	/// </summary>
	internal void ShowReport(Report report)
	{
		this.staffConfig.SetReport(report);
		this.staffConfig.GetEntered().Clear();
		this.staffConfig.GetReference().Clear();
		Section section = report.GetCurrentSection();
		for (int i = 0; section.Columns == 2 && i < section.LayerCount(); i++)
		{
			this.staffConfig.GetReference().Add(section.GetLayer(i));
		}
		this.tileRow.showSummary = false;
		this.tileRow.markedRight = false;
		this.tileRow.markedWrong = false;
		this.tileRow.ResetLayout();
		this.staffView.Invalidate();
	}

	/// <summary>
	/// A click on the action button checks the entered bars; a click on a bar selects it.
	/// </summary>
	internal void StaffClick(int x, int y)
	{
		if (this.staffConfig.GetReport() == null)
		{
			return;
		}
		if (!this.tileRow.showSummary && this.staffConfig.GetReference().Count > 1 && this.tileRow.IsOverActionButton(x, y))
		{
			this.ShowSummary();
			return;
		}
		int index = this.tileRow.HitTestGroup(x, y);
		if (index >= 0)
		{
			this.staffConfig.SetSelected(index);
			this.staffConfig.SetAlteration(0);
			this.staffView.Invalidate();
		}
	}

	/// <summary>
	/// Up and Down move the selection between rows, Left and Right scroll, + and - change the
	/// alteration previewed on the selected bar, and Enter enters that bar with it.
	/// </summary>
	internal bool StaffKeyDown(Keys key)
	{
		if (this.staffConfig.GetReport() == null)
		{
			return false;
		}
		switch (key)
		{
			case Keys.Up: this.tileRow.MoveSelectionUp(); break;
			case Keys.Down: this.tileRow.MoveSelectionDown(); break;
			case Keys.Left: this.tileRow.ScrollBy(40, this.staffView.ClientSize.Width); break;
			case Keys.Right: this.tileRow.ScrollBy(-40, this.staffView.ClientSize.Width); break;
			case Keys.Oemplus: case Keys.Oemplus | Keys.Shift: case Keys.Add: this.staffConfig.SetAlteration(this.staffConfig.GetAlteration() + 1); break;
			case Keys.OemMinus: case Keys.Subtract: this.staffConfig.SetAlteration(this.staffConfig.GetAlteration() - 1); break;
			case Keys.Enter: this.EnterSelectedBar(); break;
			default: return false;
		}
		this.staffView.Invalidate();
		return true;
	}

	/// <summary>
	/// Adds the selected bar, its notes moved by the previewed alteration, to the entered bars, and
	/// marks the selection right (green) or wrong (red) against the reference bar at that place.
	/// </summary>
	private void EnterSelectedBar()
	{
		if (this.staffConfig.GetSelected() < 0)
		{
			return;
		}
		Layer bar = this.staffConfig.GetReport().GetCurrentSection().GetLayer(this.staffConfig.GetSelected());
		Report altered = new Report(string.Empty, 0);
		altered.Sections.AddSection(new Section(string.Empty));
		altered.Sections.GetSection(0).AddLayer(bar);
		Layer entered = new PanelFactory().Build(altered, this.staffConfig.GetAlteration(), 0, null).Sections.GetSection(0).GetLayer(0);
		int index = this.staffConfig.GetEntered().Count;
		this.staffConfig.GetEntered().Add(entered);
		bool right = index < this.staffConfig.GetReference().Count && PatternMatcher.SameBar(entered, this.staffConfig.GetReference()[index]);
		this.tileRow.markedRight = right;
		this.tileRow.markedWrong = !right;
		this.staffConfig.SetAlteration(0);
		this.tileRow.ResetLayout();
	}

	private void ShowSummary()
	{
		this.tileRow.showSummary = this.staffConfig.GetReference().Count >= this.staffConfig.GetEntered().Count;
		this.tileRow.ResetLayout();
		this.staffView.Invalidate();
	}

	private void Zoom(float factor)
	{
		this.tileRow.SetScale(this.tileRow.GetScale() * factor);
		this.tileRow.ApplyScale();
		this.staffView.Invalidate();
	}

	private void ShowLicenseNotice()
	{
		this.ShowScore();
		this.field.Invalidate();
		this.notice = new FormHost(LicenseMessage);
		this.notice.GetForm().ShowDialog(this);
	}

	private void ShowScore()
	{
		Counter left = this.game.GetLeftScore();
		Counter right = this.game.GetRightScore();
		this.scoreLabel.Text = left.GetPlayerName() + "  " + left.GetPoints() + " : " + right.GetPoints() + "  " + right.GetPlayerName();
	}

	/// <summary>
	/// The field, painted without flicker. It takes the keyboard focus, so the game keys reach the
	/// form.
	/// </summary>
	private sealed class FieldPanel : Panel
	{
		public FieldPanel()
		{
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.Selectable, true);
			this.TabStop = true;
		}
	}
}
