using System.Windows.Forms;

/// <summary>
/// The constructor keeps no state, so every instance behaves identically.
/// </summary>
public sealed class RequestBuilder
{
	public RequestBuilder()
	{

	}

	/// <summary>
	/// The source report for the given variant has no builder in the sources.
	/// </summary>
	public Report Build(int variant) { throw new AppException("RequestBuilder.Build " + variant); }
}
