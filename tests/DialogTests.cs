/*
 * Checks the More and Options dialogs, folder browsing and the forced sync through the main
 * window's buttons. Each test registers a handler with Window.OnDialog before the click that opens
 * the dialog, and that handler edits the dialog and closes it. The assertions then look at the
 * main window's boxes, the reloaded settings and the files in fresh folders.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SpeedSink;
using Xunit;

public class DialogTests
{
    [Fact]
    public void MoreShowsTheHalvesAndOkPutsThemBack()
    {
        // The saved pattern "*.txt|*.md" is expected to open in More as one half per box. OK then
        // writes the edited halves back as "p1|p2".
        Main main = Window.Open("", "", () => Window.Settings.Pattern = "*.txt|*.md");
        String shown = null;
        Window.OnDialog<More>(more =>
        {
            shown = more.txtLocationOne.Text + " " + more.txtLocationTwo.Text;
            more.txtLocationOne.Text = "p1";
            more.txtLocationTwo.Text = "p2";
            more.btnOK.PerformClick();
        });

        main.btnMore.PerformClick();

        Assert.Equal("*.txt *.md", shown);
        Assert.Equal("p1|p2", main.txtPattern.Text);
        main.Dispose();
    }

    [Fact]
    public void OptionsShowsAndSavesTheSwitches()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "x.txt", "");
        Main main = Window.Open(a, b, () => Window.Settings.Multithreading = true);
        Boolean shown = false;
        Window.OnDialog<Options>(options =>
        {
            // Only Multithreading was turned on. DisplayStatus is expected checked and AutoSync
            // unchecked, which match their defaults of True and False.
            shown = options.chkMultithreading.Checked && options.chkDisplayStatus.Checked && !options.chkAutoSync.Checked;
            options.chkMultithreading.Checked = false;
            options.chkDisplayStatus.Checked = false;
            options.btnOK.PerformClick();
        });

        ((Button)main.tableLayoutPanel3.Controls["btnOptions"]).PerformClick();
        // Reload discards the in-memory values and reads the saved store, so the checks below see
        // what Save wrote.
        Window.Settings.Reload();
        main.btnSync.PerformClick();

        Assert.True(shown);
        Assert.False(Window.Settings.DisplayStatus);
        Assert.False(Window.Settings.Multithreading);
        // With DisplayStatus off, the sync must print no "Found file" lines but still its Done
        // line.
        Assert.DoesNotContain("Found file", main.txtStatus.Text);
        Assert.Contains("] Done (", main.txtStatus.Text);
        main.Dispose();
    }

    [Fact]
    public void BrowseFillsTheLocation()
    {
        String folder = Window.NewFolder();
        Main main = Window.Open("", "");
        main.folBrowse.SelectedPath = folder;
        // The browse dialog is handled as a plain Form and closed with its OK button. The
        // SelectedPath set beforehand is expected to land in location two.
        Window.OnDialog<Form>(dialog => Window.Click(dialog, "OK"));

        main.btnBrowseTwo.PerformClick();

        Assert.Equal(folder, main.txtTo.Text);
        main.Dispose();
    }

    [Fact]
    public void ForceEmptiesLocationTwoThenSyncs()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(a, "keep.txt", "");
        Window.Write(b, "sub/extra.txt", "");
        Main main = Window.Open(a, b);
        Window.OnDialog<Form>(dialog => Window.Click(dialog, "Yes"));

        ((Button)main.tableLayoutPanel2.Controls["btnForce"]).PerformClick();

        Assert.False(File.Exists(Path.Combine(b, "sub", "extra.txt")));
        Assert.False(File.Exists(Path.Combine(a, "sub", "extra.txt")));
        Assert.True(File.Exists(Path.Combine(b, "keep.txt")));
        main.Dispose();
    }

    [Fact]
    public void ForceUsesLocationTwosHalfOfASplitPattern()
    {
        String a = Window.NewFolder(), b = Window.NewFolder();
        Window.Write(b, "old.md", "");
        Window.Write(b, "keep.txt", "");
        Main main = Window.Open(a, b, () => Window.Settings.Pattern = "*.txt|*.md");
        Window.OnDialog<Form>(dialog => Window.Click(dialog, "Yes"));

        ((Button)main.tableLayoutPanel2.Controls["btnForce"]).PerformClick();

        // With a split pattern, only location two's half, "*.md", decides what Force deletes
        // there: old.md goes and keep.txt stays.
        Assert.False(File.Exists(Path.Combine(b, "old.md")));
        Assert.True(File.Exists(Path.Combine(b, "keep.txt")));
        main.Dispose();
    }
}
