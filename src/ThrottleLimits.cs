using System.Windows.Forms;

public sealed class ThrottleLimits
{
	public ThrottleLimits()
	{

	}

	/// <summary>
	/// 10000 ms is 10 seconds; the field is static and writable, so changes apply process-wide.
	/// </summary>
	public static int MinWaitMs=10000;

	// The catalog builder's default table has no builder in the sources.
	public Report BuildDefaultTable() { throw new AppException("BuildDefaultTable"); }
}
