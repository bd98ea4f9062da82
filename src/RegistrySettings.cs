using Microsoft.Win32;

/// <summary>
/// Reads what is stored for this program in the current user's registry. A value that is not
/// stored reads as null.
/// </summary>
internal static class RegistrySettings
{
    private static string Read(string name)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + Launcher.DefaultName))
        {
            return key == null ? null : key.GetValue(name) as string;
        }
    }

    public static string GetEncryptedCode()
    {
        return Read("Code");
    }

    public static string GetEncryptedToken()
    {
        return Read("Token");
    }
}
