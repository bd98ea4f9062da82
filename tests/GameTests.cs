using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

public sealed class GameTests
{
	private static PongGame NewMatch(ConnectionMode mode, int level)
	{
		PongGame game = new PongGame();
		game.SetMode(mode);
		game.SetLevel(level);
		game.ResetGame();
		game.InitializeRound();
		return game;
	}

	[Fact]
	public void ARallyBouncesOffBothPaddlesWithoutNaN()
	{
		PongGame game = NewMatch(ConnectionMode.TwoPlayers, 1);
		game.SetServingSide(1);
		game.InitializeRound();
		List<int> directions = new List<int>();
		for (int i = 0; i < 600; i++)
		{
			game.UpdateBall();
			Assert.False(double.IsNaN(game.GetBall().GetPosition().X) || double.IsNaN(game.GetBall().GetVelocityX()));
			int direction = Math.Sign(game.GetBall().GetVelocityX());
			if (directions.Count == 0 || directions[directions.Count - 1] != direction)
			{
				directions.Add(direction);
			}
		}
		Assert.Equal(new[] { 1, -1, 1 }, directions.GetRange(0, 3));
		Assert.Equal(0, game.GetLeftScore().GetPoints() + game.GetRightScore().GetPoints());
	}

	[Fact]
	public void AGoalPastTheLeftPaddleScoresForTheRightAndTellsTheListenerTheLeftConceded()
	{
		PongGame game = NewMatch(ConnectionMode.TwoPlayers, 1);
		List<int> sides = new List<int>();
		game.AddScoreListener(side => sides.Add(side));
		game.GetBall().SetVelocityX(-game.GetBall().GetVelocityX() * Math.Sign(game.GetBall().GetVelocityX()));
		game.GetLeftPaddle().Location(new PointD(game.paddleMargin, 3));
		for (int i = 0; i < 400 && sides.Count == 0; i++)
		{
			game.UpdateBall();
		}
		Assert.Equal(new[] { 1 }, sides);
		Assert.Equal(1, game.GetRightScore().GetPoints());
		Assert.Equal(1, game.GetLeftScore().GetMisses());
		Assert.Equal(2, game.GetLastScoringSide());
		Assert.Equal(2, game.GetServingSide());
	}

	[Fact]
	public void TheComputerMovesTheRightPaddleInSinglePlayer()
	{
		PongGame game = NewMatch(ConnectionMode.VersusComputer, 1);
		DrawingElement right = game.GetRightPaddle();
		right.Location(new PointD(right.Location().X, 3));
		game.StartGameThread();
		try
		{
			for (int i = 0; i < 100 && right.Location().Y < 50; i++)
			{
				Thread.Sleep(20);
			}
		}
		finally
		{
			game.StopGameThread();
		}
		Assert.True(right.Location().Y >= 50, "right paddle at " + right.Location().Y);
	}

	[Fact]
	public void LevelsThreeAndFiveHavePostsThatTheBallBouncesOff()
	{
		Assert.Empty(NewMatch(ConnectionMode.TwoPlayers, 1).GetObstacles());
		Assert.Equal(2, NewMatch(ConnectionMode.TwoPlayers, 5).GetObstacles().Count);
		PongGame game = NewMatch(ConnectionMode.TwoPlayers, 3);
		Series post = Assert.Single(game.GetObstacles());
		post.SetVelocityY(0);
		game.GetBall().SetPosition(new PointD(100, ((BoxShape) post.GetSource()).GetCenter().Y));
		game.GetBall().SetVelocityX(Math.Abs(game.GetBall().GetVelocityX()));
		for (int i = 0; i < 100 && game.GetBall().GetVelocityX() > 0; i++)
		{
			game.UpdateBall();
		}
		Assert.True(game.GetBall().GetVelocityX() < 0);
		Assert.False(double.IsNaN(game.GetBall().GetPosition().X));
	}

	[Fact]
	public void AResizeBeforeTheServeKeepsTheBallBesideTheServingPaddle()
	{
		PongGame game = NewMatch(ConnectionMode.TwoPlayers, 1);
		game.SetServingSide(2);
		game.InitializeRound();
		game.Resize(800, 600);
		Assert.True(game.GetBall().GetPosition().X > 400, "ball at " + game.GetBall().GetPosition().X);
		Assert.True(game.GetBall().GetPosition().X < game.GetRightPaddle().Location().X);
	}

	[Fact]
	public void TheGameThreadKeepsRunningWhileTheWindowIsResized()
	{
		PongGame game = NewMatch(ConnectionMode.TwoPlayers, 1);
		game.GetBall().SetVelocityX(0);
		game.GetBall().SetVelocityY(5);
		// At a tick of at least 1 ms, the licence check's first period (about 4000 ticks) is seconds away.
		game.SetPhysicsStep(1);
		game.StartGameThread();
		try
		{
			DateTime end = DateTime.Now.AddSeconds(1);
			for (int i = 0; DateTime.Now < end && game.IsRunning(); i++)
			{
				game.Resize(500 + i % 2, 300 + i % 2);
			}
			Assert.True(game.IsRunning());
		}
		finally
		{
			game.StopGameThread();
		}
	}

	[Fact]
	public void TheLevelProfileSetsPaddleComputerAndBallSpeeds()
	{
		PongGame game = NewMatch(ConnectionMode.SinglePlayer, 4);
		double paddle = 25 * (1.9 * 0.4 * 300 / 400.0);
		Assert.Equal(paddle, game.GetLeftPaddle().MoveSpeed, 6);
		Assert.Equal(paddle * 0.7, game.GetRightPaddle().MoveSpeed, 6);
		Assert.Equal(1.9 * paddle * 0.75, game.GetLeftPaddle().DashSpeed, 6);
		Assert.Equal(1.5 * 25 * (500 / 700f), game.GetBall().GetVelocityX(), 4);
	}
}
