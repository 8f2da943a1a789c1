using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Paints the model's month as a grid of seven columns and up to six rows, marks the selected day,
/// and hands a clicked day to the picker.
/// </summary>
internal sealed class CalendarRenderer : Control
{
    #region فیلدها

    private readonly CalendarModel calendarModel;
    private readonly PersianDatePicker datePicker;
    private int selectedDay;
    #endregion

    #region سازنده

    internal CalendarRenderer(CalendarModel model, PersianDatePicker picker)
    {
        calendarModel = model;
        datePicker = picker;
        DoubleBuffered = true;
    }
    #endregion

    /// <summary>
    /// The week reads right to left, so Saturday is the rightmost column.
    /// </summary>
    private Rectangle GetCellBounds(int day)
    {
        var index = calendarModel.GetFirstColumn() + day - 1;
        var width = ClientSize.Width / 7;
        var height = ClientSize.Height / 6;
        return new Rectangle((6 - index % 7) * width, index / 7 * height, width, height);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        for (var day = 1; day <= calendarModel.GetDayCount(); day++)
        {
            var cell = GetCellBounds(day);
            var color = ForeColor;
            if (day == selectedDay)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                color = SystemColors.HighlightText;
            }
            TextRenderer.DrawText(e.Graphics, day.ToPersianDigitsFromInt(), Font, cell, color);
        }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        base.OnMouseClick(e);
        for (var day = 1; day <= calendarModel.GetDayCount(); day++)
        {
            if (GetCellBounds(day).Contains(e.Location))
            {
                selectedDay = day;
                datePicker.ChooseDate(calendarModel.GetDate(day));
                return;
            }
        }
    }
}
