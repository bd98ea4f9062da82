using System;
using System.Windows.Forms;
using System.IO;

internal static class Launcher
{
    public static string DefaultName = StringTable.aln(916894431);
    public static int StartMode = 1;
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        try
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AppHost());
        }
        catch (Exception ex)
        {
            string startupPath = Application.StartupPath;
            File.WriteAllText(startupPath + StringTable.aln(916894437), ex.Message + StringTable.aln(916894461) + ex.StackTrace);
        }
    }
}
