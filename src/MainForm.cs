using System.Collections.Generic;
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
    private Button actionButton1;
    private Button actionButton2;
    private Button actionButton3;
    private Button actionButton4;
    private Button actionButton5;
    private Timer timer1;
    private Timer timer2;
    private ToolTip toolTip;
    internal NotifyIcon TrayIcon;
    private Button menuButton;
    private ContextMenuStrip trayMenu;
    private ToolStripMenuItem trayMenuItem1;
    private ToolStripSeparator trayMenuSeparator1;
    private ToolStripMenuItem trayMenuItem2;
    private ToolStripMenuItem trayMenuItem3;
    private ToolStripSeparator trayMenuSeparator2;
    private ToolStripMenuItem trayMenuItem4;
    private PersianDatePicker datePicker;
    private Timer timer3;
    private Timer timer4;
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    private List<string> items;
    private int currentIndex;
    private int tickCount;
    private string currentText;

    #endregion

    #region سازنده

    /// <summary>
    /// Designer controls must exist before the resize handler and the date-picker subscription use
    /// them.
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
        Resize += OnFormResize;

        // Dates chosen in the embedded picker are sent to OnDateChosen on this form.
        datePicker.AddDateChosen(OnDateChosen);
    }
    #endregion

    /// <summary>
    /// Only components held in the designer container are disposed here; the base class disposes
    /// child controls.
    /// </summary>
    protected override void Dispose(bool e)
    {
        if (e && components != null) components.Dispose();
        base.Dispose(e);
    }
}
