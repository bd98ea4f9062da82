using System.Collections.Generic;

public sealed class Levels
{
    public static List<Level> Profiles;

    /// <summary>
    /// Profiles are added in ascending Level2 order, so a profile's list index is Level2 minus one;
    /// for example, index 2 holds Level2 3.
    /// </summary>
    static Levels() {
        Profiles = new List<Level>();
        Level level = new Level();
        level.Title = StringTable.Get(916896979);
        level.Level2 = 1;
        level.SpawnRate = 1d;
        level.Strength = 1d;
        // Overrides the Level default cutoff of 0.5. Decay is not set, so it stays at 0.9 here and
        // in the next profile.
        level.Cutoff = 0.52;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916896997);
        level.Level2 = 2;
        level.SpawnRate = 1.2;
        level.Strength = 1.2;
        level.Cutoff = 0.52;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916897015);
        level.Level2 = 3;
        level.SpawnRate = 1.2;
        level.Strength = 1.7;
        level.Decay = 0.7;
        level.Cutoff = 0.6;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916897017);
        level.Level2 = 4;
        level.SpawnRate = 1.5;
        level.Strength = 1.9;
        level.Decay = 0.7;
        level.Cutoff = 0.65;
        Profiles.Add(level);
        level = new Level();
        level.Title = StringTable.Get(916896907);
        level.Level2 = 5;
        level.SpawnRate = 1.25;
        level.Strength = 1.7;
        level.Decay = 0.55;
        level.Cutoff = 0.6;
        Profiles.Add(level);
    }

    public Levels()
    {

    }
}
