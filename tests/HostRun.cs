using System;
using System.Windows.Forms;

/// <summary>
/// Runs AppHost as the program does, calls start once the main window is shown, then checks done
/// every 20 ms until it holds or the time is up, and closes the window once no dialog has been open for two checks.
/// The checks end when the window closes, whoever closes it.
/// </summary>
internal static class HostRun
{
	public static AppHost Until(Action<AppHost> start, Func<AppHost, bool> done, int timeoutMs)
	{
		AppHost host = new AppHost();
		Timer timer = new Timer();
		timer.Interval = 20;
		DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
		bool finished = false;
		int quietTicks = 0;
		timer.Tick += (s, e) =>
		{
			finished = finished || done(host) || DateTime.Now > end;
			quietTicks = finished && Application.OpenForms.Count == 1 && host.Enabled ? quietTicks + 1 : 0;
			if (quietTicks == 2)
			{
				timer.Stop();
				host.Game.StopGameThread();
				host.Close();
			}
		};
		host.Shown += (s, e) => { start(host); timer.Start(); };
		host.FormClosed += (s, e) => timer.Dispose();
		Application.Run(host);
		return host;
	}
}
