/// <summary>
/// One player's record in a match: name, rounds, points, misses, dashes left, streak and hits.
/// </summary>
public sealed class Counter
{
    private string playerName;
    private int rounds;
    private int points;
    private int misses;
    private int dashes;
    public int Streak;
    public int Hits;

    public Counter(string playerName)
    {
        this.playerName = playerName;
    }

    public string GetPlayerName()
    {
        return this.playerName;
    }

    public void SetPlayerName(string value)
    {
        this.playerName = value;
    }

    public void SetRounds(int value)
    {
        this.rounds = value;
    }

    public int GetPoints()
    {
        return this.points;
    }

    public void SetPoints(int value)
    {
        this.points = value;
    }

    public int GetMisses()
    {
        return this.misses;
    }

    public void SetMisses(int value)
    {
        this.misses = value;
    }

    public int GetDashes()
    {
        return this.dashes;
    }

    public void SetDashes(int value)
    {
        this.dashes = value;
    }
}
