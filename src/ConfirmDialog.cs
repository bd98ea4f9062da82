/*
 * Shows a fixed-size Yes/No prompt. Each button sets its DialogResult and closes the form, so a
 * caller using ShowDialog gets Yes or No back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class ConfirmDialog : Form
{
	
	private string title;
	private string message;
	private IContainer components;
	private Label messageLabel;
	private Button yesButton;
	private Button noButton;
	
	public ConfirmDialog(string title, string message)
	{
		this.title = title;
		this.message = message;
		// Runs before the two assignments below because InitializeComponent writes its own caption
		// and label text, which would otherwise replace the arguments.
		this.InitializeComponent();
		this.Text = title;
		this.messageLabel.Text = message;
	}
	
	private void OnYesClick(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Yes;
		this.Close();
	}
	
	private void OnNoClick(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.No;
		this.Close();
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfirmDialog));
		this.messageLabel = new Label();
		this.yesButton = new Button();
		this.noButton = new Button();
		this.SuspendLayout();
		this.messageLabel.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.messageLabel.Location = new Point(7, 13);
		this.messageLabel.Name = StringTable.Get(916911727);
		this.messageLabel.Size = new Size(334, 50);
		this.messageLabel.TabIndex = 0;
		this.messageLabel.Text = StringTable.Get(916911727);
		this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.yesButton.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.yesButton.Location = new Point(87, 78);
		this.yesButton.Name = StringTable.Get(916911854);
		this.yesButton.Size = new Size(82, 31);
		this.yesButton.TabIndex = 1;
		this.yesButton.Text = StringTable.Get(916898466);
		this.yesButton.UseVisualStyleBackColor = true;
		this.yesButton.Click += new EventHandler(this.OnYesClick);
		this.noButton.Font = new Font(StringTable.Get(916911817), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte) 238);
		this.noButton.Location = new Point(179, 78);
		this.noButton.Name = StringTable.Get(916902184);
		this.noButton.Size = new Size(82, 31);
		this.noButton.TabIndex = 2;
		this.noButton.Text = StringTable.Get(916898472);
		this.noButton.UseVisualStyleBackColor = true;
		this.noButton.Click += new EventHandler(this.OnNoClick);
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(348, 123);
		this.Controls.Add(this.noButton);
		this.Controls.Add(this.yesButton);
		this.Controls.Add(this.messageLabel);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon) resources.GetObject(StringTable.Get(916905174));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.Get(916898495);
		this.Text = StringTable.Get(916898495);
		this.ResumeLayout(false);
	}
}
