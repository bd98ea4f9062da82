/// <summary>
/// The game's state. INICIALIZADA is the state before the serve, where the renderer draws a
/// banner box that holds a text only in the modes RONDA and GOL, which nothing sets; FINAL is the
/// match's end, which the host sets once the game thread has stopped.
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
