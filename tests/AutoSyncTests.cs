/*
 * Drives the main window with autosync on and checks tray behaviour, a sync when a drive folder
 * appears, a sync at start, a sync after a file changes, and the open handles left by repeated
 * syncs. Results are read from the status box text and from the files in the two locations.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SpeedSink;
using Xunit;

public class AutoSyncTests
{
    String media = Window.NewFolder();

    public AutoSyncTests()
    {
        // xUnit builds a new instance for each test, so each test gets its own empty media folder.
        // Any folder moved into that folder counts as an attached drive.
        Environment.SetEnvironmentVariable("SPEEDSYNC_MEDIA", this.media);
    }

    /// <summary>
    /// Attaches a USB drive with x.txt on it: its folder appears in the media folder at once.
    /// </summary>
    String Attach(String name)
    {
        String folder = Window.NewFolder();
        Window.Write(folder, "x.txt", "on the drive");
        // The folder is filled first and then moved in, so the drive appears with x.txt already on
        // it.
        Directory.Move(folder, Path.Combine(this.media, name));
        return Path.Combine(this.media, name);
    }

    /// <summary>
    /// The item of the tray icon's menu with the given name.
    /// </summary>
    static ToolStripMenuItem TrayItem(Main main, String name)
    {
        // Main's fields are private, so they are reached by reflection. A name that matches no
        // field makes GetField return null, and the GetValue call then throws.
        return (ToolStripMenuItem)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
    }

    static int Count(Main main, String text)
    {
        // Escape makes texts like "] Done (" match literally, because the bracket and the
        // parenthesis are regex syntax.
        return Regex.Matches(main.txtStatus.Text, Regex.Escape(text)).Count;
    }

    [Fact]
    public void TheWindowLivesInTheTray()
    {
        Main main = Window.Open("", "", () => Window.Settings.AutoSync = true);
        Assert.False(main.Visible);

        TrayItem(main, "showHideItem").PerformClick();
        Assert.True(main.Visible);
        main.Close();

        // With autosync on, closing the window only hides it, so the test disposes of it itself.
        Assert.False(main.Visible);
        Assert.False(main.IsDisposed);
        main.Dispose();
    }

    [Fact]
    public void ADriveThatIsALocationIsSyncedWhenItArrives()
    {
        String b = Window.NewFolder();
        Main main = Window.Open(Path.Combine(this.media, "drive"), b, () =>
        {
            Window.Settings.AutoSync = true;
            Window.Settings.Multithreading = true;
        });
        // The drive detector looks about once a second, so 1500 ms covers at least one look. A
        // drive whose folder is not a location must start no autosync.
        this.Attach("other");
        Window.Pump(1500);
        Assert.Equal(0, Count(main, "Performing autosync"));

        this.Attach("drive");

        Assert.True(Window.Until(() => File.Exists(Path.Combine(b, "x.txt"))));
        // Three more seconds of pumping after the copy lands check that the arrival is handled
        // once: one autosync and one finished sync.
        Window.Pump(3000);
        Assert.Equal(1, Count(main, "Performing autosync"));
        Assert.Equal(1, Count(main, "] Done ("));
        main.Dispose();
    }

    [Fact]
    public void CheckOnLoadSyncsAnAttachedDriveAtStartOnce()
    {
        String drive = this.Attach("drive"), b = Window.NewFolder();
        Main main = Window.Open(b, drive, () =>
        {
            Window.Settings.AutoSync = true;
            Window.Settings.CheckOnLoad = true;
            Window.Settings.ShowWhileSync = true;
        });
        // Location two is already an attached drive when the window opens. The window is expected
        // to stay hidden even with ShowWhileSync on.
        Window.Pump(1000);

        Assert.True(File.Exists(Path.Combine(b, "x.txt")));
        Assert.Equal(1, Count(main, "Performing autosync"));
        Assert.False(main.Visible);
        main.Dispose();
    }

    [Fact]
    public void AChangedOrRenamedFileCrossesOnce()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "x.txt", "old");
        Main main = Window.Open(a, b, () =>
        {
            Window.Settings.AutoSync = true;
            Window.Settings.SyncFileChange = true;
            Window.Settings.ShowWhileSync = true;
        });
        // A forced sync runs first, so the change below comes after one sync has already happened.
        TrayItem(main, "forceSyncItem").PerformClick();
        Window.Pump(500);

        // A write in location two must reach location one. The Copying count is then taken twice,
        // a second apart, to show that the copy did not bounce back and forth.
        Window.Write(b, "x.txt", "changed");
        Assert.True(Window.Until(() => File.ReadAllText(Path.Combine(a, "x.txt")) == "changed"));
        Window.Pump(1000);
        int copies = Count(main, "Copying");
        Window.Pump(1000);
        Assert.Equal(copies, Count(main, "Copying"));

        // Mono's watcher tells of a rename as a rename, or at times as a deletion and a creation:
        // either way the file arrives in the other location under its new name.
        File.Move(Path.Combine(a, "x.txt"), Path.Combine(a, "y.txt"));
        Assert.True(Window.Until(() => File.Exists(Path.Combine(b, "y.txt"))));
        main.Dispose();
    }

    [Fact]
    public void EachSyncLeavesOnePairOfWatchersAndABadLocationIsAnError()
    {
        Main main = Window.Open(Window.NewFolder(), Window.NewFolder(), () =>
        {
            Window.Settings.AutoSync = true;
            Window.Settings.SyncFileChange = true;
        });
        TrayItem(main, "forceSyncItem").PerformClick();
        Window.Pump(500);
        // This counts the process's open file descriptors through /proc, which exists on Linux.
        // Two more syncs must add fewer than four, which is less than two leaked watcher pairs
        // would add.
        int handles = Directory.GetFiles("/proc/self/fd").Length;

        TrayItem(main, "forceSyncItem").PerformClick();
        TrayItem(main, "forceSyncItem").PerformClick();
        Window.Pump(500);
        Assert.True(Directory.GetFiles("/proc/self/fd").Length < handles + 4);

        // With a missing location one, the status must end in an error line. It is read right
        // after the click, with no pumping.
        main.txtFrom.Text = "/no/such/folder";
        TrayItem(main, "forceSyncItem").PerformClick();
        Assert.Contains("] Done with errors (", main.txtStatus.Text);
        main.Dispose();
    }
}
