/* Stand-in for the user32.dll entry points that NativeMethods declares, for Mono off Windows
   (built into libuser32.so beside the exe). AnimateWindow reports success and WinForms shows and
   hides the window itself; there is no Windows window list here, so no window is found. */
int AnimateWindow(void *windowHandle, int duration, int flags) { return 1; }
void *FindWindow(const char *className, const char *windowName) { return 0; }
int ShowWindow(void *windowHandle, int command) { return 0; }
int SetForegroundWindow(void *windowHandle) { return 0; }
