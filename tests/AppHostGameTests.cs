using System.Reflection;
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
				Field<ComboBox>(options, "levelComboBox").SelectedIndex = 2;
				Field<Button>(options, "startButton").PerformClick();
			}
			return filled && h.Game.GetState() == DisplayMode.Attract;
		}, 10000);
		Assert.Equal(ConnectionMode.TwoPlayers, host.Game.GetMode());
		Assert.Equal(3, host.Game.GetLevel());
		Assert.Equal(DisplayMode.Attract, host.Game.GetState());
		Assert.Single(host.Game.GetObstacles());
	}

	[Fact]
	public void AGoalRestartsTheRoundOffTheGameThreadAndTheTargetScoreEndsTheMatch()
	{
		bool restarted = false;
		AppHost host = HostRun.Until(h =>
		{
			h.Game.SetMode(ConnectionMode.TwoPlayers);
			h.Game.SetTargetScore(2);
			h.StartMatch();
			ClearTheWay(h);
			h.GameKeyDown(Keys.Space);
		}, h =>
		{
			int points = h.Game.GetLeftScore().GetPoints() + h.Game.GetRightScore().GetPoints();
			if (points == 1 && h.Game.GetState() == DisplayMode.Attract && !restarted)
			{
				restarted = true;
				ClearTheWay(h);
				h.GameKeyDown(Keys.Space);
			}
			return h.Game.GetState() == DisplayMode.FINAL;
		}, 15000);
		Assert.True(restarted);
		Assert.Equal(DisplayMode.FINAL, host.Game.GetState());
		Assert.False(host.Game.IsRunning());
		Assert.Equal(2, host.Game.GetLeftScore().GetPoints() + host.Game.GetRightScore().GetPoints());
		Assert.Contains(" : ", host.ScoreText);
	}

	[Fact]
	public void WhenTheLicenceCheckStopsPlayTheUserIsToldInFormHost()
	{
		bool shown = false;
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
			if (h.Notice != null && h.Notice.GetForm().Visible)
			{
				shown = true;
				h.Notice.GetForm().Close();
			}
			return shown;
		}, 30000);
		Assert.True(shown);
		Assert.False(host.Game.IsRunning());
	}
}
