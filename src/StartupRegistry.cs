using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

/// <summary>
/// Writes and removes the program's value under the current user's Run key, so Windows starts it
/// at sign-in.
/// </summary>
internal static class StartupRegistry
{
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";

    /// <summary>
    /// The value is named after the executable's file name and holds its quoted path.
    /// </summary>
    internal static void AddToStartup()
    {
        using (var key = Registry.CurrentUser.CreateSubKey(RunKeyPath))
        {
            key.SetValue(Path.GetFileName(Application.ExecutablePath), "\"" + Application.ExecutablePath + "\"");
        }
    }

    internal static void RemoveFromStartup(string name)
    {
        using (var key = Registry.CurrentUser.CreateSubKey(RunKeyPath))
        {
            key.DeleteValue(name, false);
        }
    }
}
