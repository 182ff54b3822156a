/*
 * Each test fills two new temporary folders, opens the form with them as Location 1 and Location
 * 2, clicks sync, and then checks the files on each side and the status text.
 */
using System;
using System.IO;
using SpeedSink;
using Xunit;

public class SyncTests
{
    [Fact]
    public void SyncCopiesEachSideAndTheNewerWins()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "x.txt", "only in 1");
        Window.Write(a, "sub/y.txt", "in a subfolder");
        Window.Write(b, "z.txt", "only in 2");
        String older = Window.Write(a, "both.txt", "old");
        Window.Write(b, "both.txt", "new");
        // Dating Location 1's copy an hour back makes Location 2's copy newer, so its text must
        // overwrite the older one.
        File.SetLastWriteTime(older, DateTime.Now.AddHours(-1));
        Main main = Window.Open(a, b);

        main.btnSync.PerformClick();

        Assert.Equal("only in 1", File.ReadAllText(Path.Combine(b, "x.txt")));
        Assert.Equal("in a subfolder", File.ReadAllText(Path.Combine(b, "sub", "y.txt")));
        Assert.Equal("only in 2", File.ReadAllText(Path.Combine(a, "z.txt")));
        Assert.Equal("new", File.ReadAllText(older));
        Assert.Contains("] Done (", main.txtStatus.Text);
        main.Dispose();
    }

    [Fact]
    public void LocationTwoBoxStopsTheCopyIntoLocationTwo()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "x.txt", "only in 1");
        Window.Write(b, "z.txt", "only in 2");
        // With Path2Check set, x.txt must not be copied into Location 2, while z.txt still goes
        // into Location 1.
        Main main = Window.Open(a, b, () => Window.Settings.Path2Check = true);

        main.btnSync.PerformClick();

        Assert.False(File.Exists(Path.Combine(b, "x.txt")));
        Assert.True(File.Exists(Path.Combine(a, "z.txt")));
        main.Dispose();
    }

    [Fact]
    public void EachHalfOfASplitPatternReachesSubfolders()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "sub/y.txt", "");
        Window.Write(a, "sub/y.md", "");
        Window.Write(b, "sub/n.md", "");
        Window.Write(b, "sub/n.txt", "");
        // The expected results show the first half applying to copies from Location 1 to 2 and the
        // second half to copies from 2 to 1: y.txt and n.md cross over, y.md and n.txt stay, all
        // inside a subfolder.
        Main main = Window.Open(a, b, () => Window.Settings.Pattern = "*.txt|*.md");

        main.btnSync.PerformClick();

        Assert.True(File.Exists(Path.Combine(b, "sub", "y.txt")));
        Assert.False(File.Exists(Path.Combine(b, "sub", "y.md")));
        Assert.True(File.Exists(Path.Combine(a, "sub", "n.md")));
        Assert.False(File.Exists(Path.Combine(a, "sub", "n.txt")));
        main.Dispose();
    }

    [Fact]
    public void AnEmptyPatternMeansEveryFile()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "sub/y.md", "");
        // An empty pattern still has to copy a .md file that sits in a subfolder.
        Main main = Window.Open(a, b, () => Window.Settings.Pattern = "");

        main.btnSync.PerformClick();

        Assert.True(File.Exists(Path.Combine(b, "sub", "y.md")));
        main.Dispose();
    }

    [Fact]
    public void ALockedFileIsAnErrorAndTheOtherFilesStillSync()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "both.txt", "new");
        String locked = Window.Write(b, "both.txt", "old");
        // Location 2's copy is older, so the sync tries to overwrite it.
        File.SetLastWriteTime(locked, DateTime.Now.AddHours(-1));
        Window.Write(a, "x.txt", "only in 1");
        Main main = Window.Open(a, b);

        // Holding the file open with FileShare.None makes that write fail; the test expects an
        // error line, a finish with errors, and x.txt copied anyway.
        using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
        {
            main.btnSync.PerformClick();
        }

        Assert.True(File.Exists(Path.Combine(b, "x.txt")));
        Assert.Contains("Error: ", main.txtStatus.Text);
        Assert.Contains("] Done with errors (", main.txtStatus.Text);
        main.Dispose();
    }

    [Theory]
    [InlineData("", "Error: Please enter a path in Location 1.")]
    [InlineData("/no/such/folder", "does not exist")]
    [InlineData("/long", "is too long")]
    public void ABadLocationIsShownAsAnError(String location, String error)
    {
        // Attribute data must be constant, so the long path is built here: a slash and 250
        // characters, 251 in all.
        if (location == "/long") location = "/" + new String('x', 250);
        // Location 2 is a real folder, so only Location 1 can cause the expected error.
        Main main = Window.Open(location, Window.NewFolder());

        main.btnSync.PerformClick();

        Assert.Contains(error, main.txtStatus.Text);
        Assert.Contains("] Done with errors (", main.txtStatus.Text);
        main.Dispose();
    }
}
