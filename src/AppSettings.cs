using System.IO;

/// <summary>
/// The user's two settings, kept one a line in a small text file in AppDirectory.
/// </summary>
internal static class AppSettings
{
    #region فیلدها

    private static readonly string settingsPath = Path.Combine(DiagnosticLog.AppDirectory, "settings.txt");
    private static bool optionEnabled;
    private static bool runAtStartup;
    #endregion

    /// <summary>
    /// Reads both values from the file; a missing file leaves both false.
    /// </summary>
    internal static void Load()
    {
        optionEnabled = false;
        runAtStartup = false;
        if (!File.Exists(settingsPath))
        {
            return;
        }
        var lines = File.ReadAllLines(settingsPath);
        optionEnabled = lines[0].IsOneString();
        runAtStartup = lines[1].IsOneString();
    }

    internal static bool GetOptionEnabled()
    {
        return optionEnabled;
    }
    internal static void SetOptionEnabled(bool enabled)
    {
        optionEnabled = enabled;
        Save();
    }

    internal static bool GetRunAtStartup()
    {
        return runAtStartup;
    }
    internal static void SetRunAtStartup(bool enabled)
    {
        runAtStartup = enabled;
        Save();
    }

    private static void Save()
    {
        Directory.CreateDirectory(DiagnosticLog.AppDirectory);
        File.WriteAllLines(settingsPath, new[] { optionEnabled.BoolToText(), runAtStartup.BoolToText() });
    }
}
