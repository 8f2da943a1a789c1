/*
 * A user control that holds one ContentHost and releases its designer components in Dispose when
 * disposing is true.
 */
using System.Windows.Forms;

public sealed partial class ContentPanel : UserControl
{
    #region فیلدها

    private ContentHost contentHost;
    private System.ComponentModel.IContainer components;
    #endregion

    #region سازنده

    public ContentPanel()
    {
        InitializeComponent();
    }

    #endregion


    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
}
