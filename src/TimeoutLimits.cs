using System.Windows.Forms;

public sealed class TimeoutLimits
{
	public TimeoutLimits()
	{
	}

	/// <summary>
	/// 12000 ms is 12 seconds; the field is static and writable, so changes apply process-wide.
	/// </summary>
	public static int MaxWaitMs=12000;
}
