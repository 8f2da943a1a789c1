/*
 * Drives the real main window and its Persian month grid through private fields read by
 * reflection, then checks the date the window shows. One test clicks a grid cell and then Today,
 * one checks CalendarModel's day counts, first columns and dates directly, and a theory runs the
 * Persian and Gregorian date forms through a rejected and then an accepted choice. Parallel runs
 * are off for the assembly, so no two tests have forms open at once.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reads a private field of a form or control, as the tests reach the program's own controls.
/// </summary>
internal static class Private
{
    internal static T Field<T>(object owner, string name)
    {
        // Only non-public instance fields of the object's runtime type are found. A wrong name
        // gives a null FieldInfo and so a NullReferenceException, and T must match the field's
        // type or the cast throws.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}

public class MainWindowTests
{
    private static readonly PersianCalendar Persian = new PersianCalendar();

    private static DateTime GetShownDate(MainForm main)
    {
        return Private.Field<DateTime>(Private.Field<DateLabelPanel>(main, "dateLabelPanel"), "currentDate");
    }

    [Fact]
    public void ClickingADayOnTheGridShowsItOnTheMainWindowAndTodayComesBack()
    {
        using (var main = new MainForm())
        {
            main.Show();
            Application.DoEvents();
            Assert.True(DiagnosticLog.SplashDone);

            var picker = Private.Field<PersianDatePicker>(main, "datePicker");
            var grid = Private.Field<CalendarRenderer>(picker, "calendarRenderer");
            // This uses the same integer division as GetCellBounds, so the point below falls
            // inside one cell. Row two starts at grid index 7, which is day 8 minus the first
            // column: for Farvardin 1403, first column 4, that is day 4.
            var cell = new Size(grid.ClientSize.Width / 7, grid.ClientSize.Height / 6);
            // The rightmost cell of the second row is always a Saturday of the shown month.
            var click = new MouseEventArgs(MouseButtons.Left, 1, 6 * cell.Width + cell.Width / 2, cell.Height + cell.Height / 2, 0);
            // OnMouseClick is protected, so it is called through reflection, and virtual dispatch
            // runs the renderer's override.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });

            var chosen = GetShownDate(main);
            Assert.Equal(DayOfWeek.Saturday, chosen.DayOfWeek);
            Assert.Equal(TimeSpan.Zero, chosen.TimeOfDay);
            Assert.Equal(Persian.GetMonth(DateTime.Now), Persian.GetMonth(chosen));
            Assert.Equal(Persian.GetDayOfMonth(chosen).ToPersianDigitsFromInt(), Private.Field<Label>(main, "dayLabel").Text);
            // The title must end in a space and the Persian year in Persian digits, and the
            // subtitle must show the same day as a Gregorian yyyy/MM/dd string.
            Assert.EndsWith(" " + Persian.GetYear(chosen).ToPersianDigitsFromInt(), Private.Field<Label>(picker, "titleLabel").Text);
            Assert.Equal(chosen.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), Private.Field<Label>(picker, "subtitleLabel").Text);

            Private.Field<Button>(main, "todayButton").PerformClick();
            Assert.Equal(DateTime.Today, GetShownDate(main).Date);
        }
    }

    [Fact]
    public void MonthGridFollowsThePersianCalendar()
    {
        var farvardin1403 = new CalendarModel(Persian, new DateTime(2024, 3, 20));
        Assert.Equal(31, farvardin1403.GetDayCount());
        // 10 Mehr 1403 falls in a 30-day month. The next two lines check Esfand of 1403, a leap
        // year with 30 days, and Esfand of 1402, with 29.
        Assert.Equal(30, new CalendarModel(Persian, new DateTime(2024, 10, 1)).GetDayCount());
        Assert.Equal(30, new CalendarModel(Persian, new DateTime(2025, 3, 10)).GetDayCount());
        Assert.Equal(29, new CalendarModel(Persian, new DateTime(2024, 3, 10)).GetDayCount());
        // 1 Farvardin 1403 was a Wednesday and 1 Farvardin 1404 a Friday.
        Assert.Equal(4, farvardin1403.GetFirstColumn());
        // Friday is DayOfWeek 5, and (5 + 1) % 7 gives column 6. The Wednesday above is 3 and
        // gives column 4.
        Assert.Equal(6, new CalendarModel(Persian, new DateTime(2025, 3, 25)).GetFirstColumn());
        Assert.Equal(new DateTime(2024, 3, 29), farvardin1403.GetDate(10));
    }

    [Theory]
    [InlineData("persianDateButton", typeof(PersianDatePickerForm), "selectButton", "closeButton", "1403", "10", 2024, 3, 29)]
    [InlineData("gregorianDateButton", typeof(DatePickerDialog), "okButton", "cancelButton", "2024", "5", 2024, 1, 5)]
    public void DateFormFromTheMainWindowHandsOnAGoodDateOnly(string openButton, Type formType, string okName, string closeName, string year, string day, int expectedYear, int expectedMonth, int expectedDay)
    {
        using (var main = new MainForm())
        {
            main.Show();
            Private.Field<Button>(main, openButton).PerformClick();
            var form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
            var ok = Private.Field<Button>(form, okName);
            var shownBefore = GetShownDate(main);

            // With month index 0 and a year set, but before the test enters a day, OK must switch
            // to image 1 and leave the shown date unchanged.
            Private.Field<ComboBox>(form, "monthComboBox").SelectedIndex = 0;
            Private.Field<ComboBox>(form, "yearComboBox").Text = year;
            ok.PerformClick();
            Assert.Equal(1, ok.ImageIndex);
            Assert.Equal(shownBefore, GetShownDate(main));

            Private.Field<ComboBox>(form, "dayComboBox").Text = day;
            ok.PerformClick();
            Assert.Equal(0, ok.ImageIndex);
            // Month index 0 with day 10 of 1403 gives 29 March 2024 in the Persian form. With day
            // 5 of 2024 it gives 5 January 2024 in the Gregorian one.
            var expected = new DateTime(expectedYear, expectedMonth, expectedDay);
            Assert.Equal(expected, GetShownDate(main));
            Assert.Equal(Persian.GetDayOfMonth(expected).ToPersianDigitsFromInt(), Private.Field<Label>(main, "dayLabel").Text);

            Private.Field<Button>(form, closeName).PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
