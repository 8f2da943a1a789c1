/*
 * Ticks both check boxes on a real SettingsForm, then checks the Run key value, the saved file and
 * a later Load. The settings file is deleted and reloaded at the start and again in the finally
 * block, so the test begins and ends with both values false.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class SettingsTests
{
    private const string RunKey = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run";

    [Fact]
    public void CheckBoxesStoreTheValuesForTheNextStartAndTheRunEntry()
    {
        var settingsPath = Path.Combine(DiagnosticLog.AppDirectory, "settings.txt");
        var runValue = Path.GetFileName(Application.ExecutablePath);
        File.Delete(settingsPath);
        AppSettings.Load();
        try
        {
            using (var form = new SettingsForm())
            {
                form.Show();
                Private.Field<CheckBox>(form, "optionCheckBox").Checked = true;
                Private.Field<CheckBox>(form, "startupCheckBox").Checked = true;
                Assert.Equal("\"" + Application.ExecutablePath + "\"", Registry.GetValue(RunKey, runValue, null));
                var bothSet = File.ReadAllText(settingsPath);

                Private.Field<CheckBox>(form, "startupCheckBox").Checked = false;
                // Unticking removes the Run value and clears the stored flag.
                Assert.Null(Registry.GetValue(RunKey, runValue, null));
                Assert.False(AppSettings.GetRunAtStartup());

                // A new start reads what the file holds.
                File.WriteAllText(settingsPath, bothSet);
                // Writing back the text saved while both boxes were ticked, then loading it, acts
                // as a new start: both lines must read as true.
                AppSettings.Load();
                Assert.True(AppSettings.GetOptionEnabled());
                Assert.True(AppSettings.GetRunAtStartup());
            }
        }
        finally
        {
            File.Delete(settingsPath);
            AppSettings.Load();
        }
    }
}
