using System.Windows.Forms;

/// <summary>
/// Carries no state or members; only the type itself is available to use.
/// </summary>
public sealed class ErrorMarker
{
	public ErrorMarker()
	{
	}

	// The three source reports have no builder in the sources.
	public Report GetFirstSet() { throw new AppException("ErrorMarker.GetFirstSet"); }
	public Report GetSecondSet() { throw new AppException("ErrorMarker.GetSecondSet"); }
	public Report GetThirdSet() { throw new AppException("ErrorMarker.GetThirdSet"); }
}
