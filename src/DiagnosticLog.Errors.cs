using System;
using System.IO;

internal static partial class DiagnosticLog
{
    /// <summary>
    /// Appends the time and the exception's full text to the error log in AppDirectory; the
    /// folder is created when it is missing.
    /// </summary>
    internal static void LogException(Exception ex)
    {
        Directory.CreateDirectory(AppDirectory);
        File.AppendAllText(Path.Combine(AppDirectory, "error.log"), DateTime.Now + Environment.NewLine + ex + Environment.NewLine);
    }
}
