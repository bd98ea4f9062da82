/// <summary>
/// Holds only a static flag, IsEnabled, which starts out true.
/// </summary>
public sealed class ViewSettings {
	public ViewSettings() {
	}
	public static bool IsEnabled = true;
}
