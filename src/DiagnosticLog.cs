/*
 * Starts the application. Main enables visual styles, places the hidden main window near the
 * bottom-right of the working area and starts a splash on a thread-pool thread. It then routes
 * both unhandled-exception events to LogException and stops if another instance is running.
 * Otherwise it loads settings and embedded fonts and runs the main window's message loop. Static
 * fields share state with the forms: the main window, the font collection, SplashDone, and flags
 * exposed through get/set pairs.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

internal static partial class DiagnosticLog
{
    #region فیلدها

    /// <summary>
    /// Computed once, when the class is first used, from the executing assembly's folder plus a
    /// suffix from StringDecoder.
    /// </summary>
    internal static readonly string AppDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + StringDecoder.DecodeString(-1859220272);
    internal static readonly string ResourceDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + StringDecoder.DecodeString(-1859220289);

    internal static MainForm MainWindow;
    internal static PrivateFontCollection EmbeddedFonts = new PrivateFontCollection(); // برای استفاده در چند جا
    internal static bool SplashDone;

    private static bool loadedFlag;
    private static bool updateFlag;
    private static bool runningFlag;
    private static bool lockedFlag;
    private static Version appVersion;
    private static string channel;
    #endregion

    #region متدها


    #region عمومی
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // This puts the top-left corner 353 pixels in from the right edge and 299 up from the
        // bottom. On a 1920×1040 working area, that is (1567, 741).
        var left = Screen.PrimaryScreen.WorkingArea.Width - 352 - 1;
        var top = Screen.PrimaryScreen.WorkingArea.Height - 298 - 1;

        MainWindow = new MainForm { StartPosition = FormStartPosition.Manual, Location = new Point(left, top) };
        MainWindow.Hide();

        // The splash form is created and pumped on the pool thread, so it appears while the rest
        // of Main continues on the UI thread.
        ThreadPool.QueueUserWorkItem(ShowSplash);

        AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        Application.ThreadException += OnThreadException;

        // This check comes before settings and fonts are loaded. A second instance therefore only
        // shows the message, brings the running instance forward by the main window's title, and
        // returns without calling Application.Run.
        if (SingleInstanceGuard.IsAlreadyRunning())
        {
            MessageBox.Show(StringDecoder.DecodeString(-1859220346), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            SingleInstanceGuard.ActivateRunningInstance(MainWindow.Text);
            return;
        }

        AppSettings.Load();

        LoadEmbeddedFonts();

        Application.Run(MainWindow);
    }

    private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
        LogException(e.Exception);
    }

    private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        LogException((Exception)e.ExceptionObject);
    }

    #region Global Access
    /// <summary>
    /// These accessors are the only readers and writers, in this class, of the flag, version and
    /// channel fields.
    /// </summary>
    internal static bool GetLoadedFlag()
    {
        return loadedFlag;
    }
    internal static void SetLoadedFlag(bool loaded)
    {
        loadedFlag = loaded;
    }

    internal static bool GetUpdateFlag()
    {
        return updateFlag;
    }
    internal static void SetUpdateFlag(bool update)
    {
        updateFlag = update;
    }

    internal static bool GetRunningFlag()
    {
        return runningFlag;
    }
    internal static void SetRunningFlag(bool running)
    {
        runningFlag = running;
    }

    internal static bool GetLockedFlag()
    {
        return lockedFlag;
    }
    internal static void SetLockedFlag(bool locked)
    {
        lockedFlag = locked;
    }

    internal static Version GetAppVersion()
    {
        return appVersion;
    }
    internal static void SetAppVersion(Version version)
    {
        appVersion = version;
    }
    internal static string GetChannel()
    {
        return channel;
    }
    internal static void SetChannel(string value)
    {
        channel = value;
    }
    #endregion

    private static void LoadEmbeddedFonts()
    {
        var fontResources = new[]
        {
            StringDecoder.DecodeString(-1859220686),
            StringDecoder.DecodeString(-1859220758),
            StringDecoder.DecodeString(-1859220797)
        };
        foreach (var resourceName in fontResources)
        {
            using (var fontStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // A missing resource is skipped, so the collection can end up with fewer than
                // three fonts.
                if (fontStream == null)
                {
                    continue;
                }
                // Each font is copied into unmanaged memory for AddMemoryFont; the collection reads
                // from that block for as long as it lives, so the block is never freed.
                var fontMemory = Marshal.AllocCoTaskMem((int)fontStream.Length);
                var fontData = new byte[fontStream.Length];
                fontStream.Read(fontData, 0, (int)fontStream.Length);
                Marshal.Copy(fontData, 0, fontMemory, (int)fontStream.Length);
                EmbeddedFonts.AddMemoryFont(fontMemory, (int)fontStream.Length);
            }
        }
    }

    private static void ShowSplash(object state)
    {
        var splash = new SplashForm();
        try
        {
            splash.StartPosition = FormStartPosition.Manual;

            var left = Screen.PrimaryScreen.WorkingArea.Width - 347 - 1;
            var top = Screen.PrimaryScreen.WorkingArea.Height - 25 - 1;
            splash.Location = new Point(left, top);

            splash.Show();
            // Application.DoEvents pumps this thread's messages so the splash paints and responds.
            // The loop ends once MainForm's Shown handler sets SplashDone.
            while (SplashDone == false)
            {
                Application.DoEvents();
            }
            splash.Close();
        }
        finally
        {
            splash.Dispose();
        }
    }
    #endregion

    #endregion
}
