using System;

public sealed class Level
{
    public int Number = 1;
    public String Title = StringTable.Get(916896979);
    public double BallSpeedFactor = 1d;
    public double PaddleSpeedFactor = 1d;
    /// <summary>
    /// The first two profiles never set ComputerSpeedFactor, so they keep this 0.9.
    /// </summary>
    public double ComputerSpeedFactor = 0.9;
    public double ComputerReach = 0.5;

    public Level()
    {

    }
}
