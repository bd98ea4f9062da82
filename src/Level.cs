using System;

public sealed class Level
{
    public int Level2 = 1;
    public String Title = StringTable.Get(916896979);
    public double SpawnRate = 1d;
    public double Strength = 1d;
    /// <summary>
    /// The first two profiles never set Decay, so they keep this 0.9.
    /// </summary>
    public double Decay = 0.9;
    public double Cutoff = 0.5;

    // The names the game reads the profile under.
    public double BallSpeedFactor { get { return SpawnRate; } }
    public double PaddleSpeedFactor { get { return Strength; } }
    public double ComputerSpeedFactor { get { return Decay; } }
    public double ComputerReach { get { return Cutoff; } }

    public Level()
    {

    }
}
