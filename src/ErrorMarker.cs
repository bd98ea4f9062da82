using System.Windows.Forms;

/// <summary>
/// Carries no state or members; only the type itself is available to use.
/// </summary>
public sealed class ErrorMarker
{
	public ErrorMarker()
	{
	}

}
