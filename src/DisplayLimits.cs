/// <summary>
/// Five public static fields, none readonly, so any code can reassign them.
/// </summary>
public sealed class DisplayLimits
{
	public static long BackgroundColor = 4280427076L;

	public static int DelayMs = 2000;

	public static float ScaleX = 1.35f;

	public static int TimeoutMs = 3000;

	public static float ScaleY = 1.35f;
}
