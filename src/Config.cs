/// <summary>
/// The program's settings.
/// </summary>
public sealed class Config
{
    /// <summary>
    /// -1 turns some cells of the catalog builder's default table off.
    /// </summary>
    public static int Mode;
}
