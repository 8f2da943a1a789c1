/*
 * A user control that holds one SectionView and releases its designer components in Dispose when
 * disposing is true.
 */
using System.Windows.Forms;

public sealed partial class ViewPanel : UserControl
{
    #region فیلدها

    private System.ComponentModel.IContainer components;
    private SectionView sectionView;
    #endregion

    #region سازنده

    public ViewPanel()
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
