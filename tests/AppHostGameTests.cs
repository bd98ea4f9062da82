using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public sealed class AppHostGameTests
{
	private static T Field<T>(object owner, string name)
	{
		return (T) owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	/// <summary>
	/// Moves the paddle that would receive the serve out of the ball's way.
	/// </summary>
	private static void ClearTheWay(AppHost host)
	{
		DrawingElement receiver = host.Game.GetServingSide() == 1 ? host.Game.GetRightPaddle() : host.Game.GetLeftPaddle();
		receiver.Location(new PointD(receiver.Location().X, 3));
	}

	[Fact]
	public void NewMatchTakesModeAndLevelFromTheOptionsDialogAndLinesUpTheServe()
	{
		bool filled = false;
		AppHost host = HostRun.Until(h => h.BeginInvoke((MethodInvoker) h.NewMatch), h =>
		{
			OptionsDialog2 options = Application.OpenForms.Count > 1 ? Application.OpenForms[1] as OptionsDialog2 : null;
			if (options != null && options.Visible && !filled)
			{
				filled = true;
				Field<RadioButton>(options, "twoPlayersRadio").Checked = true;
				Field<TextBox>(options, "leftNameTextBox").Text = "Ana";
				Field<ComboBox>(options, "levelComboBox").SelectedIndex = 2;
				Field<Button>(options, "startButton").PerformClick();
			}
			return filled && h.Game.GetState() == DisplayMode.Attract;
		}, 10000);
		Assert.Equal(ConnectionMode.TwoPlayers, host.Game.GetMode());
		Assert.Equal(3, host.Game.GetLevel());
		Assert.Equal(DisplayMode.Attract, host.Game.GetState());
		Assert.Single(host.Game.GetObstacles());
		Assert.StartsWith("Ana  0 : 0  ", host.ScoreText);
	}

	[Fact]
	public void AGoalRestartsTheRoundOffTheGameThreadAndTheTargetScoreEndsTheMatch()
	{
		bool restarted = false;
		int server = 0;
		string afterGoal = null;
		AppHost host = HostRun.Until(h =>
		{
			h.Game.SetMode(ConnectionMode.TwoPlayers);
			h.Game.SetTargetScore(2);
			h.StartMatch();
			server = h.Game.GetServingSide();
			ClearTheWay(h);
			h.GameKeyDown(Keys.Space);
		}, h =>
		{
			int points = h.Game.GetLeftScore().GetPoints() + h.Game.GetRightScore().GetPoints();
			if (points == 1 && h.Game.GetState() == DisplayMode.Attract && !restarted)
			{
				restarted = true;
				afterGoal = h.ScoreText;
				ClearTheWay(h);
				h.GameKeyDown(Keys.Space);
			}
			return h.Game.GetState() == DisplayMode.FINAL;
		}, 15000);
		Assert.True(restarted);
		Assert.Equal(DisplayMode.FINAL, host.Game.GetState());
		Assert.False(host.Game.IsRunning());
		Assert.Equal(2, host.Game.GetLeftScore().GetPoints() + host.Game.GetRightScore().GetPoints());
		Assert.Contains(server == 1 ? "  1 : 0  " : "  0 : 1  ", afterGoal);
		Assert.Contains(server == 1 ? "  2 : 0  " : "  0 : 2  ", host.ScoreText);
	}

	[Fact]
	public void WhenTheLicenceCheckStopsPlayTheUserIsToldInFormHost()
	{
		DateTime closed = DateTime.MaxValue;
		AppHost host = HostRun.Until(h =>
		{
			h.Game.SetMode(ConnectionMode.TwoPlayers);
			h.StartMatch();
			h.Game.SetPhysicsStep(0);
			h.GameKeyDown(Keys.Space);
		}, h =>
		{
			if (h.Game.GetState() == DisplayMode.Attract)
			{
				h.GameKeyDown(Keys.Space);
			}
			// At this tick rate a second check can be under way when play stops, and may show the notice again.
			if (h.Notice != null && h.Notice.GetForm().Visible)
			{
				closed = DateTime.Now;
				h.Notice.GetForm().Close();
			}
			return closed < DateTime.Now.AddMilliseconds(-500);
		}, 30000);
		Assert.NotEqual(DateTime.MaxValue, closed);
		Assert.False(host.Game.IsRunning());
	}

	[Fact]
	public void PPausesAndResumesTheMatchAndTheSoundItemSwitchesSound()
	{
		DisplayMode paused = DisplayMode.Idle;
		DisplayMode resumed = DisplayMode.Idle;
		bool stoodStill = false;
		bool movedAgain = false;
		bool[] sound = new bool[3];
		HostRun.Until(h =>
		{
			h.Game.SetMode(ConnectionMode.TwoPlayers);
			h.StartMatch();
			h.GameKeyDown(Keys.Space);
			Thread.Sleep(100);
			h.GameKeyDown(Keys.P);
			paused = h.Game.GetState();
			Thread.Sleep(50);
			PointD before = h.Game.GetBall().GetPosition();
			Thread.Sleep(200);
			stoodStill = before.X == h.Game.GetBall().GetPosition().X;
			h.GameKeyDown(Keys.P);
			resumed = h.Game.GetState();
			Thread.Sleep(200);
			movedAgain = before.X != h.Game.GetBall().GetPosition().X;
			ToolStripMenuItem soundItem = (ToolStripMenuItem) ((ToolStripMenuItem) h.MenuBar.Items[0]).DropDownItems[2];
			sound[0] = ViewSettings.IsEnabled;
			soundItem.PerformClick();
			sound[1] = ViewSettings.IsEnabled;
			soundItem.PerformClick();
			sound[2] = ViewSettings.IsEnabled;
		}, h => true, 5000);
		Assert.Equal(DisplayMode.Paused, paused);
		Assert.True(stoodStill);
		Assert.Equal(DisplayMode.Playing, resumed);
		Assert.True(movedAgain);
		Assert.Equal(new[] { sound[0], !sound[0], sound[0] }, sound);
	}

	[Fact]
	public void ClosingDuringAMatchAsksAndOnlyTheFirstButtonCloses()
	{
		int asked = 0;
		bool keptOpen = false;
		AppHost host = HostRun.Until(h =>
		{
			h.Game.SetMode(ConnectionMode.TwoPlayers);
			h.StartMatch();
			h.GameKeyDown(Keys.Space);
			h.BeginInvoke((MethodInvoker) h.Close);
		}, h =>
		{
			ConfirmDialog confirm = Application.OpenForms.Count > 1 ? Application.OpenForms[1] as ConfirmDialog : null;
			if (confirm != null && confirm.Visible)
			{
				asked++;
				Field<Button>(confirm, asked == 1 ? "noButton" : "yesButton").PerformClick();
			}
			else if (asked == 1 && !keptOpen)
			{
				keptOpen = h.Visible && h.Game.IsRunning();
				h.BeginInvoke((MethodInvoker) h.Close);
			}
			return false;
		}, 10000);
		Assert.Equal(2, asked);
		Assert.True(keptOpen);
		Assert.True(host.IsDisposed);
	}
}
