using System.Drawing;
using System.Windows.Forms;

public sealed partial class DateLabelPanel
{
    private void InitializeComponent()
    {
        SuspendLayout();
        //
        //DateLabelPanel
        //
        DoubleBuffered = true;
        Name = "DateLabelPanel";
        Size = new Size(352, 54);
        ResumeLayout(false);
    }
}
