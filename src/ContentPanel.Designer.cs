using System.Drawing;
using System.Windows.Forms;

public sealed partial class ContentPanel
{
    private void InitializeComponent()
    {
        contentHost = new ContentHost();
        SuspendLayout();
        //
        //contentHost
        //
        contentHost.Dock = DockStyle.Fill;
        contentHost.Name = "contentHost";
        contentHost.TabIndex = 0;
        //
        //ContentPanel
        //
        Controls.Add(contentHost);
        Name = "ContentPanel";
        Size = new Size(150, 150);
        ResumeLayout(false);
    }
}
