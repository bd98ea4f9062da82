using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The program's main form: shows the splash at start, then the main window with its menu bar.
/// </summary>
public sealed class AppHost : Form
{
	private readonly SplashForm splash;
	private MenuStrip menuBar;

	public AppHost()
	{
		this.splash = new SplashForm();
		this.menuBar = new MenuStrip();
		this.Text = Launcher.DefaultName;
		this.ClientSize = new Size(800, 600);
		this.MainMenuStrip = this.menuBar;
		this.Controls.Add(this.menuBar);
	}

	internal SplashForm Splash
	{
		get { return this.splash; }
	}

	internal MenuStrip MenuBar
	{
		get { return this.menuBar; }
	}

	protected override void OnLoad(EventArgs e)
	{
		this.splash.ShowDialog();
		this.splash.Dispose();
		base.OnLoad(e);
	}
}
