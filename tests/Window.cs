using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SpeedSink;

/// <summary>
/// Opens the program's window as the start does, with the settings a test names, and lets the
/// window's events run while a test waits.
/// </summary>
static class Window
{
    public static SpeedSink.Properties.Settings Settings
    {
        get { return SpeedSink.Properties.Settings.Default; }
    }

    public static String NewFolder()
    {
        String folder = Path.Combine(Path.GetTempPath(), "speedsync-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static String Write(String folder, String file, String text)
    {
        String path = Path.Combine(folder, file);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Sets the settings back to their defaults, whatever an earlier test saved.
    /// </summary>
    public static void Defaults()
    {
        foreach (SettingsProperty property in Settings.Properties)
        {
            Settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromString((String)property.DefaultValue);
        }
    }

    /// <summary>
    /// Opens the window with the default settings, the two locations and what setUp sets.
    /// </summary>
    public static Main Open(String path1, String path2, Action setUp = null)
    {
        Defaults();
        Settings.Path1 = path1;
        Settings.Path2 = path2;
        if (setUp != null) setUp();
        Main main = new Main();
        main.Show();
        Pump(100);
        return main;
    }

    public static void Pump(int milliseconds)
    {
        Until(() => false, milliseconds);
    }

    /// <summary>
    /// Runs the window's events until the condition holds, at most the given time.
    /// </summary>
    public static Boolean Until(Func<Boolean> condition, int milliseconds = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            if (condition()) return true;
            Thread.Sleep(20);
        }
        return condition();
    }

    /// <summary>
    /// Runs the action on the first dialog of type T that opens, while the code under test waits
    /// for it.
    /// </summary>
    public static void OnDialog<T>(Action<T> action) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += (sender, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal);
            if (dialog != null)
            {
                timer.Stop();
                action(dialog);
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Clicks the button of a dialog that has the given text.
    /// </summary>
    public static void Click(Control dialog, String text)
    {
        foreach (Control control in dialog.Controls)
        {
            if (control is Button && control.Text.Replace("&", "") == text)
            {
                ((Button)control).PerformClick();
                return;
            }
            Click(control, text);
        }
    }
}
