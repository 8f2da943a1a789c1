using System.Drawing;
using System.Windows.Forms;

public sealed partial class ViewPanel
{
    private void InitializeComponent()
    {
        sectionView = new SectionView();
        SuspendLayout();
        //
        //sectionView
        //
        sectionView.Dock = DockStyle.Fill;
        sectionView.Name = "sectionView";
        sectionView.TabIndex = 0;
        //
        //ViewPanel
        //
        Controls.Add(sectionView);
        Name = "ViewPanel";
        Size = new Size(150, 150);
        ResumeLayout(false);
    }
}
