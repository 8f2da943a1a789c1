/*
 * Runs the main date window, whose date panel and day label show the latest date passed to
 * OnDateChosen. That date comes from the embedded PersianDatePicker, from a Persian or Gregorian
 * date form opened on demand, from the Today button, or from the constructor. Minimizing hides the
 * window and shows a tray icon, and the restore handler reverses this. The Shown handler sets
 * DiagnosticLog.SplashDone, which ends the splash loop running on another thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed partial class MainForm : Form
{
    #region فیلدها

    private System.ComponentModel.IContainer components;
    private Panel topPanel;
    private Label titleLabel;
    private Button closeButton;
    private Button minimizeButton;
    private DateLabelPanel dateLabelPanel;
    private Label dayLabel;
    private Button persianDateButton;
    private Button gregorianDateButton;
    private Button settingsButton;
    private Button browserButton;
    private Button todayButton;
    private Timer timer1;
    private Timer timer2;
    private ToolTip toolTip;
    internal NotifyIcon TrayIcon;
    private Button menuButton;
    private ContextMenuStrip trayMenu;
    private ToolStripMenuItem showMenuItem;
    private ToolStripSeparator trayMenuSeparator1;
    private ToolStripMenuItem settingsMenuItem;
    private ToolStripMenuItem browserMenuItem;
    private ToolStripSeparator trayMenuSeparator2;
    private ToolStripMenuItem exitMenuItem;
    private PersianDatePicker datePicker;
    private Timer timer3;
    private Timer timer4;
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    private List<string> items;
    private int currentIndex;
    private int tickCount;
    private string currentText;
    /// <summary>
    /// AnimateWindow flags for the date forms: AW_SLIDE, AW_ACTIVATE and AW_HOR_POSITIVE.
    /// </summary>
    private const int SlideInFlags = 0x40000 | 0x20000 | 0x1;

    #endregion

    #region سازنده

    public MainForm()
    {
        InitializeComponent();
        Resize += OnFormResize;

        // Subscribing first routes every later choice in the picker through OnDateChosen. The
        // direct call with DateTime.Now fills the panel and day label at start-up.
        datePicker.AddDateChosen(OnDateChosen);
        OnDateChosen(DateTime.Now);
    }
    #endregion

    /// <summary>
    /// Shows the date on the date panel, and its Persian day of month in Persian digits on the day
    /// label.
    /// </summary>
    private void OnDateChosen(DateTime date)
    {
        dateLabelPanel.SetCurrentDate(date);
        int year, month, day;
        date.GetPersianParts(out year, out month, out day);
        // Only the day of month goes on the label, since the full date is drawn by the date panel.
        dayLabel.Text = day.ToPersianDigitsFromInt();
    }

    private void OnFormResize(object sender, EventArgs e)
    {
        // Only the minimized state is handled. The window is hidden, and the tray icon becomes the
        // way back through OnRestoreClick.
        if (WindowState == FormWindowState.Minimized)
        {
            Hide();
            TrayIcon.Visible = true;
        }
    }

    /// <summary>
    /// The splash closes once the main window is first shown.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e)
    {
        DiagnosticLog.SplashDone = true;
    }

    private void OnRestoreClick(object sender, EventArgs e)
    {
        Show();
        // Reverses OnFormResize: the window is shown and restored from minimized, and the tray
        // icon is hidden again.
        WindowState = FormWindowState.Normal;
        TrayIcon.Visible = false;
    }

    private void OnMinimizeClick(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Minimized;
    }

    private void OnMenuClick(object sender, EventArgs e)
    {
        trayMenu.Show(menuButton, new Point(0, menuButton.Height));
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        Close();
    }

    private void OnSettingsClick(object sender, EventArgs e)
    {
        // The settings form is modal, and the using block disposes it as soon as ShowDialog
        // returns.
        using (var settings = new SettingsForm())
        {
            settings.ShowDialog(this);
        }
    }

    private void OnBrowserClick(object sender, EventArgs e)
    {
        // The browser form is modeless and owned by this window. Each click creates a new one.
        new BrowserForm().Show(this);
    }

    private void OnTodayClick(object sender, EventArgs e)
    {
        OnDateChosen(DateTime.Now);
    }

    /// <summary>
    /// The date forms open where the splash sits: 347 pixels in from the right edge and 25 up from
    /// the bottom of the working area.
    /// </summary>
    private static Point GetSplashLocation()
    {
        var area = Screen.PrimaryScreen.WorkingArea;
        // On a 1920×1040 working area this gives (1572, 1014).
        return new Point(area.Width - 347 - 1, area.Height - 25 - 1);
    }

    private void OnPersianDateClick(object sender, EventArgs e)
    {
        // Each click creates a new form that slides in over 200 milliseconds. Dates selected in it
        // reach OnDateChosen just like choices in the embedded picker.
        var form = new PersianDatePickerForm(200, SlideInFlags) { StartPosition = FormStartPosition.Manual, Location = GetSplashLocation() };
        form.AddDateSelected(OnDateChosen);
        form.Show();
    }

    private void OnGregorianDateClick(object sender, EventArgs e)
    {
        var form = new DatePickerDialog(200, SlideInFlags) { StartPosition = FormStartPosition.Manual, Location = GetSplashLocation() };
        form.AddDateSelected(OnDateChosen);
        form.Show();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
}
