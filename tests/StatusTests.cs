/*
 * Clicks the main form's sync button through the Window helpers and checks what is reported: lines
 * in the daily log file, errors in the status box, settings saved back, and a sync run on a worker
 * thread that the test waits out.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SpeedSink;
using Xunit;

public class StatusTests
{
    static String LogText()
    {
        // The log sits in a logs folder beside the executable, named after today's short date with
        // each slash replaced by an underscore.
        String file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "logs", DateTime.Now.ToShortDateString().Replace("/", "_") + ".log");
        return File.ReadAllText(file);
    }

    [Fact]
    public void LogStatusWritesEachStepToTheLog()
    {
        String a = Window.NewFolder();
        Window.Write(a, "x.txt", "");
        Main main = Window.Open(a, Window.NewFolder());

        main.btnSync.PerformClick();

        Assert.Contains("Found file '" + Path.Combine(a, "x.txt") + "'", LogText());
        main.Dispose();
    }

    [Fact]
    public void ErrorsAreShownAndLoggedWithStatusOff()
    {
        // Both locations are empty and both status switches are off, yet the test expects the
        // error in the status box and in the log.
        Main main = Window.Open("", "", () =>
        {
            Window.Settings.DisplayStatus = false;
            Window.Settings.LogStatus = false;
        });

        main.btnSync.PerformClick();

        Assert.Contains("Error: Please enter a path in Location 1.", main.txtStatus.Text);
        Assert.Contains("Error: Please enter a path in Location 1.", LogText());
        main.Dispose();
    }

    [Fact]
    public void SettingsAreSavedAtSyncAndOnClosing()
    {
        Main main = Window.Open(Window.NewFolder(), Window.NewFolder());
        main.txtPattern.Text = "*.txt";
        main.chekLocationOne.Checked = true;

        main.btnSync.PerformClick();
        // Reload rereads the stored values, so these assertions pass only if the click saved the
        // form's fields.
        Window.Settings.Reload();

        Assert.Equal("*.txt", Window.Settings.Pattern);
        Assert.True(Window.Settings.Path1Check);
        main.txtTo.Text = "/closed";
        main.Close();
        Window.Settings.Reload();
        Assert.Equal("/closed", Window.Settings.Path2);
    }

    [Fact]
    public void MultithreadingSyncsOnAWorkerThread()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "x.txt", "");
        Main main = Window.Open(a, b, () => Window.Settings.Multithreading = true);

        main.btnSync.PerformClick();

        // With multithreading the click returns before the copy ends, so Until keeps the form's
        // events running for up to ten seconds until Done appears.
        Assert.True(Window.Until(() => main.txtStatus.Text.Contains("] Done (")));
        Assert.True(File.Exists(Path.Combine(b, "x.txt")));
        main.Dispose();
    }
}
