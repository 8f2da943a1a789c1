/*
 * An embedded Persian calendar. ChooseDate splits the chosen date into Persian year, month and day
 * with a PersianCalendar, then sets the title and the Gregorian subtitle. It then repaints the
 * CalendarRenderer and calls the handlers added through AddDateChosen. MainForm registers
 * OnDateChosen here, so a choice in this control updates the main window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

public sealed partial class PersianDatePicker : UserControl
{
    #region فیلدها

    private System.ComponentModel.IContainer components;
    private CalendarModel calendarModel;
    private CalendarRenderer calendarRenderer;
    private Label titleLabel;
    private Label subtitleLabel;
    private ToolTip toolTip;
    /// <summary>
    /// Unlike the date panel's array, there is no empty first entry, so Persian month 1 to 12 is
    /// read at index month minus one.
    /// </summary>
    private readonly string[] monthNames = { StringDecoder.DecodeString(-1859251203), StringDecoder.DecodeString(-1859251254), StringDecoder.DecodeString(-1859251247), StringDecoder.DecodeString(-1859251294), StringDecoder.DecodeString(-1859251273), StringDecoder.DecodeString(-1859251328), StringDecoder.DecodeString(-1859251309), StringDecoder.DecodeString(-1859251360), StringDecoder.DecodeString(-1859251337), StringDecoder.DecodeString(-1859251388), StringDecoder.DecodeString(-1859251361), StringDecoder.DecodeString(-1859251410) };
    private readonly PersianCalendar persianCalendar = new PersianCalendar();
    private DateTime selectedDate = DateTime.Now;
    private int selectedYear;
    private int selectedMonth;
    private int selectedDay;
    private DateChosenHandler dateChosen;
    #endregion

    #region سازنده

    public PersianDatePicker()
    {
        InitializeComponent();
        // Double buffering, set after InitializeComponent, draws through an off-screen buffer,
        // which reduces flicker when the control repaints.
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }
    #endregion


    /// <summary>
    /// Called by the grid with the clicked day: selects it, shows its month and its Gregorian
    /// form, repaints the grid and raises DateChosen.
    /// </summary>
    internal void ChooseDate(DateTime date)
    {
        selectedDate = date;
        selectedYear = persianCalendar.GetYear(date);
        selectedMonth = persianCalendar.GetMonth(date);
        selectedDay = persianCalendar.GetDayOfMonth(date);
        titleLabel.Text = monthNames[selectedMonth - 1] + " " + selectedYear.ToPersianDigitsFromInt();
        // The invariant culture keeps the Gregorian calendar and plain digits in the subtitle,
        // whatever the current culture is.
        subtitleLabel.Text = date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        toolTip.SetToolTip(subtitleLabel, "Gregorian date");
        calendarRenderer.Invalidate();
        // Handlers run synchronously on the caller's thread, after the labels are set and the
        // repaint is queued.
        if (dateChosen != null)
        {
            dateChosen(date);
        }
    }

    internal void AddDateChosen(DateChosenHandler handler)
    {
        // The same compare-and-swap loop as the date dialogs, so concurrent callers do not lose
        // each other's handlers.
        DateChosenHandler seen;
        do
        {
            seen = dateChosen;
        }
        while (Interlocked.CompareExchange(ref dateChosen, (DateChosenHandler)Delegate.Combine(seen, handler), seen) != seen);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    internal delegate void DateChosenHandler(DateTime date);
}
