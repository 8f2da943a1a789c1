using System.Drawing;
using System.Windows.Forms;

public sealed partial class PersianDatePicker
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        calendarModel = new CalendarModel(persianCalendar, selectedDate);
        calendarRenderer = new CalendarRenderer(calendarModel, this);
        titleLabel = new Label();
        subtitleLabel = new Label();
        toolTip = new ToolTip(components);
        SuspendLayout();
        //
        //calendarRenderer
        //
        calendarRenderer.Dock = DockStyle.Fill;
        calendarRenderer.Name = "calendarRenderer";
        calendarRenderer.TabIndex = 0;
        //
        //titleLabel
        //
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Name = "titleLabel";
        titleLabel.Size = new Size(230, 18);
        titleLabel.TabIndex = 1;
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        //subtitleLabel
        //
        subtitleLabel.Dock = DockStyle.Bottom;
        subtitleLabel.Name = "subtitleLabel";
        subtitleLabel.Size = new Size(230, 18);
        subtitleLabel.TabIndex = 2;
        subtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        //PersianDatePicker
        //
        Controls.Add(calendarRenderer);
        Controls.Add(titleLabel);
        Controls.Add(subtitleLabel);
        Name = "PersianDatePicker";
        Size = new Size(230, 180);
        ResumeLayout(false);
    }
}
