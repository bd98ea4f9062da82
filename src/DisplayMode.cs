/// <summary>
/// The game's state. INICIALIZADA is the state before the serve, where the renderer shows its
/// round banner; FINAL is the match's end, which the host sets once the game thread has stopped.
/// </summary>
public enum DisplayMode
{
    Idle,
    Attract,
    Playing,
    Paused,
    FINAL,
    INICIALIZADA = Attract
}
