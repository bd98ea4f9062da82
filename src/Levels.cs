using System.Collections.Generic;

public sealed class Levels
{
    public static List<Level> Profiles;

    /// <summary>
    /// Profiles are added in ascending Number order, so a profile's list index is Number minus one;
    /// for example, index 2 holds Number 3.
    /// </summary>
    static Levels() {
        Profiles = new List<Level>();
        Level level = new Level();
        level.Title = StringTable.Get(916896979);
        level.Number = 1;
        level.BallSpeedFactor = 1d;
        level.PaddleSpeedFactor = 1d;
        // Overrides the Level default reach of 0.5. ComputerSpeedFactor is not set, so it stays at 0.9 here and
        // in the next profile.
        level.ComputerReach = 0.52;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916896997);
        level.Number = 2;
        level.BallSpeedFactor = 1.2;
        level.PaddleSpeedFactor = 1.2;
        level.ComputerReach = 0.52;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916897015);
        level.Number = 3;
        level.BallSpeedFactor = 1.2;
        level.PaddleSpeedFactor = 1.7;
        level.ComputerSpeedFactor = 0.7;
        level.ComputerReach = 0.6;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916897017);
        level.Number = 4;
        level.BallSpeedFactor = 1.5;
        level.PaddleSpeedFactor = 1.9;
        level.ComputerSpeedFactor = 0.7;
        level.ComputerReach = 0.65;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916896907);
        level.Number = 5;
        level.BallSpeedFactor = 1.25;
        level.PaddleSpeedFactor = 1.7;
        level.ComputerSpeedFactor = 0.55;
        level.ComputerReach = 0.6;
        Profiles.Add(level);
    }

    public Levels()
    {

    }
}
