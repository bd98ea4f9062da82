/// <summary>
/// How a match is played. The options dialog's one-player choice is the single-player mode.
/// </summary>
public enum ConnectionMode
{
    SinglePlayer,
    TwoPlayers,
    RONDA,
    GOL,
    VersusComputer = SinglePlayer
}
