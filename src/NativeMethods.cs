/*
 * Declares user32.dll entry points for animating, finding, showing and foregrounding windows;
 * callers pass raw handles and integer flag or command values, with no managed checks.
 */
using System;

internal sealed class NativeMethods
{
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "AnimateWindow", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal static extern int AnimateWindow(IntPtr windowHandle, int duration, int flags);

    /// <summary>
    /// CharSet.Auto lets the runtime bind the ANSI or wide-character export and marshal both
    /// strings to match.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal static extern IntPtr FindWindow(string className, string windowName);

    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindow")]
    internal static extern bool ShowWindow(IntPtr windowHandle, int command);

    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
    internal static extern bool SetForegroundWindow(IntPtr windowHandle);
}
