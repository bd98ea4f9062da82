using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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

	[Fact]
	public void AFailedStartWritesTheCrashLogBesideTheProgram()
	{
		string program = typeof(AppHost).Assembly.Location;
		string log = Path.GetDirectoryName(program) + StringTable.aln(916894437);
		File.Delete(log);
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\"");
		start.UseShellExecute = false;
		start.EnvironmentVariables.Remove("DISPLAY");
		using (Process process = Process.Start(start))
		{
			Assert.True(process.WaitForExit(60000));
		}
		string text = File.ReadAllText(log);
		int separator = text.IndexOf(StringTable.aln(916894461));
		Assert.True(separator > 0, text);
		Assert.Contains("Launcher.Main", text.Substring(separator));
	}
}
