using System;

internal sealed class NativeMethods
{
    /// <summary>
    /// Returns zero on failure; flags carry the Win32 AW_ bit values combined.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "AnimateWindow", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal static extern int AnimateWindow(IntPtr windowHandle, int duration, int flags);
}
