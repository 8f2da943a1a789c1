using System;
using System.Globalization;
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
    /// Unlike the panel's tables, this one has no empty first slot, so month n is at index n minus
    /// 1.
    /// </summary>
    private readonly string[] monthNames = { StringDecoder.DecodeString(-1859251203), StringDecoder.DecodeString(-1859251254), StringDecoder.DecodeString(-1859251247), StringDecoder.DecodeString(-1859251294), StringDecoder.DecodeString(-1859251273), StringDecoder.DecodeString(-1859251328), StringDecoder.DecodeString(-1859251309), StringDecoder.DecodeString(-1859251360), StringDecoder.DecodeString(-1859251337), StringDecoder.DecodeString(-1859251388), StringDecoder.DecodeString(-1859251361), StringDecoder.DecodeString(-1859251410) };
    /// <summary>
    /// Converts between DateTime and Persian year, month and day.
    /// </summary>
    private readonly PersianCalendar persianCalendar = new PersianCalendar();
    private DateTime selectedDate = DateTime.Now;
    private int selectedYear;
    private int selectedMonth;
    private int selectedDay;
    private DateChosenHandler dateChosen;
    #endregion

    #region سازنده

    /// <summary>
    /// Double buffering limits flicker when the calendar grid repaints.
    /// </summary>
    public PersianDatePicker()
    {
        InitializeComponent();
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }
    #endregion


    protected override void Dispose(bool e)
    {
        if (e && components != null) components.Dispose();
        base.Dispose(e);
    }

    internal delegate void DateChosenHandler(DateTime p0);
}
