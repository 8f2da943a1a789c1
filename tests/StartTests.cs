/*
 * Covers the single-instance start, the error log, and the helpers for Persian dates, digits,
 * numbers, flags and encrypted text. The first test takes the instance lock in this process and
 * starts a second copy of the program. The rest call static helpers and extension methods directly
 * and check what they return.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void SecondCopyExitsOnceItsMessageIsClosed()
    {
        // The guard's static stream keeps the lock held for the rest of this test process, so the
        // copy started next finds it taken.
        Assert.False(SingleInstanceGuard.IsAlreadyRunning());
        using (var second = Process.Start("mono", "\"" + typeof(MainForm).Assembly.Location + "\""))
        {
            // Return closes the message box; the main window of a first copy would not close.
            for (var i = 0; i < 40 && !second.HasExited; i++)
            {
                // At most 40 rounds of a 500 ms wait plus one Return key press give the second
                // copy about 20 seconds to show its message and exit.
                second.WaitForExit(500);
                Process.Start("xdotool", "key Return").WaitForExit();
            }
            var exited = second.HasExited;
            if (!exited)
            {
                // A copy that is still running is killed so it does not outlive the test, and the
                // assertion below still fails.
                second.Kill();
            }
            Assert.True(exited);
            Assert.Equal(0, second.ExitCode);
        }
    }

    [Fact]
    public void LogExceptionAppendsToTheLogFile()
    {
        var logPath = Path.Combine(DiagnosticLog.AppDirectory, "error.log");
        File.Delete(logPath);
        DiagnosticLog.LogException(new InvalidOperationException("first failure"));
        DiagnosticLog.LogException(new ArgumentException("second failure"));
        var log = File.ReadAllText(logPath);
        // The range fails if either text is missing, since that gives -1, or if the first text
        // comes after the second.
        Assert.InRange(log.IndexOf("first failure"), 0, log.IndexOf("second failure"));
        Assert.Contains(typeof(ArgumentException).FullName, log);
    }

    [Fact]
    public void GregorianDatesConvertAroundNowruzAndALeapEsfand()
    {
        AssertPersian(new DateTime(2024, 3, 19), 1402, 12, 29);
        AssertPersian(new DateTime(2024, 3, 20), 1403, 1, 1);
        // 1399 is a leap year, so 20 March 2021 is the thirtieth day of Esfand. The lines above
        // cover the day before Nowruz 2024 and Nowruz itself.
        AssertPersian(new DateTime(2021, 3, 20), 1399, 12, 30);
        AssertPersian(new DateTime(2024, 12, 13), 1403, 9, 23);
        var text = new DateTime(2024, 3, 20, 18, 45, 30).ToPersianDateString();
        Assert.StartsWith("1403", text);
        Assert.EndsWith("30", text);
        Assert.Equal(StringDecoder.DecodeString(-1859221187), "not a date".ToPersianDateString());
    }

    private static void AssertPersian(DateTime date, int year, int month, int day)
    {
        int persianYear, persianMonth, persianDay;
        date.GetPersianParts(out persianYear, out persianMonth, out persianDay);
        Assert.Equal(new[] { year, month, day }, new[] { persianYear, persianMonth, persianDay });
    }

    [Fact]
    public void BadDateTextFallsBackAsAsked()
    {
        Assert.Equal(DateTime.MinValue, "not a date".ParseDateWithFallback(DateFallback.MinValue));
        Assert.Equal(DateTime.MaxValue, string.Empty.ParseDateWithFallback(DateFallback.MaxValue));
        Assert.Equal(new DateTime(2024, 3, 20), "2024-03-20".ParseDateWithFallback(DateFallback.MinValue));
        // The fallback is compared with the current UTC time, allowing one minute either way.
        Assert.InRange("not a date".ParseDateOrNow(), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
    }

    [Fact]
    public void DigitsAndFlagsConvertBothWays()
    {
        Assert.Equal("۱۲۳۴۵۶۷۸۹۰", "1234567890".ToPersianDigits());
        Assert.Null(((string)null).ToPersianDigits());
        Assert.Equal("۴۵", 45.ToPersianDigitsFromInt());
        Assert.Equal(7, "7".ToIntOrZero());
        Assert.Equal(0, "x".ToIntOrZero());
        Assert.Equal(0, ((object)null).ToIntOrZero());
        Assert.True(true.BoolToText().IsOneString());
        Assert.False(false.BoolToText().IsOneString());
    }

    [Fact]
    public void EncryptedTextDecryptsBack()
    {
        var cipher = "سلام hello".EncryptString("password");
        Assert.NotEqual("سلام hello", cipher);
        Assert.Equal("سلام hello", cipher.DecryptString("password"));
    }
}
