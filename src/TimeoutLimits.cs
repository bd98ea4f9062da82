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

	/// <summary>
	/// The same base, as the report builders name it.
	/// </summary>
	public static int BaseIndex { get { return MaxWaitMs; } }
}
