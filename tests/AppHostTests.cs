using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public sealed class AppHostTests
{
	[Fact]
	public void StartShowsTheSplashFirstThenTheMainWindow()
	{
		List<string> shown = new List<string>();
		AppHost host = new AppHost();
		host.Splash.Shown += (s, e) => shown.Add("splash");
		host.Shown += (s, e) => { shown.Add("main"); host.Close(); };
		Application.Run(host);
		Assert.Equal(new[] { "splash", "main" }, shown);
		Assert.Equal(Launcher.DefaultName, host.Text);
	}
}
