/// <summary>
/// The two flags a catalog sets when it loads a named table.
/// </summary>
public static class FlagStore
{
    private static int first;
    private static int second;

    public static void SetFirstFlag(int value) { first = value; }
    public static void SetSecondFlag(int value) { second = value; }
}
