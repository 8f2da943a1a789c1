/*
 * Wraps ole32's CLSIDFromString, which parses class identifier text into a Guid; failures come
 * back as an HRESULT, not as exceptions.
 */
using System;

internal sealed class OleNativeMethods
{
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CLSIDFromString", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    internal static extern int CLSIDFromString(string classIdText, out System.Guid classId);
}
