/*
 * Paints a three-line date card. SetCurrentDate stores a DateTime and invalidates the control.
 * OnPaint then splits that date into Persian year, month and day and draws, in stacked strips, the
 * weekday name, the Persian date in Persian digits and the Gregorian date. The month arrays and
 * weekday table are built once per instance and are only read while painting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class DateLabelPanel : UserControl
{
    #region فیلدها

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Index 0 is empty, so the Persian month number from GetPersianParts (1 to 12) indexes the
    /// array directly without subtracting one.
    /// </summary>
    private readonly string[] persianMonthNames = { string.Empty, StringDecoder.DecodeString(-1859251203), StringDecoder.DecodeString(-1859251254), StringDecoder.DecodeString(-1859251247), StringDecoder.DecodeString(-1859251294), StringDecoder.DecodeString(-1859251273), StringDecoder.DecodeString(-1859251328), StringDecoder.DecodeString(-1859251309), StringDecoder.DecodeString(-1859251360), StringDecoder.DecodeString(-1859251337), StringDecoder.DecodeString(-1859251388), StringDecoder.DecodeString(-1859251361), StringDecoder.DecodeString(-1859251410) };
    /// <summary>
    /// Looked up with DayOfWeek.ToString(). If a day's name is not a key, the first line stays
    /// blank instead of throwing.
    /// </summary>
    private readonly Dictionary<string, string> dayNames = new Dictionary<string, string>(7) { { StringDecoder.DecodeString(-1859251393), StringDecoder.DecodeString(-1859251442) }, { StringDecoder.DecodeString(-1859251427), StringDecoder.DecodeString(-1859251438) }, { StringDecoder.DecodeString(-1859251459), StringDecoder.DecodeString(-1859251470) }, { StringDecoder.DecodeString(-1859251491), StringDecoder.DecodeString(-1859251501) }, { StringDecoder.DecodeString(-1859251528), StringDecoder.DecodeString(-1859251576) }, { StringDecoder.DecodeString(-1859251561), StringDecoder.DecodeString(-1859251610) }, { StringDecoder.DecodeString(-1859251597), StringDecoder.DecodeString(-1859251648) } };
    private readonly string[] gregorianMonthNames = { string.Empty, StringDecoder.DecodeString(-1859251631), StringDecoder.DecodeString(-1859251673), StringDecoder.DecodeString(-1859251658), StringDecoder.DecodeString(-1859251702), StringDecoder.DecodeString(-1859251682), StringDecoder.DecodeString(-1859251696), StringDecoder.DecodeString(-1859251733), StringDecoder.DecodeString(-1859251714), StringDecoder.DecodeString(-1859251725), StringDecoder.DecodeString(-1859251773), StringDecoder.DecodeString(-1859251759), StringDecoder.DecodeString(-1859251808) };
    /// <summary>
    /// Starts at the construction time, so the panel shows a date before SetCurrentDate is first
    /// called.
    /// </summary>
    private DateTime currentDate = DateTime.Now;
    #endregion

    #region سازنده

    public DateLabelPanel()
    {
        InitializeComponent();
    }
    #endregion

    internal void SetCurrentDate(DateTime date)
    {
        currentDate = date;
        // Invalidate only queues a repaint, so the new date appears on the next OnPaint.
        Invalidate();
    }

    /// <summary>
    /// Draws three right-aligned lines: the weekday name, the Persian date and the Gregorian date.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int year, month, day;
        currentDate.GetPersianParts(out year, out month, out day);
        // Each line is a third of the client height and stops 5 pixels short of the right edge. On
        // a panel 60 pixels high, the three lines start at y 0, 20 and 40.
        var line = new Rectangle(0, 0, ClientSize.Width - 5, ClientSize.Height / 3);
        string dayName;
        if (dayNames.TryGetValue(currentDate.DayOfWeek.ToString(), out dayName))
        {
            TextRenderer.DrawText(e.Graphics, dayName, Font, line, ForeColor, TextFormatFlags.Right);
        }
        // The offset happens even when no day name was drawn, so the other two lines keep their
        // positions.
        line.Offset(0, line.Height);
        TextRenderer.DrawText(e.Graphics, day.ToPersianDigitsFromInt() + " " + persianMonthNames[month] + " " + year.ToPersianDigitsFromInt(), Font, line, ForeColor, TextFormatFlags.Right);
        line.Offset(0, line.Height);
        TextRenderer.DrawText(e.Graphics, currentDate.Day + " " + gregorianMonthNames[currentDate.Month] + " " + currentDate.Year, Font, line, ForeColor, TextFormatFlags.Right);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
}
