/*
 * Runs a two-paddle ball game on a background thread that repeatedly steps a physics Simulation
 * holding both paddles, the ball and any per-level obstacle boxes. After each step it applies dash
 * timing, stall and out-of-bounds scoring, and paddle boost countdowns. Input methods either set
 * paddle speeds during play, or move paddles in fixed steps before play while keeping the ball
 * beside the serving paddle. In single-player mode the loop steers the right paddle by running a
 * cloned ball through a second Simulation until it reaches that paddle's column. Level profiles,
 * indexed by currentLevel - 1, scale every speed, and delegates pass ticks, scores and messages to
 * listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;  
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using IrrKlang;


/// <summary>
/// Game state is shared between the game thread and callers; the simulation step, Resize and the
/// listener methods all lock this instance.
/// </summary>
public sealed class PongGame : IDisposable
{
	// Fields
	private ConnectionMode mode = ConnectionMode.SinglePlayer;
	/// <summary>
	/// Read by the loop and input methods: Attract lets paddles be nudged with the ball following,
	/// Playing turns input into paddle speeds, and Paused makes the loop idle.
	/// </summary>
	private DisplayMode state;
	/// <summary>
	/// Most sizes and speeds scale from this canvas, using width / 700 for horizontal values and
	/// height / 400 for vertical ones.
	/// </summary>
	private Canvas screen = new Canvas();
	private TickHandler tickHandlers;
	private MessageHandler messageHandlers;
	private Counter leftScore = new Counter(StringTable.GetString(0x36A6D6C5));
	private Counter rightScore = new Counter(StringTable.GetString(0x36A6D6EF));
	/// <summary>
	/// Every obstacle here is also a body in the simulation; the list itself is only touched under
	/// obstacleLock.
	/// </summary>
	private System.Collections.Generic.List<Series> obstacles = new System.Collections.Generic.List<Series>();
	private DrawingElement leftPaddle = new DrawingElement();
	private DrawingElement rightPaddle = new DrawingElement();
	private ShapeSettings ball = new ShapeSettings();
	/// <summary>
	/// The paddle sizes set in the constructor are replaced in InitializeRound and Resize: height
	/// becomes a fifth of screen height and width a fifth of that, both truncated to whole units.
	/// </summary>
	public int paddleMargin;
	public float paddleWidth;
	public float paddleHeight;
	/// <summary>
	/// Milliseconds the loop waits after each simulation step.
	/// </summary>
	private double physicsStep;
	/// <summary>
	/// 1 means the left paddle serves (ball starts at its face moving right), 2 means the right
	/// paddle serves.
	/// </summary>
	private int servingSide;
	/// <summary>
	/// Nominal horizontal ball speed at a screen width of 700, before the level's BallSpeedFactor.
	/// </summary>
	private float baseBallSpeed;
	private bool aiTargetComputed;
	private double aiTargetY;
	private bool aiReturnComputed;
	private double aiReturnY;
	private bool leftDashing;
	private int leftDashTicks;
	private bool rightDashing;
	private int rightDashTicks;
	private int targetScore;
	private volatile int currentLevel;
	/// <summary>
	/// Fraction of paddle height at each end where a hit redirects the ball vertically; the middle
	/// part leaves vertical speed to the simulation.
	/// </summary>
	private double paddleEdgeRatio;
	public volatile bool attractMode;
	/// <summary>
	/// Set to 2 when the left side misses and to 1 when the right side misses.
	/// </summary>
	private int lastScoringSide;
	private Simulation simulation;
	/// <summary>
	/// Used only for AI prediction; it gets the same bounds as the live simulation but never the
	/// paddles or the collision listener.
	/// </summary>
	private Simulation predictionSimulation;
	/// <summary>
	/// True from round start until a paddle touches the ball, so the AI also tracks the serve
	/// before the ball reaches its reach zone.
	/// </summary>
	private bool awaitingFirstHit;
	private IrrKlang.ISoundEngine hitSound;
	private IrrKlang.ISoundEngine leftDashSound;
	private IrrKlang.ISoundEngine rightDashSound;
	private ScoreHandler scoreHandlers;
	/// <summary>
	/// One timestamp shared by all hit sounds, so paddle and other contacts throttle each other.
	/// </summary>
	private long lastSoundTicks;
	private int licenseCheckCounter;
	private Thread gameThread;
	private volatile bool running;
	private volatile bool stopRequested;
	/// <summary>
	/// Counts direction changes while the AI chases its target; more than 3 makes it snap to the
	/// target.
	/// </summary>
	private int aiMoveCount;
	/// <summary>
	/// Sliding window of the ball's per-step travel over the last 50 steps, used to detect a
	/// stalled ball.
	/// </summary>
	private System.Collections.Generic.List<double> distanceHistory;
	private object obstacleLock;
	private volatile bool licenseVerified;

	// Methods
	public PongGame()
	{
		this.paddleMargin = 15;
		this.paddleWidth = 10f;
		this.paddleHeight = 50f;
		this.physicsStep = 10.0;
		this.servingSide = 1;
		this.baseBallSpeed = 25f;
		this.aiTargetComputed = false;
		this.aiTargetY = 0.0;
		this.aiReturnComputed = false;
		this.aiReturnY = 0.0;
		this.leftDashing = false;
		this.leftDashTicks = 0;
		this.rightDashing = false;
		this.rightDashTicks = 0;
		this.targetScore = 10;
		this.currentLevel = 1;
		this.paddleEdgeRatio = 0.33;
		this.attractMode = true;
		this.lastScoringSide = 1;
		this.simulation = new Simulation();
		this.predictionSimulation = new Simulation();
		this.awaitingFirstHit = true;
		this.hitSound = new ISoundEngine();
		this.leftDashSound = new ISoundEngine();
		this.rightDashSound = new ISoundEngine();
		this.running = false;
		this.stopRequested = false;
		this.aiMoveCount = 0;
		this.distanceHistory = new System.Collections.Generic.List<double>();
		this.obstacleLock = new object();
		this.licenseVerified = false;
		this.leftScore.SetDashes(1);
		this.rightScore.SetDashes(1);
		// InitializeRound runs only after both simulations and distanceHistory exist, because it
		// clears the history and adds bodies and bounds to both simulations.
		this.InitializeRound();
		// The listener is registered once here; InitializeRound and Resize only clear and refill
		// the body list.
		this.simulation.AddCollisionListener(new Simulation.CollisionHandler(this.OnCollision));
	}

	public ConnectionMode GetMode()
	{
		return this.mode;
	}

	public void SetMode(ConnectionMode value)
	{
		this.mode = value;
	}

	public float GetBallSpeed()
	{
		return this.baseBallSpeed;
	}

	/// <summary>
	/// Synchronized locks this instance, the same lock UpdateBall holds while stepping, and
	/// Delegate.Combine builds a new delegate, so a reader that copies the field gets a complete
	/// list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddTickListener(TickHandler handler)
	{
		this.tickHandlers = (TickHandler)Delegate.Combine(this.tickHandlers, handler);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveTickListener(TickHandler handler)
	{
		this.tickHandlers = (TickHandler)Delegate.Remove(this.tickHandlers, handler);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddMessageListener(MessageHandler handler)
	{
		this.messageHandlers = (MessageHandler)Delegate.Combine(this.messageHandlers, handler);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveMessageListener(MessageHandler handler)
	{
		this.messageHandlers = (MessageHandler)Delegate.Remove(this.messageHandlers, handler);
	}

	public int GetTargetScore()
	{
		return this.targetScore;
	}

	public void SetTargetScore(int value)
	{
		this.targetScore = value;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddScoreListener(ScoreHandler handler)
	{
		this.scoreHandlers = (ScoreHandler)Delegate.Combine(this.scoreHandlers, handler);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveScoreListener(ScoreHandler handler)
	{
		this.scoreHandlers = (ScoreHandler)Delegate.Remove(this.scoreHandlers, handler);
	}

	public int GetLastScoringSide()
	{
		return this.lastScoringSide;
	}

	public void SetLastScoringSide(int value)
	{
		this.lastScoringSide = value;
	}

	/// <summary>
	/// Clears both score counters and all paddle boosts and restores one dash per side; ball and
	/// paddle positions stay as they are until the next InitializeRound.
	/// </summary>
	public void ResetGame()
	{
		this.leftScore.SetRounds(0);
		this.leftScore.SetPoints(0);
		this.leftScore.SetMisses(0);
		this.leftScore.SetDashes(1);
		this.rightScore.SetRounds(0);
		this.rightScore.SetPoints(0);
		this.rightScore.SetMisses(0);
		this.rightScore.SetDashes(1);
		this.leftScore.Streak = 0;
		this.rightScore.Streak = 0;
		this.leftScore.Hits = 0;
		this.rightScore.Hits = 0;
		this.leftPaddle.SpeedFactor = 1f;
		this.rightPaddle.SpeedFactor = 1f;
		this.leftPaddle.SpeedCountdown = 0;
		this.rightPaddle.SpeedCountdown = 0;
		this.leftPaddle.HeightFactor = 1f;
		this.rightPaddle.HeightFactor = 1f;
		this.leftPaddle.HeightCountdown = 0f;
		this.rightPaddle.HeightCountdown = 0f;
		this.UpdatePaddleSizes();
		// Single-player always gives the serve to the left side; other modes pick a side by the
		// parity of a random roll, so each side is equally likely.
		this.servingSide = 0;
		this.licenseCheckCounter = 0;
		this.attractMode = true;
		if (this.mode == ConnectionMode.SinglePlayer)
		{
			this.servingSide = 1;
		}
		else
		{
			Random r = new Random((int) DateTime.Now.Ticks);
			int roll = r.Next(1000);
			if ((roll % 2) == 0)
			{
				this.servingSide = 1;
			}
			else
			{
				this.servingSide = 2;
			}
		}
	}

	/// <summary>
	/// Called by the simulation for contacts; the paddle-ball pair is recognised by body index in
	/// either order. Any reported contact clears the AI target, so a new prediction is made from
	/// the ball's changed path.
	/// </summary>
	private void OnCollision(Series first, Series second)
	{
		this.aiTargetComputed = false;
		this.aiMoveCount = 0;
		Level profile = Levels.Profiles[this.currentLevel - 1];
		if (((first.GetIndex() == this.leftPaddle.Body().GetIndex()) && (second.GetIndex() == this.ball.GetBody().GetIndex())) || ((second.GetIndex() == this.leftPaddle.Body().GetIndex()) && (first.GetIndex() == this.ball.GetBody().GetIndex())))
		{
			this.awaitingFirstHit = false;
			if (ViewSettings.IsEnabled && (this.hitSound != null))
			{
				try
				{
					// A hit sound plays at most once every 100 ms, so rapid repeated contacts don't
					// stack sounds.
					long elapsed = (DateTime.Now.Ticks - this.lastSoundTicks) / TimeSpan.TicksPerMillisecond;
					if (elapsed > 100L)
					{
						this.lastSoundTicks = DateTime.Now.Ticks;
						this.hitSound.Play2D(Application.StartupPath + StringTable.GetString(0x36A6AF62));
					}
				}
				catch
				{
				}
			}
			if (this.ball.GetPosition().Y < (this.leftPaddle.Location().Y + ((this.paddleEdgeRatio * this.leftPaddle.Size().Height))))
			{
				double edge = this.paddleEdgeRatio * this.leftPaddle.Size().Height;
				double edgeLine = this.leftPaddle.Location().Y + edge;
				double offset = edgeLine - this.ball.GetPosition().Y;
				double heightScale = this.screen.GetHeight() / 400f;
				this.ball.SetVelocityY(-0.7 * (offset + (edge / 8.0)) * heightScale * profile.BallSpeedFactor);
			}
			else if (this.ball.GetPosition().Y > (this.leftPaddle.Location().Y + ((1.0 - this.paddleEdgeRatio) * this.leftPaddle.Size().Height)))
			{
				double edge = this.paddleEdgeRatio * this.leftPaddle.Size().Height;
				double edgeLine = (this.leftPaddle.Location().Y + this.leftPaddle.Size().Height) - edge;
				double offset = this.ball.GetPosition().Y - edgeLine;
				double heightScale = this.screen.GetHeight() / 400f;
				this.ball.SetVelocityY(0.7 * (offset + (edge / 8.0)) * heightScale * profile.BallSpeedFactor);
			}
			// Horizontal speed is reset to the nominal base * width / 700 * BallSpeedFactor,
			// keeping direction. While this paddle is dashing, speed is only raised to nominal,
			// never lowered, so a faster dash return keeps its speed. A zero vx stays zero because
			// Math.Sign(0) is 0.
			float widthScale = this.screen.GetWidth() / 700f;
			if (this.leftDashing)
			{
				if (Math.Abs(this.ball.GetVelocityX()) < ((this.baseBallSpeed * widthScale) * profile.BallSpeedFactor))
				{
					this.ball.SetVelocityX(Math.Sign(this.ball.GetVelocityX()) * ((this.baseBallSpeed * widthScale) * profile.BallSpeedFactor));
				}
			}
			else
			{
				this.ball.SetVelocityX(Math.Sign(this.ball.GetVelocityX()) * ((this.baseBallSpeed * widthScale) * profile.BallSpeedFactor));
			}
		}
		else if (((first.GetIndex() == this.rightPaddle.Body().GetIndex()) && (second.GetIndex() == this.ball.GetBody().GetIndex())) || ((second.GetIndex() == this.rightPaddle.Body().GetIndex()) && (first.GetIndex() == this.ball.GetBody().GetIndex())))
		{
			this.awaitingFirstHit = false;
			if (ViewSettings.IsEnabled && (this.hitSound != null))
			{
				try
				{
					long elapsed = (DateTime.Now.Ticks - this.lastSoundTicks) / TimeSpan.TicksPerMillisecond;
					if (elapsed > 100L)
					{
						this.lastSoundTicks = DateTime.Now.Ticks;
						this.hitSound.Play2D(Application.StartupPath + StringTable.GetString(0x36A6AF62));
					}
				}
				catch
				{
				}
			}
			if (this.ball.GetPosition().Y < (this.rightPaddle.Location().Y + ((this.paddleEdgeRatio * this.rightPaddle.Size().Height))))
			{
				double edge = this.paddleEdgeRatio * this.rightPaddle.Size().Height;
				double edgeLine = this.rightPaddle.Location().Y + edge;
				double offset = edgeLine - this.ball.GetPosition().Y;
				double heightScale = this.screen.GetHeight() / 400f;
				this.ball.SetVelocityY(-0.7 * (offset + (edge / 8.0)) * heightScale * profile.BallSpeedFactor);
			}
			else if (this.ball.GetPosition().Y > (this.rightPaddle.Location().Y + ((1.0 - this.paddleEdgeRatio) * this.rightPaddle.Size().Height)))
			{
				double edge = this.paddleEdgeRatio * this.rightPaddle.Size().Height;
				double edgeLine = (this.rightPaddle.Location().Y + this.rightPaddle.Size().Height) - edge;
				double offset = this.ball.GetPosition().Y - edgeLine;
				double heightScale = this.screen.GetHeight() / 400f;
				this.ball.SetVelocityY(0.7 * (offset + (edge / 8.0)) * heightScale * profile.BallSpeedFactor);
			}
			float widthScale = this.screen.GetWidth() / 700f;
			if (this.rightDashing)
			{
				if (Math.Abs(this.ball.GetVelocityX()) < ((this.baseBallSpeed * widthScale) * profile.BallSpeedFactor))
				{
					this.ball.SetVelocityX(Math.Sign(this.ball.GetVelocityX()) * ((this.baseBallSpeed * widthScale) * profile.BallSpeedFactor));
				}
			}
			else
			{
				this.ball.SetVelocityX(Math.Sign(this.ball.GetVelocityX()) * ((this.baseBallSpeed * widthScale) * profile.BallSpeedFactor));
			}
		}
		else if (ViewSettings.IsEnabled && (this.hitSound != null))
		{
			try
			{
				long elapsed = (DateTime.Now.Ticks - this.lastSoundTicks) / TimeSpan.TicksPerMillisecond;
				if (elapsed > 100L)
				{
					this.lastSoundTicks = DateTime.Now.Ticks;
					this.hitSound.Play2D(Application.StartupPath + StringTable.GetString(0x36A6AF72));
				}
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Starts a round in the Idle state. It rebuilds paddle and ball geometry from the current
	/// screen and level, clears AI and dash state, and repopulates both simulations.
	/// </summary>
	public void InitializeRound()
	{
		Level profile = Levels.Profiles[this.currentLevel - 1];
		this.state = DisplayMode.Idle;
		this.distanceHistory.Clear();
		this.awaitingFirstHit = true;
		this.aiTargetComputed = false;
		this.aiMoveCount = 0;
		this.aiTargetY = 0.0;
		this.aiReturnComputed = false;
		this.aiReturnY = 0.0;
		this.leftDashing = false;
		this.leftDashTicks = 0;
		this.rightDashing = false;
		this.rightDashTicks = 0;
		// At screen height 400 this gives a paddle 80 high and 16 wide.
		this.paddleHeight = (int) (this.screen.GetHeight() / 5f);
		this.paddleWidth = (int) (this.paddleHeight / 5f);
		this.leftPaddle.FillColor(Color.Blue);
		this.rightPaddle.FillColor(Color.Red);
		this.leftPaddle.Body().SetRestitution(0.0);
		this.rightPaddle.Body().SetRestitution(0.0);
		this.leftPaddle.Body().SetIsFixed(true);
		this.rightPaddle.Body().SetIsFixed(true);
		this.leftPaddle.VerticalSpeed(0.0);
		this.rightPaddle.VerticalSpeed(0.0);
		this.leftPaddle.HorizontalSpeed(0.0);
		this.rightPaddle.HorizontalSpeed(0.0);
		this.leftPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
		this.leftPaddle.Location(new PointD(this.paddleMargin, (this.screen.GetHeight() / 2f) - (this.paddleHeight / 2f)));
		this.rightPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
		this.rightPaddle.Location(new PointD((this.screen.GetWidth() - this.paddleMargin) - this.paddleWidth, (this.screen.GetHeight() / 2f) - (this.paddleHeight / 2f)));
		// Paddle speed scales with screen height. Example: PaddleSpeedFactor 1 and height 400 give
		// 0.4, so MoveSpeed is 25 * 0.4 = 10 and DashSpeed is 1 * 10 * 0.75 = 7.5.
		double paddleSpeed = ((profile.PaddleSpeedFactor * 0.4) * this.screen.GetHeight()) / 400.0;
		this.leftPaddle.MoveSpeed = this.baseBallSpeed * paddleSpeed;
		this.rightPaddle.MoveSpeed = this.baseBallSpeed * paddleSpeed;
		if (this.mode == ConnectionMode.SinglePlayer)
		{
			// In single-player the computer's right paddle is scaled by the level's
			// ComputerSpeedFactor, and its dash speed is derived from the scaled value.
			this.rightPaddle.MoveSpeed *= profile.ComputerSpeedFactor;
		}
		this.leftPaddle.DashSpeed = (profile.PaddleSpeedFactor * this.leftPaddle.MoveSpeed) * 0.75;
		this.rightPaddle.DashSpeed = (profile.PaddleSpeedFactor * this.rightPaddle.MoveSpeed) * 0.75;
		float widthScale = this.screen.GetWidth() / 700f;
		// The ball radius is a sixth of paddle height, about 13.3 for an 80-high paddle.
		float radius = this.paddleHeight / 6f;
		this.ball.SetRadius((double) radius);
		// The ball starts one unit clear of the serving paddle's inner face at mid-height, moving
		// away from that paddle.
		if (this.GetServingSide() == 1)
		{
			this.ball.SetVelocityX((profile.BallSpeedFactor * this.baseBallSpeed) * widthScale);
			this.ball.SetPosition(new PointD((this.paddleMargin + this.paddleWidth) + this.ball.GetRadius() + 1.0, this.screen.GetHeight() / 2f));
		}
		else
		{
			this.ball.SetVelocityX(-profile.BallSpeedFactor * this.baseBallSpeed * widthScale);
			this.ball.SetPosition(new PointD((this.rightPaddle.Location().X - this.ball.GetRadius()) - 1.0, this.screen.GetHeight() / 2f));
		}
		// Horizontal bounds reach a tenth of the width beyond each side, so a missed ball can pass
		// the paddles and cross the -radius or width + radius lines UpdateBall treats as out.
		// Example: width 700 gives x from -70 to 770 and y from 2 to height - 2.
		this.simulation.SetMinBounds(new PointD(-this.screen.GetWidth() / 10f, 2.0));
		this.simulation.SetMaxBounds(new PointD(this.screen.GetWidth() + (this.screen.GetWidth() / 10f), this.screen.GetHeight() - 2f));
		// Paddles and ball are re-added after clearing; CreateObstacles at the end adds the
		// level's boxes back.
		this.simulation.Bodies.Clear();
		this.simulation.AddBody(this.leftPaddle.Body());
		this.simulation.AddBody(this.rightPaddle.Body());
		this.simulation.AddBody(this.ball.GetBody());
		// Prediction uses the same bounds, so predicted wall bounces match the live ones.
		this.predictionSimulation.SetMinBounds(this.simulation.GetMinBounds());
		this.predictionSimulation.SetMaxBounds(this.simulation.GetMaxBounds());
		this.UpdatePaddleSizes();
		this.CreateObstacles();
	}

	/// <summary>
	/// The list is cleared first, under the lock, so GetObstacles never returns boxes from an
	/// earlier round. Only levels 3 and 5 add boxes, and each box goes into the live simulation
	/// before it enters the list.
	/// </summary>
	private void CreateObstacles()
	{
		object lockObject;
		Monitor.Enter(lockObject = this.obstacleLock);
		try
		{
			this.obstacles.Clear();
		}
		finally
		{
			Monitor.Exit(lockObject);
		}
		// Level 3: one 20 by 20 box at screen centre with vertical velocity -1.5.
		if (this.currentLevel == 3)
		{
			BoxShape box;
			(box = new BoxShape()).SetWidth(20.0);
			box.SetHeight(20.0);
			box.SetCenter(new PointD(this.screen.GetWidth() / 2f, this.screen.GetHeight() / 2f));
			Series obstacle;
			(obstacle = new Series(box)).SetIsFixed(true);
			obstacle.SetMass(1.0);
			obstacle.SetTangentFactor(0.7);
			obstacle.SetVelocityY(-1.5);
			this.simulation.AddBody(obstacle);
			object addLock;
			Monitor.Enter(addLock = this.obstacleLock);
			try
			{
				this.obstacles.Add(obstacle);
			}
			finally
			{
				Monitor.Exit(addLock);
			}
		}
		else if (this.currentLevel == 5)
		{
			BoxShape upperBox;
			(upperBox = new BoxShape()).SetWidth(20.0);
			upperBox.SetHeight(20.0);
			upperBox.SetCenter(new PointD(this.screen.GetWidth() / 2f, this.screen.GetHeight() / 4f));
			Series upperObstacle;
			(upperObstacle = new Series(upperBox)).SetIsFixed(true);
			upperObstacle.SetMass(1.0);
			upperObstacle.SetTangentFactor(0.8);
			upperObstacle.SetVelocityY(-1.0);
			this.simulation.AddBody(upperObstacle);
			object upperLock;
			Monitor.Enter(upperLock = this.obstacleLock);
			try
			{
				this.obstacles.Add(upperObstacle);
			}
			finally
			{
				Monitor.Exit(upperLock);
			}
			BoxShape lowerBox;
			(lowerBox = new BoxShape()).SetWidth(20.0);
			lowerBox.SetHeight(20.0);
			lowerBox.SetCenter(new PointD(this.screen.GetWidth() / 2f, 0.75 * this.screen.GetHeight()));
			Series lowerObstacle;
			(lowerObstacle = new Series(lowerBox)).SetIsFixed(true);
			lowerObstacle.SetMass(1.0);
			lowerObstacle.SetTangentFactor(0.8);
			lowerObstacle.SetVelocityY(1.0);
			this.simulation.AddBody(lowerObstacle);
			object lowerLock;
			Monitor.Enter(lowerLock = this.obstacleLock);
			try
			{
				this.obstacles.Add(lowerObstacle);
			}
			finally
			{
				Monitor.Exit(lowerLock);
			}
		}
	}

	// Runs under this object's lock, which the game thread holds while it steps the simulation,
	// so a step never sees the bodies half resized or the body list half refilled.
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void Resize(float width, float height)
	{
		Level profile = Levels.Profiles[this.currentLevel - 1];
		// The ratios are taken from the old screen size before it is replaced, so positions and
		// velocities can be scaled proportionally.
		float widthRatio = width / this.screen.GetWidth();
		float heightRatio = height / this.screen.GetHeight();
		this.screen.SetWidth(width);
		this.screen.SetHeight(height);
		this.paddleHeight = (int) (this.screen.GetHeight() / 5f);
		this.paddleWidth = (int) (this.paddleHeight / 5f);
		this.leftPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
		// The left paddle keeps its X; the right paddle is re-anchored to the new right edge, and
		// both keep their relative height.
		this.leftPaddle.Location(new PointD(this.leftPaddle.Location().X, this.leftPaddle.Location().Y * heightRatio));
		this.rightPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
		this.rightPaddle.Location(new PointD(this.screen.GetWidth() - this.paddleMargin - this.paddleWidth, this.rightPaddle.Location().Y * heightRatio));
		double paddleSpeed = ((profile.PaddleSpeedFactor * 0.4) * this.screen.GetHeight()) / 400.0;
		this.leftPaddle.MoveSpeed = this.baseBallSpeed * paddleSpeed;
		this.rightPaddle.MoveSpeed = this.baseBallSpeed * paddleSpeed;
		if (this.mode == ConnectionMode.SinglePlayer)
		{
			this.rightPaddle.MoveSpeed *= profile.ComputerSpeedFactor;
		}
		this.leftPaddle.DashSpeed = (profile.PaddleSpeedFactor * this.leftPaddle.MoveSpeed) * 0.75;
		this.rightPaddle.DashSpeed = (profile.PaddleSpeedFactor * this.rightPaddle.MoveSpeed) * 0.75;
		float radius = this.paddleHeight / 6f;
		this.ball.SetRadius((double) radius);
		// Velocity scales with the screen, so the ball crosses the new screen in the same number
		// of steps.
		this.ball.SetVelocityX(this.ball.GetVelocityX() * widthRatio);
		this.ball.SetVelocityY(this.ball.GetVelocityY() * heightRatio);
		// When not running, the ball is placed beside the serving paddle ready to serve, and only
		// its height is scaled.
		if (this.running)
		{
			this.ball.SetPosition(new PointD(this.ball.GetPosition().X * widthRatio, this.ball.GetPosition().Y * heightRatio));
		}
		else
		{
			this.ball.SetPosition(new PointD(this.GetServingSide() == 1 ? (this.paddleMargin + this.paddleWidth) + this.ball.GetRadius() + 1.0 : (this.rightPaddle.Location().X - this.ball.GetRadius()) - 1.0, this.ball.GetPosition().Y * heightRatio));
		}
		this.simulation.SetMinBounds(new PointD(-this.screen.GetWidth() / 10f, 2.0));
		this.simulation.SetMaxBounds(new PointD(this.screen.GetWidth() + (this.screen.GetWidth() / 10f), this.screen.GetHeight() - 2f));
		// The bodies are rebuilt the same way as in InitializeRound, so obstacles are recreated at
		// positions for the new size.
		this.simulation.Bodies.Clear();
		this.simulation.AddBody(this.leftPaddle.Body());
		this.simulation.AddBody(this.rightPaddle.Body());
		this.simulation.AddBody(this.ball.GetBody());
		this.predictionSimulation.SetMinBounds(this.simulation.GetMinBounds());
		this.predictionSimulation.SetMaxBounds(this.simulation.GetMaxBounds());
		this.UpdatePaddleSizes();
		this.CreateObstacles();
	}

	/// <summary>
	/// Called after base sizes are set (InitializeRound, Resize, ResetGame); the game loop applies
	/// the same rule itself, one paddle at a time. Growth only applies from base size, so it never
	/// compounds: an 80-high paddle with factor 1.5 becomes 120, not more.
	/// </summary>
	public void UpdatePaddleSizes()
	{
		if (this.leftPaddle.HeightCountdown > 0f)
		{
			// A paddle is enlarged by HeightFactor only while its HeightCountdown is positive, its
			// size is still the base size, and it sits near the vertical middle. Otherwise it is
			// reverted to base size once the countdown ends.
			if (((this.leftPaddle.HeightFactor > 1f) && (this.paddleHeight == this.leftPaddle.Size().Height)) && ((this.leftPaddle.Location().Y >= ((this.screen.GetHeight() / 2f) - this.leftPaddle.Size().Height)) && (this.leftPaddle.Location().Y <= ((this.screen.GetHeight() / 2f) + (this.leftPaddle.Size().Height / 2f)))))
			{
				this.leftPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight * this.leftPaddle.HeightFactor));
			}
		}
		else if (this.paddleHeight != this.leftPaddle.Size().Height)
		{
			this.leftPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
		}
		if (this.rightPaddle.HeightCountdown > 0f)
		{
			if (((this.rightPaddle.HeightFactor > 1f) && (this.paddleHeight == this.rightPaddle.Size().Height)) && ((this.rightPaddle.Location().Y >= ((this.screen.GetHeight() / 2f) - this.rightPaddle.Size().Height)) && (this.rightPaddle.Location().Y <= ((this.screen.GetHeight() / 2f) + (this.rightPaddle.Size().Height / 2f)))))
			{
				this.rightPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight * this.rightPaddle.HeightFactor));
			}
		}
		else if (this.paddleHeight != this.rightPaddle.Size().Height)
		{
			this.rightPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
		}
	}

	/// <summary>
	/// Attract is the pre-serve state where the nudge methods move paddles in steps and the ball
	/// follows the server.
	/// </summary>
	public void EnterAttractState()
	{
		this.state = DisplayMode.Attract;
	}

	public int GetLevel()
	{
		return this.currentLevel;
	}

	public void SetLevel(int value)
	{
		this.currentLevel = value;
	}

	public Canvas GetScreen()
	{
		return this.screen;
	}

	public Counter GetLeftScore()
	{
		return this.leftScore;
	}

	public Counter GetRightScore()
	{
		return this.rightScore;
	}

	public DrawingElement GetLeftPaddle()
	{
		return this.leftPaddle;
	}

	public DrawingElement GetRightPaddle()
	{
		return this.rightPaddle;
	}

	public ShapeSettings GetBall()
	{
		return this.ball;
	}

	public void SetBall(ShapeSettings value)
	{
		this.ball = value;
	}

	public DisplayMode GetState()
	{
		return this.state;
	}

	public void SetState(DisplayMode value)
	{
		this.state = value;
	}

	public double GetPhysicsStep()
	{
		return this.physicsStep;
	}

	public void SetPhysicsStep(double value)
	{
		this.physicsStep = value;
	}

	public int GetServingSide()
	{
		return this.servingSide;
	}

	public void SetServingSide(int value)
	{
		this.servingSide = value;
	}

	public float GetBaseBallSpeed()
	{
		return this.baseBallSpeed;
	}

	public void SetBaseBallSpeed(float value)
	{
		this.baseBallSpeed = value;
	}

	/// <summary>
	/// In Attract the paddle jumps up by height / 45 per call (about 8.9 at height 400) and the
	/// ball is re-centred on the serving paddle's middle, keeping its X. With any other servingSide
	/// the ball is set to PointD.Empty(). In Playing only a speed is set, and it lasts until
	/// StopPaddle.
	/// </summary>
	public void NudgePaddleUp(int side)
	{
		if (this.state == DisplayMode.Attract)
		{
			float step = this.screen.GetHeight() / 45f;
			if (side == 1)
			{
				this.MoveLeftPaddleUp(step);
			}
			else if (side == 2)
			{
				this.MoveRightPaddleUp(step);
			}
			PointD position = PointD.Empty();
			if (this.servingSide == 1)
			{
				position = new PointD(this.ball.GetPosition().X, this.leftPaddle.Location().Y + (this.leftPaddle.Size().Height / 2));
			}
			else if (this.servingSide == 2)
			{
				position = new PointD(this.ball.GetPosition().X, this.rightPaddle.Location().Y + (this.rightPaddle.Size().Height / 2));
			}
			this.ball.SetPosition(position);
		}
		else if (this.state == DisplayMode.Playing)
		{
			if (side == 1)
			{
				// Y grows downward, so moving up is a negative speed; SpeedFactor multiplies
				// MoveSpeed while a speed boost is active.
				this.leftPaddle.VerticalSpeed(-this.leftPaddle.MoveSpeed * this.leftPaddle.SpeedFactor);
			}
			else if (side == 2)
			{
				this.rightPaddle.VerticalSpeed(-this.rightPaddle.MoveSpeed * this.rightPaddle.SpeedFactor);
			}
		}
	}

	/// <summary>
	/// Mirrors NudgePaddleUp: a step down in Attract, a positive vertical speed in Playing.
	/// </summary>
	public void NudgePaddleDown(int side)
	{
		if (this.state == DisplayMode.Attract)
		{
			float step = this.screen.GetHeight() / 45f;
			if (side == 1)
			{
				this.MoveLeftPaddleDown(step);
			}
			else if (side == 2)
			{
				this.MoveRightPaddleDown(step);
			}
			PointD position = PointD.Empty();
			if (this.servingSide == 1)
			{
				position = new PointD(this.ball.GetPosition().X, this.leftPaddle.Location().Y + (this.leftPaddle.Size().Height / 2));
			}
			else if (this.servingSide == 2)
			{
				position = new PointD(this.ball.GetPosition().X, this.rightPaddle.Location().Y + (this.rightPaddle.Size().Height / 2));
			}
			this.ball.SetPosition(position);
		}
		else if (this.state == DisplayMode.Playing)
		{
			if (side == 1)
			{
				this.leftPaddle.VerticalSpeed(this.leftPaddle.MoveSpeed * this.leftPaddle.SpeedFactor);
			}
			else if (side == 2)
			{
				this.rightPaddle.VerticalSpeed(this.rightPaddle.MoveSpeed * this.rightPaddle.SpeedFactor);
			}
		}
	}

	/// <summary>
	/// Starts a dash only during play, when that side is not already dashing and has dashes left. A
	/// negative dash count is never decremented, so it allows unlimited dashes. The left paddle
	/// dashes right and the right paddle left; UpdateBall reverses the dash halfway and ends it.
	/// </summary>
	public void DashPaddle(int side)
	{
		if (this.state == DisplayMode.Playing)
		{
			if (side == 1)
			{
				if (this.leftDashing)
				{
					return;
				}
				if (this.leftScore.GetDashes() == 0)
				{
					return;
				}
				if (this.leftScore.GetDashes() > 0)
				{
					this.leftScore.SetDashes(this.leftScore.GetDashes() - 1);
				}
				this.leftPaddle.HorizontalSpeed(this.leftPaddle.DashSpeed);
				this.leftDashTicks = 0;
				this.leftDashing = true;
				if (ViewSettings.IsEnabled)
				{
					try
					{
						this.leftDashSound.Play2D(Application.StartupPath + StringTable.GetString(0x36A6AF03));
					}
					catch
					{
					}
				}
			}
			else if (side == 2)
			{
				if (this.rightDashing)
				{
					return;
				}
				if (this.rightScore.GetDashes() == 0)
				{
					return;
				}
				if (this.rightScore.GetDashes() > 0)
				{
					this.rightScore.SetDashes(this.rightScore.GetDashes() - 1);
				}
				this.rightPaddle.HorizontalSpeed(-this.rightPaddle.DashSpeed);
				this.rightDashTicks = 0;
				this.rightDashing = true;
				if (ViewSettings.IsEnabled)
				{
					try
					{
						this.rightDashSound.Play2D(Application.StartupPath + StringTable.GetString(0x36A6AF03));
					}
					catch
					{
					}
				}
			}
		}
	}

	/// <summary>
	/// Only takes effect in Playing; in Attract the nudges move the paddle directly and set no
	/// speed.
	/// </summary>
	public void StopPaddle(int side)
	{
		if (this.state == DisplayMode.Playing)
		{
			if (side == 1)
			{
				this.leftPaddle.VerticalSpeed(0.0);
			}
			else if (side == 2)
			{
				this.rightPaddle.VerticalSpeed(0.0);
			}
		}
	}

	/// <summary>
	/// The clamps keep a paddle one unit below the top bound and two units above the bottom bound.
	/// At height 400 the top of the paddle stays at 3 or more, and its bottom at 396 or less.
	/// </summary>
	private void MoveLeftPaddleUp(float step)
	{
		this.leftPaddle.Location(new PointD(this.leftPaddle.Location().X, this.leftPaddle.Location().Y - step));
		if (this.leftPaddle.Location().Y < (this.simulation.GetMinBounds().Y + 1.0))
		{
			this.leftPaddle.Location(new PointD(this.leftPaddle.Location().X, this.simulation.GetMinBounds().Y + 1.0));
		}
	}

	private void MoveLeftPaddleDown(float step)
	{
		this.leftPaddle.Location(new PointD(this.leftPaddle.Location().X, this.leftPaddle.Location().Y + step));
		if ((this.leftPaddle.Location().Y + this.leftPaddle.Size().Height) > (this.simulation.GetMaxBounds().Y - 2.0))
		{
			this.leftPaddle.Location(new PointD(this.leftPaddle.Location().X, (this.simulation.GetMaxBounds().Y - this.leftPaddle.Size().Height) - 2.0));
		}
	}

	private void MoveRightPaddleUp(float step)
	{
		this.rightPaddle.Location(new PointD(this.rightPaddle.Location().X, this.rightPaddle.Location().Y - step));
		if (this.rightPaddle.Location().Y < (this.simulation.GetMinBounds().Y + 1.0))
		{
			this.rightPaddle.Location(new PointD(this.rightPaddle.Location().X, this.simulation.GetMinBounds().Y + 1.0));
		}
	}

	private void MoveRightPaddleDown(float step)
	{
		this.rightPaddle.Location(new PointD(this.rightPaddle.Location().X, this.rightPaddle.Location().Y + step));
		if ((this.rightPaddle.Location().Y + this.rightPaddle.Size().Height) > (this.simulation.GetMaxBounds().Y - 2.0))
		{
			this.rightPaddle.Location(new PointD(this.rightPaddle.Location().X, (this.simulation.GetMaxBounds().Y - this.rightPaddle.Size().Height) - 2.0));
		}
	}

	public bool IsRunning()
	{
		return this.running;
	}

	/// <summary>
	/// running is set before Start, so a second call made before the thread runs starts no extra
	/// thread. The thread is a background thread, so it does not keep the process alive.
	/// </summary>
	public void StartGameThread()
	{
		if (!this.running)
		{
			this.state = DisplayMode.Playing;
			this.distanceHistory.Clear();
			this.stopRequested = false;
			this.gameThread = new Thread(new ThreadStart(this.GameLoop));
			this.gameThread.Priority = ThreadPriority.AboveNormal;
			this.gameThread.IsBackground = true;
			this.running = true;
			this.gameThread.Start();
		}
	}

	/// <summary>
	/// Sets the stop flag and waits up to 5 s for the loop to exit; the loop's finally clears
	/// running. RestartGame and CheckLicense reach this through BeginInvoke, so the Join runs on
	/// another thread and not on the game thread it is waiting for.
	/// </summary>
	public void StopGameThread()
	{
		if (this.running)
		{
			this.stopRequested = true;
			if (this.gameThread != null)
			{
				this.gameThread.Join(5000);
			}
			this.state = DisplayMode.Idle;
		}
	}

	/// <summary>
	/// While Paused the loop only sleeps 10 ms per iteration: no steps, ticks, countdowns or AI.
	/// </summary>
	public void PauseGameThread()
	{
		if (this.state == DisplayMode.Playing)
		{
			this.state = DisplayMode.Paused;
		}
	}

	public void ResumeGameThread()
	{
		if (this.state == DisplayMode.Paused)
		{
			this.state = DisplayMode.Playing;
		}
	}

	/// <summary>
	/// Each iteration re-reads the level profile, steps the ball, updates the size of the paddle on
	/// the far side, fires ticks, waits physicsStep ms, counts down boosts, counts toward a license
	/// check and, in single-player, drives the right paddle.
	/// </summary>
	private void GameLoop()
	{
		try
		{
			while (!this.stopRequested)
			{
				Level profile = Levels.Profiles[this.currentLevel - 1];
				if (this.state == DisplayMode.Paused)
				{
					Thread.Sleep(10);
				}
				else
				{
					this.UpdateBall();
					// A paddle only changes size while the ball is in the other half, so it never
					// grows or shrinks against the ball.
					if (this.ball.GetPosition().X > (this.screen.GetWidth() / 2f))
					{
						if (((this.leftPaddle.HeightCountdown > 0f) && (this.leftPaddle.HeightFactor > 1f)) && (((this.paddleHeight == this.leftPaddle.Size().Height) && (this.leftPaddle.Location().Y >= ((this.screen.GetHeight() / 2f) - this.leftPaddle.Size().Height))) && (this.leftPaddle.Location().Y <= ((this.screen.GetHeight() / 2f) + (this.leftPaddle.Size().Height / 2f)))))
						{
							this.leftPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight * this.leftPaddle.HeightFactor));
						}
						else if ((this.leftPaddle.HeightCountdown <= 0f) && (this.paddleHeight != this.leftPaddle.Size().Height))
						{
							this.leftPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
						}
					}
					if (this.ball.GetPosition().X < (this.screen.GetWidth() / 2f))
					{
						if (((this.rightPaddle.HeightCountdown > 0f) && (this.rightPaddle.HeightFactor > 1f)) && (((this.paddleHeight == this.rightPaddle.Size().Height) && (this.rightPaddle.Location().Y >= ((this.screen.GetHeight() / 2f) - this.rightPaddle.Size().Height))) && (this.rightPaddle.Location().Y <= ((this.screen.GetHeight() / 2f) + (this.rightPaddle.Size().Height / 2f)))))
						{
							this.rightPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight * this.rightPaddle.HeightFactor));
						}
						else if ((this.rightPaddle.HeightCountdown <= 0f) && (this.paddleHeight != this.rightPaddle.Size().Height))
						{
							this.rightPaddle.Size(new SizeF(this.paddleWidth, this.paddleHeight));
						}
					}
					// Copying the delegate to a local keeps a concurrent RemoveTickListener from
					// clearing it between the null check and the call.
					TickHandler ticks = this.tickHandlers;
					if (ticks != null)
					{
						ticks();
					}
					this.Wait(this.physicsStep);
					// SpeedCountdown and HeightCountdown count down one per tick. When each reaches zero, its factor
					// is restored to 1.
					if (this.leftPaddle.SpeedCountdown > 0)
					{
						this.leftPaddle.SpeedCountdown -= 1;
					}
					else
					{
						this.leftPaddle.SpeedFactor = 1f;
					}
					if (this.rightPaddle.SpeedCountdown > 0)
					{
						this.rightPaddle.SpeedCountdown -= 1;
					}
					else
					{
						this.rightPaddle.SpeedFactor = 1f;
					}
					if (this.leftPaddle.HeightCountdown > 0f)
					{
						this.leftPaddle.HeightCountdown -= 1f;
					}
					else
					{
						this.leftPaddle.HeightFactor = 1f;
					}
					if (this.rightPaddle.HeightCountdown > 0f)
					{
						this.rightPaddle.HeightCountdown -= 1f;
					}
					else
					{
						this.rightPaddle.HeightFactor = 1f;
					}
					if (!this.licenseVerified)
					{
						bool checkNow = false;
						// Once the counter exceeds the threshold and is a multiple of 10, it
						// resets and CheckLicense runs on a thread-pool thread so the loop isn't
						// blocked.
						if ((this.licenseCheckCounter > 0xfa0) && ((this.licenseCheckCounter % 10) == 0))
						{
							this.licenseCheckCounter = 0;
							checkNow = true;
						}
						this.licenseCheckCounter += 1;
						if (checkNow)
						{
							new CheckAsyncHandler(this.CheckLicense).BeginInvoke(null, null);
						}
					}
					if (this.mode == ConnectionMode.SinglePlayer)
					{
						// The AI acts on an approaching ball only past (1 - ComputerReach) *
						// width, or before any paddle hit. Example: reach 0.4 and width 700 means
						// X above 420.
						if (this.ball.GetVelocityX() > 0.0)
						{
							if ((this.ball.GetPosition().X > ((1.0 - profile.ComputerReach) * this.screen.GetWidth())) || this.awaitingFirstHit)
							{
								if (!this.aiTargetComputed)
								{
									// The prediction steps a clone of the ball together with
									// clones of the current obstacles. Paddles are absent from the
									// prediction, so it measures where the ball reaches the right
									// paddle's column.
									ShapeSettings prediction = this.ball.Clone();
									this.predictionSimulation.Bodies.Clear();
									this.predictionSimulation.AddBody(prediction.GetBody());
									System.Collections.Generic.List<Series> obstacleCopy = this.GetObstacles();
									int index = 0;
									while (index < obstacleCopy.Count)
									{
										this.predictionSimulation.AddBody(obstacleCopy[index].Clone());
										index++;
									}
									int steps = 0;
									while (true)
									{
										// After 10000 steps without reaching the column, the AI
										// keeps its previous target and marks it computed, so it
										// does not retry on every tick.
										if (steps > 10000)
										{
											this.aiMoveCount = 0;
											this.aiTargetComputed = true;
											Console.WriteLine(StringTable.GetString(0x36A6AF11));
											break;
										}
										steps++;
										this.StepPrediction(prediction);
										if (prediction.GetPosition().X >= ((this.screen.GetWidth() - this.paddleMargin) - this.paddleWidth))
										{
											this.aiMoveCount = 0;
											this.aiTargetComputed = true;
											DateTime now = DateTime.Now;
											Random random = new Random((int) now.Ticks);
											// The target is the predicted Y minus half the paddle
											// height, plus a random offset so the ball lands
											// off-centre. Example: paddle height 80 gives an
											// offset from -39 up to 38, since Random.Next excludes
											// its upper bound.
											this.aiTargetY = (prediction.GetPosition().Y - (this.rightPaddle.Size().Height / 2f)) + random.Next(-((int) ((this.rightPaddle.Size().Height / 2f) - 1f)), (int) ((this.rightPaddle.Size().Height / 2f) - 1f));
											if (this.aiTargetY < this.simulation.GetMinBounds().Y)
											{
												this.aiTargetY = this.simulation.GetMinBounds().Y;
											}
											else if (this.aiTargetY > (this.simulation.GetMaxBounds().Y - this.rightPaddle.Size().Height))
											{
												this.aiTargetY = this.simulation.GetMaxBounds().Y - this.rightPaddle.Size().Height;
											}
											break;
										}
									}
								}
								else
								{
									// Speed is only assigned when the direction changes, so
									// aiMoveCount counts reversals. After more than 3 reversals
									// the paddle is placed exactly on the target and stopped,
									// ending any oscillation around it.
									if ((this.rightPaddle.Location().Y < this.aiTargetY) && (this.rightPaddle.VerticalSpeed() != this.rightPaddle.MoveSpeed))
									{
										this.aiMoveCount++;
										this.rightPaddle.VerticalSpeed(this.rightPaddle.MoveSpeed);
									}
									else if ((this.rightPaddle.Location().Y > this.aiTargetY) && (this.rightPaddle.VerticalSpeed() != -this.rightPaddle.MoveSpeed))
									{
										this.aiMoveCount++;
										this.rightPaddle.VerticalSpeed(-this.rightPaddle.MoveSpeed);
									}
									if (this.aiMoveCount > 3)
									{
										this.rightPaddle.Location(new PointD(this.rightPaddle.Location().X, this.aiTargetY));
										this.rightPaddle.VerticalSpeed(0.0);
									}
								}
							}
							else if (this.rightPaddle.VerticalSpeed() != 0.0)
							{
								this.rightPaddle.VerticalSpeed(0.0);
							}
							// Clearing this lets the next leftward phase pick a fresh return
							// position.
							this.aiReturnComputed = false;
						}
						else if (this.ball.GetVelocityX() < 0.0)
						{
							// While the ball moves away, the AI picks a resting Y once. If the
							// paddle centre is more than half a paddle height from screen centre,
							// the target is a point within one paddle height of the centred
							// position, on the paddle's own side. Otherwise the paddle stays put.
							// A ball with zero vx triggers neither branch.
							this.aiTargetComputed = false;
							if (!this.aiReturnComputed)
							{
								Random random = new Random((int) DateTime.Now.Ticks);
								if (Math.Abs((this.rightPaddle.Location().Y + (this.rightPaddle.Size().Height / 2f)) - (this.screen.GetHeight() / 2f)) > (this.rightPaddle.Size().Height / 2f))
								{
									if (this.rightPaddle.Location().Y < (this.screen.GetHeight() / 2f))
									{
										this.aiReturnY = ((this.screen.GetHeight() / 2f) - (this.rightPaddle.Size().Height / 2f)) + random.Next(-((int) this.rightPaddle.Size().Height), 0);
									}
									else
									{
										this.aiReturnY = ((this.screen.GetHeight() / 2f) - (this.rightPaddle.Size().Height / 2f)) + random.Next(0, (int) this.rightPaddle.Size().Height);
									}
								}
								else
								{
									this.aiReturnY = this.rightPaddle.Location().Y;
								}
								this.aiReturnComputed = true;
								if (this.rightPaddle.Location().Y > this.aiReturnY)
								{
									this.rightPaddle.VerticalSpeed(-this.rightPaddle.MoveSpeed);
								}
								else if (this.rightPaddle.Location().Y < this.aiReturnY)
								{
									this.rightPaddle.VerticalSpeed(this.rightPaddle.MoveSpeed);
								}
							}
							// The paddle stops within height / 15 of its return Y, about 5.3 for
							// an 80-high paddle, because it moves in discrete steps and may not
							// hit the target exactly.
							if (Math.Abs(this.rightPaddle.Location().Y - this.aiReturnY) < (this.rightPaddle.Size().Height / 15f))
							{
								this.rightPaddle.VerticalSpeed(0.0);
							}
						}
					}
				}
			}
		}
		finally
		{
			// Cleared even when the loop throws, so StartGameThread can start a new thread
			// afterwards.
			this.running = false;
		}
	}

	/// <summary>
	/// Waits at least the given time in 1 ms sleeps, measured with DateTime.Now; the actual delay
	/// is rounded up to the sleep granularity.
	/// </summary>
	private void Wait(double milliseconds)
	{
		DateTime now = DateTime.Now;
		while ((DateTime.Now - now).TotalMilliseconds < milliseconds)
		{
			Thread.Sleep(1);
		}
	}

	/// <summary>
	/// Advances the live simulation by one 0.25 step under this instance's lock, then clamps the
	/// ball's speed, advances dashes, and checks for a stalled or escaped ball. Score listeners
	/// receive the side that missed.
	/// </summary>
	public void UpdateBall()
	{
		PointD previous = this.ball.GetPosition();
		lock (this)
		{
			this.simulation.Step(0.25);
		}
		PointD current = this.ball.GetPosition();
		this.ClampBallVelocity(this.ball);
		Level profile = Levels.Profiles[this.currentLevel - 1];
		// Dash length in steps falls as paddle speed rises. Example: factor 1 gives 50, with the
		// reversal at step 25 and the end at step 51. Factor 1.5 gives 33, with the reversal at
		// step 16.
		int dashDuration = (int) (50.0 / profile.PaddleSpeedFactor);
		if (this.leftDashing)
		{
			this.leftDashTicks++;
			if (this.leftDashTicks == (dashDuration / 2))
			{
				this.leftPaddle.HorizontalSpeed(-this.leftPaddle.DashSpeed);
			}
			if (this.leftDashTicks > dashDuration)
			{
				this.leftDashing = false;
				// At the end of a dash the paddle is put back on its resting X, correcting any
				// drift from the out and back speeds.
				this.leftPaddle.Location(new PointD(this.paddleMargin, this.leftPaddle.Location().Y));
				this.leftPaddle.HorizontalSpeed(0.0);
			}
		}
		if (this.rightDashing)
		{
			this.rightDashTicks++;
			if (this.rightDashTicks == (dashDuration / 2))
			{
				this.rightPaddle.HorizontalSpeed(this.rightPaddle.DashSpeed);
			}
			if (this.rightDashTicks > dashDuration)
			{
				this.rightDashing = false;
				this.rightPaddle.Location(new PointD((this.screen.GetWidth() - this.paddleMargin) - this.paddleWidth, this.rightPaddle.Location().Y));
				this.rightPaddle.HorizontalSpeed(0.0);
			}
		}

		// Keeps only the latest 50 step distances, so the stall test covers a fixed window.
		if (this.distanceHistory.Count < 50)
		{
			this.distanceHistory.Add(Base64Codec.DistanceBetweenPoints(previous, current));
		}
		else
		{
			this.distanceHistory.RemoveAt(0);
			this.distanceHistory.Add(Base64Codec.DistanceBetweenPoints(previous, current));
		}
		if (this.distanceHistory.Count >= 50)
		{
			double total = 0.0;
			IEnumerator enumerator = this.distanceHistory.GetEnumerator();
			while (enumerator.MoveNext())
			{
				double distance = (double) enumerator.Current;
				total += distance;
			}
			// The threshold is the distance the ball would cover horizontally in five steps at its
			// current vx. Example: vx 25 gives 31.25, so less total travel over 50 steps means the
			// ball is stuck. A stall beside a paddle face scores for the other side; a stall
			// anywhere else restarts the round.
			double threshold = Math.Abs(this.ball.GetVelocityX() * 0.25) * 5.0;
			if (total < threshold)
			{
				if (this.ball.GetPosition().X < ((this.leftPaddle.Location().X + this.leftPaddle.Size().Width) + (this.ball.GetRadius() / 2.0)))
				{
					this.lastScoringSide = 2;
					this.rightScore.SetPoints(this.rightScore.GetPoints() + 1);
					this.leftScore.SetMisses(this.leftScore.GetMisses() + 1);
					if (this.mode == ConnectionMode.TwoPlayers)
					{
						this.servingSide = 2;
					}
					if (this.scoreHandlers != null)
					{
						this.scoreHandlers(1);
					}
				}
				else if (this.ball.GetPosition().X > (this.rightPaddle.Location().X - (this.ball.GetRadius() / 2.0)))
				{
					this.lastScoringSide = 1;
					this.leftScore.SetPoints(this.leftScore.GetPoints() + 1);
					this.rightScore.SetMisses(this.rightScore.GetMisses() + 1);
					if (this.mode == ConnectionMode.TwoPlayers)
					{
						this.servingSide = 1;
					}
					if (this.scoreHandlers != null)
					{
						this.scoreHandlers(2);
					}
				}
				else
				{
					// The restart runs asynchronously because RestartGame joins the game thread,
					// which is the thread running this code.
					new ResetHandler(this.RestartGame).BeginInvoke(null, null);
				}
			}
		}
		// A point is scored only on the step where the ball crosses from inside to beyond radius
		// past an edge, so it counts once per crossing. In TwoPlayers mode the scorer serves next;
		// single-player leaves the server unchanged.
		if ((previous.X >= -this.ball.GetRadius()) && (this.ball.GetPosition().X < -this.ball.GetRadius()))
		{
			this.lastScoringSide = 2;
			this.rightScore.SetPoints(this.rightScore.GetPoints() + 1);
			this.leftScore.SetMisses(this.leftScore.GetMisses() + 1);
			if (this.mode == ConnectionMode.TwoPlayers)
			{
				this.servingSide = 2;
			}
			if (this.scoreHandlers != null)
			{
				this.scoreHandlers(1);
			}
		}
		else if ((previous.X <= (this.screen.GetWidth() + this.ball.GetRadius())) && (this.ball.GetPosition().X > (this.screen.GetWidth() + this.ball.GetRadius())))
		{
			this.lastScoringSide = 1;
			this.leftScore.SetPoints(this.leftScore.GetPoints() + 1);
			this.rightScore.SetMisses(this.rightScore.GetMisses() + 1);
			if (this.mode == ConnectionMode.TwoPlayers)
			{
				this.servingSide = 1;
			}
			if (this.scoreHandlers != null)
			{
				this.scoreHandlers(2);
			}
		}
	}

	/// <summary>
	/// Caps vertical speed at 10 * height / 400 * BallSpeedFactor and keeps horizontal speed
	/// between half and 2.5 times nominal, preserving sign. Example: width 700 and factor 1 give
	/// nominal 25, so vx 70 becomes 62.5 and vx 5 becomes 12.5. A zero vx stays zero.
	/// </summary>
	private void ClampBallVelocity(ShapeSettings target)
	{
		Level profile = Levels.Profiles[this.currentLevel - 1];
		float scale = this.screen.GetHeight() / 400f;
		double maxVertical = (10f * scale) * profile.BallSpeedFactor;
		if (target.GetVelocityY() > maxVertical)
		{
			target.SetVelocityY(maxVertical);
		}
		if (target.GetVelocityY() < -maxVertical)
		{
			target.SetVelocityY(-maxVertical);
		}
		scale = this.screen.GetWidth() / 700f;
		double nominal = Math.Abs((this.baseBallSpeed * scale) * profile.BallSpeedFactor);
		if (Math.Abs(target.GetVelocityX()) < (nominal / 2.0))
		{
			target.SetVelocityX(Math.Sign(target.GetVelocityX()) * (nominal / 2.0));
		}
		else if (Math.Abs(target.GetVelocityX()) > (nominal * 2.5))
		{
			target.SetVelocityX(Math.Sign(target.GetVelocityX()) * (nominal * 2.5));
		}
	}

	/// <summary>
	/// Only flags the loop to stop without waiting; running stays true until the loop exits.
	/// </summary>
	public void RequestStop()
	{
		this.stopRequested = true;
	}

	/// <summary>
	/// Ends the loop, rebuilds the round, and leaves the game in Attract with the ball beside the
	/// server.
	/// </summary>
	public void RestartGame()
	{
		this.StopGameThread();
		this.InitializeRound();
		this.state = DisplayMode.Attract;
	}

	/// <summary>
	/// Returns a copy made under the lock, so callers can iterate while CreateObstacles clears or
	/// refills the list. The Series objects themselves are shared, not cloned.
	/// </summary>
	public System.Collections.Generic.List<Series> GetObstacles()
	{
		System.Collections.Generic.List<Series> list = new System.Collections.Generic.List<Series>();
		object lockObject;
		Monitor.Enter(lockObject = this.obstacleLock);
		try
		{
			foreach (Series item in this.obstacles)
			{
				list.Add(item);
			}
		}
		finally
		{
			Monitor.Exit(lockObject);
		}
		return list;
	}

	/// <summary>
	/// Uses the live step size and clamp, so the prediction follows the same speed limits.
	/// Paddle-hit deflection is absent because the collision listener is only on the live
	/// simulation.
	/// </summary>
	private void StepPrediction(ShapeSettings prediction)
	{
		this.predictionSimulation.Step(0.25);
		this.ClampBallVelocity(prediction);
	}

	/// <summary>
	/// Runs on a thread-pool thread. A missing stored code or a failed match resets scores, stops
	/// the loop and sends listeners an empty message. A thrown exception is swallowed and leaves
	/// the flag unset, so the loop schedules another check later.
	/// </summary>
	private void CheckLicense()
	{
		if (!this.licenseVerified)
		{
			try
			{
				string code = RegistrySettings.GetEncryptedCode();
				if (code == null)
				{
					this.ResetGame();
					this.StopGameThread();
					if (this.messageHandlers != null)
					{
						this.messageHandlers(string.Empty);
					}
				}
				else
				{
					string fingerprint = null;
					try
					{
						fingerprint = HardwareFingerprint.ComputeFingerprint(3);
					}
					catch
					{
					}
					// When the fingerprint computation throws or returns nothing, the stored token
					// is compared instead.
					if ((fingerprint == null) || (fingerprint.Length == 0))
					{
						fingerprint = RegistrySettings.GetEncryptedToken();
					}
					if (HardwareFingerprint.IsValidFingerprint(fingerprint, code))
					{
						this.licenseVerified = true;
					}
					else
					{
						this.ResetGame();
						this.StopGameThread();
						if (this.messageHandlers != null)
						{
							this.messageHandlers(string.Empty);
						}
					}
				}
			}
			catch
			{
			}
		}
	}

	public void Dispose()
	{
	}

	// Nested Types
	private delegate void CheckAsyncHandler();

	/// <summary>
	/// Runs RestartGame through BeginInvoke so the restart happens off the game thread.
	/// </summary>
	private delegate void ResetHandler();

	/// <summary>
	/// The argument is the side that missed: 1 for left, 2 for right.
	/// </summary>
	public delegate void ScoreHandler(int value);

	/// <summary>
	/// CheckLicense raises this with an empty string after stopping the game.
	/// </summary>
	public delegate void MessageHandler(string value);

	/// <summary>
	/// Raised on the game thread once per step, after the ball update and paddle resizing and
	/// before the wait.
	/// </summary>
	public delegate void TickHandler();
}
