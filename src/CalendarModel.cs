using System;
using System.Globalization;

/// <summary>
/// The Persian month that PersianDatePicker shows: its year and month, its day count, and the
/// column of its first day in a week that starts on Saturday.
/// </summary>
internal sealed class CalendarModel
{
    #region فیلدها

    private readonly PersianCalendar calendar;
    private readonly int year;
    private readonly int month;
    #endregion

    #region سازنده

    /// <summary>
    /// Shows the month that holds the given date.
    /// </summary>
    internal CalendarModel(PersianCalendar calendar, DateTime date)
    {
        this.calendar = calendar;
        year = calendar.GetYear(date);
        month = calendar.GetMonth(date);
    }
    #endregion

    internal int GetDayCount()
    {
        return calendar.GetDaysInMonth(year, month);
    }

    /// <summary>
    /// Saturday is column 0 and Friday column 6.
    /// </summary>
    internal int GetFirstColumn()
    {
        return ((int)calendar.GetDayOfWeek(GetDate(1)) + 1) % 7;
    }

    internal DateTime GetDate(int day)
    {
        return calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
    }
}
