using System;
using System.IO;

/// <summary>
/// Lets one copy of the program run: the first copy locks a file in AppDirectory for its whole
/// life, and a later copy finds the lock taken.
/// </summary>
internal static class SingleInstanceGuard
{
    #region فیلدها

    private const int SW_RESTORE = 9;
    /// <summary>
    /// Kept open while the process runs; the lock goes with it.
    /// </summary>
    private static FileStream lockStream;
    #endregion

    internal static bool IsAlreadyRunning()
    {
        Directory.CreateDirectory(DiagnosticLog.AppDirectory);
        var stream = new FileStream(Path.Combine(DiagnosticLog.AppDirectory, "instance.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
        try
        {
            stream.Lock(0, 1);
        }
        catch (IOException)
        {
            stream.Dispose();
            return true;
        }
        lockStream = stream;
        return false;
    }

    /// <summary>
    /// Restores the running copy's window, found by its title, and brings it forward.
    /// </summary>
    internal static void ActivateRunningInstance(string title)
    {
        var window = NativeMethods.FindWindow(null, title);
        if (window == IntPtr.Zero)
        {
            return;
        }
        NativeMethods.ShowWindow(window, SW_RESTORE);
        NativeMethods.SetForegroundWindow(window);
    }
}
