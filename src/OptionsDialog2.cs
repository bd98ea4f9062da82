/*
 * Lets the user pick one- or two-player mode, a target score, a level and player names, then
 * writes those choices into the PongGame given to the constructor when Start is clicked. The mode
 * radio buttons switch the key legends and show or hide the right player's panel, and the form
 * paints its own gradient background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class OptionsDialog2 : Form
{
	
	private IContainer components;
	private RadioButton onePlayerRadio;
	private RadioButton twoPlayersRadio;
	private GroupBox modeGroupBox;
	private Label targetScoreLabel;
	private Label targetScoreUnitLabel;
	private GroupBox leftPlayerGroupBox;
	private Label leftKeyCaption3;
	private Label leftKeyCaption2;
	private Label leftKeyCaption1;
	private Label leftKeyValue3;
	private Label leftKeyValue2;
	private Label leftKeyValue1;
	private GroupBox rightPlayerGroupBox;
	private Label rightKeyValue3;
	private Label rightKeyValue2;
	private Label rightKeyValue1;
	private Label rightKeyCaption3;
	private Label rightKeyCaption2;
	private Label rightKeyCaption1;
	private Button startButton;
	private Label leftNameLabel;
	private TextBox leftNameTextBox;
	private Label rightNameLabel;
	private TextBox rightNameTextBox;
	private GroupBox leftKeysGroupBox;
	private GroupBox rightKeysGroupBox;
	private ComboBox levelComboBox;
	private ComboBox targetScoreComboBox;
	private PongGame game;
	
	public OptionsDialog2(PongGame pongGame)
	{
		this.game = pongGame;
		// The designer code checks the one-player radio before attaching OnModeChanged, so that
		// handler never runs for the initial state and the one-player layout is applied here
		// instead.
		this.InitializeComponent();
		this.leftKeyValue1.Text = StringTable.Get(916901800);
		this.leftKeyValue2.Text = StringTable.Get(916901819);
		this.leftKeyValue3.Text = StringTable.Get(916897868);
		this.leftPlayerGroupBox.Location = new Point(130, 153);
		this.leftPlayerGroupBox.Text = StringTable.Get(916897872);
		this.rightPlayerGroupBox.Visible = false;
		// InitializeComponent adds eight entries, so the second one is preselected.
		if (this.targetScoreComboBox.Items.Count > 1)
		{
			this.targetScoreComboBox.SelectedIndex = 1;
		}
		// Levels are listed in profile order; OnStartClick maps index 0 to level 1.
		foreach (Level level in Levels.Profiles)
		{
			this.levelComboBox.Items.Add(level.Title);
		}
		if (this.levelComboBox.Items.Count > 0)
		{
			this.levelComboBox.SelectedIndex = 0;
		}
		// Names are pushed to the game here as well, so they are set even if the dialog closes
		// without Start.
		pongGame.GetLeftScore().SetPlayerName(this.leftNameTextBox.Text);
		pongGame.GetRightScore().SetPlayerName(StringTable.Get(916897891));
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsDialog2));
		this.onePlayerRadio = new RadioButton();
		this.twoPlayersRadio = new RadioButton();
		this.modeGroupBox = new GroupBox();
		this.targetScoreLabel = new Label();
		this.targetScoreUnitLabel = new Label();
		this.leftPlayerGroupBox = new GroupBox();
		this.leftKeysGroupBox = new GroupBox();
		this.leftKeyCaption1 = new Label();
		this.leftKeyCaption2 = new Label();
		this.leftKeyValue3 = new Label();
		this.leftKeyCaption3 = new Label();
		this.leftKeyValue2 = new Label();
		this.leftKeyValue1 = new Label();
		this.leftNameLabel = new Label();
		this.leftNameTextBox = new TextBox();
		this.rightPlayerGroupBox = new GroupBox();
		this.rightKeysGroupBox = new GroupBox();
		this.rightKeyCaption1 = new Label();
		this.rightKeyCaption2 = new Label();
		this.rightKeyValue3 = new Label();
		this.rightKeyCaption3 = new Label();
		this.rightKeyValue2 = new Label();
		this.rightKeyValue1 = new Label();
		this.rightNameLabel = new Label();
		this.rightNameTextBox = new TextBox();
		this.startButton = new Button();
		this.levelComboBox = new ComboBox();
		this.targetScoreComboBox = new ComboBox();
		this.modeGroupBox.SuspendLayout();
		this.leftPlayerGroupBox.SuspendLayout();
		this.leftKeysGroupBox.SuspendLayout();
		this.rightPlayerGroupBox.SuspendLayout();
		this.rightKeysGroupBox.SuspendLayout();
		this.SuspendLayout();
		this.onePlayerRadio.AutoSize = true;
		this.onePlayerRadio.Checked = true;
		this.onePlayerRadio.Font = new Font(StringTable.Get(916911817), 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.onePlayerRadio.Location = new Point(24, 25);
		this.onePlayerRadio.Name = StringTable.Get(916897908);
		this.onePlayerRadio.Size = new Size(95, 28);
		this.onePlayerRadio.TabIndex = 0;
		this.onePlayerRadio.TabStop = true;
		this.onePlayerRadio.Text = StringTable.Get(916897793);
		this.onePlayerRadio.UseVisualStyleBackColor = true;
		this.onePlayerRadio.CheckedChanged += new EventHandler(this.OnModeChanged);
		this.twoPlayersRadio.AutoSize = true;
		this.twoPlayersRadio.Font = new Font(StringTable.Get(916911817), 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.twoPlayersRadio.Location = new Point(132, 25);
		this.twoPlayersRadio.Name = StringTable.Get(916897810);
		this.twoPlayersRadio.Size = new Size(104, 28);
		this.twoPlayersRadio.TabIndex = 1;
		this.twoPlayersRadio.Text = StringTable.Get(916897839);
		this.twoPlayersRadio.UseVisualStyleBackColor = true;
		this.modeGroupBox.BackColor = Color.Transparent;
		this.modeGroupBox.Controls.Add(this.onePlayerRadio);
		this.modeGroupBox.Controls.Add(this.twoPlayersRadio);
		this.modeGroupBox.Location = new Point(100, 14);
		this.modeGroupBox.Name = StringTable.Get(916901751);
		this.modeGroupBox.Size = new Size(261, 68);
		this.modeGroupBox.TabIndex = 2;
		this.modeGroupBox.TabStop = false;
		this.targetScoreLabel.AutoSize = true;
		this.targetScoreLabel.BackColor = Color.Transparent;
		this.targetScoreLabel.Font = new Font(StringTable.Get(916911817), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.targetScoreLabel.Location = new Point(88, 104);
		this.targetScoreLabel.Name = StringTable.Get(916911727);
		this.targetScoreLabel.Size = new Size(94, 24);
		this.targetScoreLabel.TabIndex = 4;
		this.targetScoreLabel.Text = StringTable.Get(916897855);
		this.targetScoreUnitLabel.AutoSize = true;
		this.targetScoreUnitLabel.BackColor = Color.Transparent;
		this.targetScoreUnitLabel.Font = new Font(StringTable.Get(916911817), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.targetScoreUnitLabel.Location = new Point(279, 103);
		this.targetScoreUnitLabel.Name = StringTable.Get(916911646);
		this.targetScoreUnitLabel.Size = new Size(60, 24);
		this.targetScoreUnitLabel.TabIndex = 5;
		this.targetScoreUnitLabel.Text = StringTable.Get(916897998);
		this.leftPlayerGroupBox.BackColor = Color.Transparent;
		this.leftPlayerGroupBox.Controls.Add(this.leftKeysGroupBox);
		this.leftPlayerGroupBox.Controls.Add(this.leftNameLabel);
		this.leftPlayerGroupBox.Controls.Add(this.leftNameTextBox);
		this.leftPlayerGroupBox.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.leftPlayerGroupBox.Location = new Point(23, 153);
		this.leftPlayerGroupBox.Name = StringTable.Get(916898002);
		this.leftPlayerGroupBox.Size = new Size(200, 185);
		this.leftPlayerGroupBox.TabIndex = 6;
		this.leftPlayerGroupBox.TabStop = false;
		this.leftPlayerGroupBox.Text = StringTable.Get(916903621);

		this.leftKeysGroupBox.Controls.Add(this.leftKeyCaption1);
		this.leftKeysGroupBox.Controls.Add(this.leftKeyCaption2);
		this.leftKeysGroupBox.Controls.Add(this.leftKeyValue3);
		this.leftKeysGroupBox.Controls.Add(this.leftKeyCaption3);
		this.leftKeysGroupBox.Controls.Add(this.leftKeyValue2);
		this.leftKeysGroupBox.Controls.Add(this.leftKeyValue1);

		this.leftKeysGroupBox.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.leftKeysGroupBox.Location = new Point(14, 30);
		this.leftKeysGroupBox.Name = StringTable.Get(916898016);
		this.leftKeysGroupBox.Size = new Size(173, 107);
		this.leftKeysGroupBox.TabIndex = 9;
		this.leftKeysGroupBox.TabStop = false;
		this.leftKeysGroupBox.Text = StringTable.Get(916898032);
		this.leftKeyCaption1.AutoSize = true;
		this.leftKeyCaption1.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.leftKeyCaption1.Location = new Point(38, 27);
		this.leftKeyCaption1.Name = StringTable.Get(916904712);
		this.leftKeyCaption1.Size = new Size(58, 14);
		this.leftKeyCaption1.TabIndex = 0;
		this.leftKeyCaption1.Text = StringTable.Get(916897940);
		this.leftKeyCaption2.AutoSize = true;
		this.leftKeyCaption2.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.leftKeyCaption2.Location = new Point(20, 53);
		this.leftKeyCaption2.Name = StringTable.Get(916904900);
		this.leftKeyCaption2.Size = new Size(75, 14);
		this.leftKeyCaption2.TabIndex = 1;
		this.leftKeyCaption2.Text = StringTable.Get(916897957);
		this.leftKeyValue3.AutoSize = true;
		this.leftKeyValue3.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.leftKeyValue3.ForeColor = Color.Navy;
		this.leftKeyValue3.Location = new Point(95, 78);
		this.leftKeyValue3.Name = StringTable.Get(916897972);
		this.leftKeyValue3.Size = new Size(43, 14);
		this.leftKeyValue3.TabIndex = 5;
		this.leftKeyValue3.Text = StringTable.Get(916897868);
		this.leftKeyCaption3.AutoSize = true;
		this.leftKeyCaption3.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.leftKeyCaption3.Location = new Point(9, 77);
		this.leftKeyCaption3.Name = StringTable.Get(916904836);
		this.leftKeyCaption3.Size = new Size(86, 14);
		this.leftKeyCaption3.TabIndex = 2;
		this.leftKeyCaption3.Text = StringTable.Get(916898127);
		this.leftKeyValue2.AutoSize = true;
		this.leftKeyValue2.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.leftKeyValue2.ForeColor = Color.Navy;
		this.leftKeyValue2.Location = new Point(95, 54);
		this.leftKeyValue2.Name = StringTable.Get(916898138);
		this.leftKeyValue2.Size = new Size(69, 14);
		this.leftKeyValue2.TabIndex = 4;
		this.leftKeyValue2.Text = StringTable.Get(916901819);
		this.leftKeyValue1.AutoSize = true;
		this.leftKeyValue1.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.leftKeyValue1.ForeColor = Color.Navy;
		this.leftKeyValue1.Location = new Point(95, 28);
		this.leftKeyValue1.Name = StringTable.Get(916898162);
		this.leftKeyValue1.Size = new Size(49, 14);
		this.leftKeyValue1.TabIndex = 3;
		this.leftKeyValue1.Text = StringTable.Get(916901800);
		this.leftNameLabel.AutoSize = true;
		this.leftNameLabel.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.leftNameLabel.Location = new Point(14, 152);
		this.leftNameLabel.Name = StringTable.Get(916905042);
		this.leftNameLabel.Size = new Size(49, 16);
		this.leftNameLabel.TabIndex = 9;
		this.leftNameLabel.Text = StringTable.Get(916898060);
		this.leftNameTextBox.Location = new Point(66, 149);
		this.leftNameTextBox.Name = StringTable.Get(916898065);
		this.leftNameTextBox.Size = new Size(121, 22);
		this.leftNameTextBox.TabIndex = 9;
		this.leftNameTextBox.Text = StringTable.Get(916903621);
		this.rightPlayerGroupBox.BackColor = Color.Transparent;
		this.rightPlayerGroupBox.Controls.Add(this.rightKeysGroupBox);
		this.rightPlayerGroupBox.Controls.Add(this.rightNameLabel);
		this.rightPlayerGroupBox.Controls.Add(this.rightNameTextBox);
		this.rightPlayerGroupBox.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.rightPlayerGroupBox.Location = new Point(237, 153);
		this.rightPlayerGroupBox.Name = StringTable.Get(916898088);
		this.rightPlayerGroupBox.Size = new Size(200, 185);
		this.rightPlayerGroupBox.TabIndex = 7;
		this.rightPlayerGroupBox.TabStop = false;
		this.rightPlayerGroupBox.Text = StringTable.Get(916903663);
		this.rightKeysGroupBox.Controls.Add(this.rightKeyCaption1);
		this.rightKeysGroupBox.Controls.Add(this.rightKeyCaption2);
		this.rightKeysGroupBox.Controls.Add(this.rightKeyValue3);
		this.rightKeysGroupBox.Controls.Add(this.rightKeyCaption3);
		this.rightKeysGroupBox.Controls.Add(this.rightKeyValue2);
		this.rightKeysGroupBox.Controls.Add(this.rightKeyValue1);
		this.rightKeysGroupBox.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.rightKeysGroupBox.Location = new Point(14, 30);
		this.rightKeysGroupBox.Name = StringTable.Get(916898246);
		this.rightKeysGroupBox.Size = new Size(173, 107);
		this.rightKeysGroupBox.TabIndex = 9;
		this.rightKeysGroupBox.TabStop = false;
		this.rightKeysGroupBox.Text = StringTable.Get(916898032);
		this.rightKeyCaption1.AutoSize = true;
		this.rightKeyCaption1.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.rightKeyCaption1.Location = new Point(38, 28);
		this.rightKeyCaption1.Name = StringTable.Get(916898262);
		this.rightKeyCaption1.Size = new Size(58, 14);
		this.rightKeyCaption1.TabIndex = 0;
		this.rightKeyCaption1.Text = StringTable.Get(916897940);
		this.rightKeyCaption2.AutoSize = true;
		this.rightKeyCaption2.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.rightKeyCaption2.Location = new Point(20, 54);
		this.rightKeyCaption2.Name = StringTable.Get(916898264);
		this.rightKeyCaption2.Size = new Size(75, 14);
		this.rightKeyCaption2.TabIndex = 1;
		this.rightKeyCaption2.Text = StringTable.Get(916897957);
		this.rightKeyValue3.AutoSize = true;
		this.rightKeyValue3.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.rightKeyValue3.ForeColor = Color.Maroon;
		this.rightKeyValue3.Location = new Point(95, 78);
		this.rightKeyValue3.Name = StringTable.Get(916898282);
		this.rightKeyValue3.Size = new Size(58, 14);
		this.rightKeyValue3.TabIndex = 5;
		this.rightKeyValue3.Text = StringTable.Get(916898181);
		this.rightKeyCaption3.AutoSize = true;
		this.rightKeyCaption3.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
		this.rightKeyCaption3.Location = new Point(9, 78);
		this.rightKeyCaption3.Name = StringTable.Get(916898198);
		this.rightKeyCaption3.Size = new Size(86, 14);
		this.rightKeyCaption3.TabIndex = 2;
		this.rightKeyCaption3.Text = StringTable.Get(916898127);
		this.rightKeyValue2.AutoSize = true;
		this.rightKeyValue2.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.rightKeyValue2.ForeColor = Color.Maroon;
		this.rightKeyValue2.Location = new Point(95, 54);
		this.rightKeyValue2.Name = StringTable.Get(916898200);
		this.rightKeyValue2.Size = new Size(69, 14);
		this.rightKeyValue2.TabIndex = 4;
		this.rightKeyValue2.Text = StringTable.Get(916901819);
		this.rightKeyValue1.AutoSize = true;
		this.rightKeyValue1.Font = new Font(StringTable.Get(916897921), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.rightKeyValue1.ForeColor = Color.Maroon;
		this.rightKeyValue1.Location = new Point(95, 28);
		this.rightKeyValue1.Name = StringTable.Get(916898224);
		this.rightKeyValue1.Size = new Size(49, 14);
		this.rightKeyValue1.TabIndex = 3;
		this.rightKeyValue1.Text = StringTable.Get(916901800);
		this.rightNameLabel.AutoSize = true;
		this.rightNameLabel.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.rightNameLabel.Location = new Point(14, 152);
		this.rightNameLabel.Name = StringTable.Get(916898378);
		this.rightNameLabel.Size = new Size(49, 16);
		this.rightNameLabel.TabIndex = 11;
		this.rightNameLabel.Text = StringTable.Get(916898060);
		this.rightNameTextBox.Location = new Point(66, 149);
		this.rightNameTextBox.Name = StringTable.Get(916898397);
		this.rightNameTextBox.Size = new Size(121, 22);
		this.rightNameTextBox.TabIndex = 10;
		this.rightNameTextBox.Text = StringTable.Get(916903663);
		this.startButton.BackColor = Color.FromArgb(37, 55, 90);
		this.startButton.FlatStyle = FlatStyle.Flat;
		this.startButton.Font = new Font(StringTable.Get(916911817), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.startButton.ForeColor = Color.Transparent;
		this.startButton.Location = new Point(127, 412);
		this.startButton.Name = StringTable.Get(916900762);
		this.startButton.Size = new Size(206, 46);
		this.startButton.TabIndex = 8;
		this.startButton.Text = StringTable.Get(916898420);
		this.startButton.UseVisualStyleBackColor = false;
		this.startButton.Click += new EventHandler(this.OnStartClick);
		this.levelComboBox.BackColor = Color.FromArgb(180, 192, 216);
		this.levelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.levelComboBox.Font = new Font(StringTable.Get(916911817), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.levelComboBox.FormattingEnabled = true;
		this.levelComboBox.Location = new Point(155, 359);
		this.levelComboBox.Name = StringTable.Get(916898307);
		this.levelComboBox.Size = new Size(151, 28);
		this.levelComboBox.TabIndex = 9;
		this.targetScoreComboBox.BackColor = Color.FromArgb(180, 192, 216);
		this.targetScoreComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.targetScoreComboBox.Font = new Font(StringTable.Get(916911817), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.targetScoreComboBox.FormattingEnabled = true;
		this.targetScoreComboBox.Items.AddRange(new object[] {
			StringTable.Get(916912577),
			StringTable.Get(916898334),
			StringTable.Get(916898341),
			StringTable.Get(916898348),
			StringTable.Get(916898355),
			StringTable.Get(916898362),
			StringTable.Get(916898497),
			StringTable.Get(916898504)
		});
		this.targetScoreComboBox.Location = new Point(185, 102);
		this.targetScoreComboBox.Name = StringTable.Get(916898527);
		this.targetScoreComboBox.Size = new Size(91, 28);
		this.targetScoreComboBox.TabIndex = 10;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(460, 473);
		this.Controls.Add(this.targetScoreComboBox);
		this.Controls.Add(this.levelComboBox);
		this.Controls.Add(this.startButton);
		this.Controls.Add(this.rightPlayerGroupBox);
		this.Controls.Add(this.leftPlayerGroupBox);
		this.Controls.Add(this.targetScoreUnitLabel);
		this.Controls.Add(this.targetScoreLabel);
		this.Controls.Add(this.modeGroupBox);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon) resources.GetObject(StringTable.Get(916905174));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.Get(916898549);
		this.Text = StringTable.Get(916904827);
		this.Paint += new PaintEventHandler(this.PaintGradient);
		this.modeGroupBox.ResumeLayout(false);
		this.modeGroupBox.PerformLayout();
		this.leftPlayerGroupBox.ResumeLayout(false);
		this.leftPlayerGroupBox.PerformLayout();
		this.leftKeysGroupBox.ResumeLayout(false);
		this.leftKeysGroupBox.PerformLayout();
		this.rightPlayerGroupBox.ResumeLayout(false);
		this.rightPlayerGroupBox.PerformLayout();
		this.rightKeysGroupBox.ResumeLayout(false);
		this.rightKeysGroupBox.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	/// <summary>
	/// Wired only to the one-player radio. Checking the other radio in the same group unchecks this
	/// one, which also raises CheckedChanged, so both directions pass through here.
	/// </summary>
	private void OnModeChanged(object sender, EventArgs e)
	{
		if (this.onePlayerRadio.Checked)
		{
			this.leftKeyValue1.Text = StringTable.Get(916901800);
			this.leftKeyValue2.Text = StringTable.Get(916901819);
			this.leftKeyValue3.Text = StringTable.Get(916897868);
			// When it is alone, the left panel moves to x 130 near the centre. With two players it
			// returns to x 23, beside the right panel at x 237.
			this.leftPlayerGroupBox.Location = new Point(130, 153);
			this.leftPlayerGroupBox.Text = StringTable.Get(916897872);
			this.rightPlayerGroupBox.Visible = false;
			return;
		}
		this.leftKeyValue1.Text = StringTable.Get(916898442);
		this.leftKeyValue2.Text = StringTable.Get(916898450);
		this.leftKeyValue3.Text = StringTable.Get(916898458);
		this.leftPlayerGroupBox.Location = new Point(23, 153);
		this.leftPlayerGroupBox.Text = StringTable.Get(916903621);
		this.rightKeyValue1.Text = StringTable.Get(916901800);
		this.rightKeyValue2.Text = StringTable.Get(916901819);
		this.rightKeyValue3.Text = StringTable.Get(916898181);
		this.rightPlayerGroupBox.Visible = true;
	}
	
	private void PaintGradient(object sender, PaintEventArgs e)
	{
		// With a 90 degree angle the colours blend from top to bottom, and the fill covers the
		// whole form.
		Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(this.Width / 2, 0, this.Width, this.Height), Color.FromArgb(unchecked((int) 4282668424)), Color.FromArgb(unchecked((int) 4287146734)), 90.0F);
		e.Graphics.FillRectangle(brush, new Rectangle(0, 0, this.Width, this.Height));
		brush.Dispose();
	}
	
	private void OnStartClick(object sender, EventArgs e)
	{
		if (this.onePlayerRadio.Checked)
		{
			this.game.SetMode(ConnectionMode.VersusComputer);
			this.game.GetLeftScore().SetPlayerName(this.leftNameTextBox.Text);
			this.game.GetRightScore().SetPlayerName(StringTable.Get(916897891));
		}
		else
		{
			this.game.SetMode(ConnectionMode.TwoPlayers);
			this.game.GetLeftScore().SetPlayerName(this.leftNameTextBox.Text);
			this.game.GetRightScore().SetPlayerName(this.rightNameTextBox.Text);
		}
		try
		{
			// A null selection or text that is not an integer throws here. The exception is
			// dropped and SetTargetScore is not called.
			this.game.SetTargetScore(int.Parse(this.targetScoreComboBox.SelectedItem.ToString()));
		}
		catch
		{
		}
		// SelectedIndex is -1 when no level is selected, which passes 0.
		this.game.SetLevel(this.levelComboBox.SelectedIndex + 1);
		this.DialogResult = DialogResult.OK;
		this.Close();
	}
}
