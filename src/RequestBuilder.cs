using System.Windows.Forms;

/// <summary>
/// The constructor keeps no state, so every instance behaves identically.
/// </summary>
public sealed class RequestBuilder
{
	public RequestBuilder()
	{

	}

}
