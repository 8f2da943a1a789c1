/*
 * Declares a form built around a web browser control, with title, status and progress labels, an
 * action button, a background worker and a refresh timer. Its close button's handler closes the
 * form.
 */
using System;
using System.Windows.Forms;

internal sealed partial class BrowserForm : Form
{
    #region فیلدها

    private System.ComponentModel.IContainer components;
    private Button closeButton;
    private WebBrowser browser;
    private Label titleLabel;
    private Button actionButton;
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    private Label statusLabel;
    private Label progressLabel;
    private Timer refreshTimer;
    private string pageAddress = string.Empty;
    private static Func<string, string[]> lineSplitter;
    #endregion

    #region سازنده

    public BrowserForm()
    {
        InitializeComponent();
    }
    #endregion

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit Dispose call, when disposing is
        // true.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
}
