/*
 * Keeps two folders in step. A sync lists the matching files under both roots and turns them into
 * relative paths. It then copies each file in the direction that its newer last-write time, or its
 * presence on only one side, calls for. The paths, the pattern and the two checkboxes are read
 * from the application settings on load and written back on each sync and on close. With AutoSync
 * on, the form lives in the tray. It starts a sync when a drive matching a location's root
 * appears, and it can keep two FileSystemWatchers that mirror later changes and renames. Every
 * message goes through status(), which moves onto the UI thread, appends to the status box and
 * rewrites the day's log file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;

namespace SpeedSink
{
    public partial class Main : Form
    {
        /// <summary>
        /// Whole-session log text. Each logged status line is appended here, and the full string is
        /// written out again to the log file every time.
        /// </summary>
        private String log = "";
        /// <summary>
        /// Set by any copy or scan error caught during Sync. The finally block of Sync reads it for
        /// the "with errors" suffix and then clears it, so each run reports only its own errors.
        /// </summary>
        private Boolean hadError = false;
        /// <summary>
        /// Stays true except while an autosync has forced the window into view. deviceWasAttached
        /// sets it to false, so the end of Sync knows to hide the window again, and Sync then
        /// resets it to true.
        /// </summary>
        private Boolean wasVisible = true;
        // Under Mono a change of ShowInTaskbar recreates the window and raises Load again.
        private Boolean loaded = false;
        /// <summary>
        /// The two watchers are created only by Sync, and only when AutoSync and SyncFileChange are
        /// both on. Each new sync disposes the previous pair before replacing it.
        /// </summary>
        private FileSystemWatcher watcherFrom;
        private FileSystemWatcher watcherTo;

        public Main()
        {
            InitializeComponent();
        }

        #region Form Events

        /// <summary>
        /// Restores the UI from the saved settings. With AutoSync on, it then turns the form into a
        /// tray application and may start a sync at once if a watched USB drive is already plugged
        /// in.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            if (loaded) return;
            loaded = true;

            this.txtFrom.Text = Properties.Settings.Default.Path1;
            this.txtTo.Text = Properties.Settings.Default.Path2;
            this.txtPattern.Text = Properties.Settings.Default.Pattern;
            this.chekLocationOne.Checked = Properties.Settings.Default.Path1Check;
            this.chekLocationTwo.Checked = Properties.Settings.Default.Path2Check;

            // Hiding needs ShowInTaskbar, Visible and the deferred Hide together; the tray icon
            // then becomes the only way back to the window.
            if(Properties.Settings.Default.AutoSync)
            {
                this.ShowInTaskbar = false;
                this.Visible = false;
                // Load runs inside Show, which makes the window visible after Load returns, so
                // the window is hidden again once Show is done.
                this.BeginInvoke(new MethodInvoker(this.Hide));

                this.notIcon.Visible = true;

                // Only drive arrivals are handled; deviceAttach filters them down to the two
                // configured locations.
                Dolinay.DriveDetector det = new Dolinay.DriveDetector();
                det.DeviceArrived += new Dolinay.DriveDetectorEventHandler(deviceAttach);

                if(Properties.Settings.Default.CheckOnLoad)
                {
                    String attachedDrive = "";
                    // Trailing slashes are trimmed on both sides so that a location of "E:\"
                    // compares equal to the WMI caption "E:". Only a location that is the root of
                    // a drive can match.
                    String loc1 = txtFrom.Text.TrimEnd(new Char[] { '\\', '/' });
                    String loc2 = txtTo.Text.TrimEnd(new Char[] { '\\', '/' });
                    // The first USB volume matching either location wins, and only that one drive
                    // is synced.
                    foreach(String drive in GetUSBDevices())
                    {
                        var drv = drive.TrimEnd(new Char[] { '\\', '/' });

                        System.Console.WriteLine(drv);
                        System.Console.WriteLine(loc1);
                        System.Console.WriteLine(loc2);

                        if(drv == loc1 || drv == loc2)
                        {
                            attachedDrive = drive;
                            break;
                        }
                    }

                    // An empty string means no USB volume matched, so no sync runs at load.
                    if(attachedDrive != "")
                    {
                        deviceWasAttached(attachedDrive);
                    }
                }
            }
        }
        #endregion

        #region Automatic Functions

        /// <summary>
        /// Raised for every drive that arrives. The drive string and both locations are trimmed of
        /// trailing separators; for example, "F:\" becomes "F:" and matches a location typed as
        /// "F:" or "F:/".
        /// </summary>
        private void deviceAttach(object sender, Dolinay.DriveDetectorEventArgs e)
        {
            var drv = e.Drive.TrimEnd(new Char[] { '\\', '/' });
            var loc1 = txtFrom.Text.TrimEnd(new Char[] { '\\', '/' });
            var loc2 = txtTo.Text.TrimEnd(new Char[] { '\\', '/' });
            if(loc1 == drv || loc2 == drv)
            {
                deviceWasAttached(e.Drive);
            }
        }

        /// <summary>
        /// Starts an autosync for a matched drive. If ShowWhileSync is on, it first brings the
        /// window into view and marks it with wasVisible, so the end of Sync hides it again.
        /// </summary>
        private void deviceWasAttached(String drive)
        {
            if(Properties.Settings.Default.ShowWhileSync)
            {
                this.ShowInTaskbar = true;
                this.Visible = true;
                notIcon.Text = "Hide SpeedSync";
                showHideItem.Text = "Hide SpeedSync";
                wasVisible = false;
            }

            status("Performing autosync...", "", true);

            // drive[0] is the first character of the drive string, which for a caption such as
            // "E:" is the drive letter. The tip stays for two seconds.
            notIcon.ShowBalloonTip(2 * 1000, "Starting Autosync", String.Format("I am now starting the autosync on location '{0}'. To stop the sync, click here.", drive[0].ToString()), ToolTipIcon.Info);

            // Goes through btnSync_Click so that the Multithreading setting decides which thread
            // runs the sync.
            btnSync_Click(new object(), new EventArgs());
        }

        #endregion

        #region Sync

        private void btnSync_Click(object sender, EventArgs e)
        {
            // When multithreading is on, Sync runs on a worker thread, and status and window
            // updates reach the UI through Invoke.
            if (Properties.Settings.Default.Multithreading)
            {
                System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(Sync));
                thread.Start();
            }
            else
            {
                Sync();
            }
        }

        /// <summary>
        /// Runs one full two-way pass: save the settings, validate the paths, scan both roots,
        /// classify the files by relative path, copy, and report the elapsed time. It then sets up
        /// the watchers when AutoSync and SyncFileChange are on.
        /// </summary>
        public void Sync()
        {
            status("Starting sync between '" + this.txtFrom.Text + "' and '" + this.txtTo.Text + "'...", "", true);

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            try
            {
                // The settings are saved before validation, so even entries that fail the checks
                // below are kept for the next start.
                Properties.Settings.Default.Path1 = this.txtFrom.Text;
                Properties.Settings.Default.Path2 = this.txtTo.Text;
                Properties.Settings.Default.Pattern = this.txtPattern.Text;
                Properties.Settings.Default.Path1Check = this.chekLocationOne.Checked;
                Properties.Settings.Default.Path2Check = this.chekLocationTwo.Checked;
                Properties.Settings.Default.Save();

                // Each check throws a plain Exception. The outer catch shows it as an error, marks
                // hadError and skips the scan; the finally block still runs.
                if (this.txtFrom.Text.Trim() == "")
                {
                    throw new Exception("Please enter a path in Location 1.");
                }
                if (this.txtTo.Text.Trim() == "")
                {
                    throw new Exception("Please enter a path in Location 2.");
                }
                if (this.txtFrom.Text.Length > 248)
                {
                    throw new Exception(String.Format("The path '{0}' is too long. Please enter a path below 248 characters.", this.txtFrom.Text));
                }
                if (this.txtTo.Text.Length > 248)
                {
                    throw new Exception(String.Format("The path '{0}' is too long. Please enter a path below 248 characters.", this.txtTo.Text));
                }

                // patterns[0] filters Location 1 and patterns[1] filters Location 2. For example,
                // "*.txt|*.doc" scans only .txt files in Location 1 and only .doc files in
                // Location 2.
                String[] patterns = this.getPatterns(this.txtPattern.Text, '|');

                this.status("Scanning for files in '" + this.txtFrom.Text + "'...", "", true);
                List<String> locOne = this.getFileList(this.txtFrom.Text, patterns[0]);
                this.status("Scanning for files in '" + this.txtTo.Text + "'...", "", true);
                List<String> locTwo = this.getFileList(this.txtTo.Text, patterns[1]);

                // The copies let the loops below replace entries while iterating the originals.
                // Each absolute path is removed and its relative form is appended, so the order is
                // kept and the two lists become comparable. For example, "C:\A\sub\x.txt" under
                // root "C:\A" becomes "sub\x.txt".
                List<String> tempFL = new List<String>(locOne);
                List<String> tempFR = new List<String>(locTwo);
                var same = new List<String>();
                var add = new List<String>();
                var remove = new List<String>();

                foreach (String file in locOne)
                {
                    tempFL.Remove(file);
                    tempFL.Add(this.GetRelativePath(file, this.txtFrom.Text));
                }

                foreach (String file in locTwo)
                {
                    tempFR.Remove(file);
                    tempFR.Add(this.GetRelativePath(file, this.txtTo.Text));
                }

                locOne = tempFL;
                locTwo = tempFR;

                // A file found under both roots is moved into "same", and a file found only in
                // Location 1 goes into "add". Matching entries are removed from locTwo as they
                // are found, so whatever remains afterwards exists only in Location 2. Matching
                // uses List.Contains, which is an ordinal, case-sensitive string compare.
                foreach (String file in locOne)
                {
                    if (locTwo.Contains(file))
                    {
                        same.Add(file);
                        locTwo.Remove(file);
                    }
                    else
                    {
                        add.Add(file);
                    }
                }

                // Worked example: if Location 1 has {a, b} and Location 2 has {b, c}, then same =
                // {b}, add = {a} and remove = {c}. The "remove" list holds the files that exist
                // only in Location 2.
                remove = locTwo;

                foreach (String file in same)
                {
                    // Path.Combine joins the root and the relative path, so the same relative name
                    // addresses the file on both sides.
                    String sourceLoc = Path.Combine(this.txtFrom.Text, file);
                    String destinationLoc = Path.Combine(this.txtTo.Text, file);

                    DateTime lastModifiedSource = File.GetLastWriteTime(sourceLoc);
                    DateTime lastModifiedDestination = File.GetLastWriteTime(destinationLoc);

                    // The newer last-write time wins in either direction, and equal times copy
                    // nothing. When an UnauthorizedAccessException is thrown, only that file is
                    // skipped, and an IOException, such as a locked file, is shown as an error;
                    // either way the loop moves on to the next one.
                    if (lastModifiedSource.CompareTo(lastModifiedDestination) > 0)
                    {
                        try
                        {
                            this.status("Copying and replacing '" + file + "'");
                            File.Copy(sourceLoc, destinationLoc, true);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            continue;
                        }
                        catch (IOException e)
                        {
                            this.status("Error: " + e.Message, e.ToString(), true);
                            hadError = true;
                        }
                    }
                    else if (lastModifiedSource.CompareTo(lastModifiedDestination) < 0)
                    {
                        try
                        {
                            this.status("Copying and replacing '" + file + "'");
                            File.Copy(destinationLoc, sourceLoc, true);
                        }
                        catch (UnauthorizedAccessException)
                        {

                        }
                        catch (IOException e)
                        {
                            this.status("Error: " + e.Message, e.ToString(), true);
                            hadError = true;
                        }
                    }
                }

                // Files only in Location 1 are copied into Location 2 unless the Location 2
                // checkbox is ticked, so that checkbox stops new files from being added there. The
                // copy does not overwrite an existing file.
                foreach (String file in add)
                {
                    String sourceLoc = Path.Combine(this.txtFrom.Text, file);
                    String destinationLoc = Path.Combine(this.txtTo.Text, file);

                    // Both parent folders are created first so that a file in a subfolder missing
                    // on the target side can be copied; the source side already exists.
                    CreateDirectory(new DirectoryInfo(Path.GetDirectoryName(sourceLoc)));
                    CreateDirectory(new DirectoryInfo(Path.GetDirectoryName(destinationLoc)));

                    try
                    {
                        if (!this.chekLocationTwo.Checked)
                        {
                            this.status("Copying '" + file + "'");
                            File.Copy(sourceLoc, destinationLoc);
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {

                    }
                    catch (IOException e)
                    {
                        this.status("Error: " + e.Message, e.ToString(), true);
                        hadError = true;
                    }
                }

                // Files only in Location 2 are copied back into Location 1 unless the Location 1
                // checkbox is ticked. In neither direction is anything deleted.
                foreach (String file in remove)
                {
                    String sourceLoc = Path.Combine(this.txtFrom.Text, file);
                    String destinationLoc = Path.Combine(this.txtTo.Text, file);

                    CreateDirectory(new DirectoryInfo(Path.GetDirectoryName(sourceLoc)));
                    CreateDirectory(new DirectoryInfo(Path.GetDirectoryName(destinationLoc)));

                    try
                    {
                        if (!this.chekLocationOne.Checked)
                        {
                            this.status("Copying '" + file + "'");
                            File.Copy(destinationLoc, sourceLoc);
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {

                    }
                    catch (IOException e)
                    {
                        this.status("Error: " + e.Message, e.ToString(), true);
                        hadError = true;
                    }
                }
            }
            catch (Exception e)
            {
                this.status("Error: " + e.Message, e.ToString(), true);
                hadError = true;
            }
            finally
            {
                // TotalSeconds is reported unrounded, for example "Done (1.2345678s)".
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;
                String withError = "";
                if (hadError) withError = " with errors";
                // The flag is cleared before the next run can start, so a later sync does not
                // inherit this run's errors.
                hadError = false;
                this.status("Done" + withError + " (" + ts.TotalSeconds + "s)", "", true);

                // The window and the tray are changed on the form's thread, as status() does.
                this.Invoke(new MethodInvoker(delegate
                {
                    // The window is hidden again only when an autosync showed it. A sync started
                    // while the window was already open leaves it open.
                    if (Properties.Settings.Default.AutoSync && !wasVisible)
                    {
                        this.ShowInTaskbar = false;
                        this.Visible = false;
                        notIcon.Text = "Show SpeedSync";
                        showHideItem.Text = "Show SpeedSync";
                    }

                    wasVisible = true;

                    if (Properties.Settings.Default.AutoSync)
                    {
                        notIcon.ShowBalloonTip(2 * 1000, "Autosync Complete", "The autosync has completed.", ToolTipIcon.Info);
                    }
                }));
            }

            // Every sync that runs with these settings replaces the two watchers of the sync
            // before it. A location that does not exist is not watched.
            if (Properties.Settings.Default.AutoSync && Properties.Settings.Default.SyncFileChange && Directory.Exists(this.txtFrom.Text) && Directory.Exists(this.txtTo.Text))
            {
                if (watcherFrom != null) watcherFrom.Dispose();
                if (watcherTo != null) watcherTo.Dispose();
                watcherFrom = new FileSystemWatcher();
                watcherTo = new FileSystemWatcher();

                // Both watchers cover every subfolder under their root and fire on writes, access
                // times, and file or folder renames.
                watcherFrom.Path = this.txtFrom.Text;
                watcherTo.Path = this.txtTo.Text;

                watcherFrom.IncludeSubdirectories = true;
                watcherTo.IncludeSubdirectories = true;

                watcherFrom.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
                watcherTo.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;

                // FileSystemWatcher.Filter takes the same side-specific pattern that the scan
                // used, with "*" standing in for an empty pattern.
                var pat = this.txtPattern.Text;
                if (pat == "") pat = "*";
                var pat2 = this.txtPattern.Text;
                if (pat2 == "") pat2 = "*";
                pat = this.getPatterns(pat, '|')[0];
                pat2 = this.getPatterns(pat2, '|')[1];

                watcherFrom.Filter = pat;
                watcherTo.Filter = pat2;

                watcherFrom.Changed += new FileSystemEventHandler(LocOneChanged);
                watcherTo.Changed += new FileSystemEventHandler(LocTwoChanged);

                watcherFrom.Created += new FileSystemEventHandler(LocOneChanged);
                watcherTo.Created += new FileSystemEventHandler(LocTwoChanged);

                watcherFrom.Renamed += new RenamedEventHandler(LocOneRenamed);
                watcherTo.Renamed += new RenamedEventHandler(LocTwoRenamed);

                // Setting SynchronizingObject to the form delivers the watcher events on the UI
                // thread, so the handlers can touch controls directly.
                watcherFrom.SynchronizingObject = this;
                watcherTo.SynchronizingObject = this;

                watcherFrom.EnableRaisingEvents = true;
                watcherTo.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// The watcher handlers copy or rename the changed file on the other side, on the form's
        /// thread. Any failure, such as the file still being locked, is ignored.
        /// </summary>
        public void LocOneChanged(object source, FileSystemEventArgs e)
        {
            try
            {
                var displayWhileSyncing = Properties.Settings.Default.ShowWhileSync;
                Boolean wasShown = false;

                if (displayWhileSyncing && !this.Visible)
                {
                    this.Show();
                    wasShown = true;
                }

                // Relative paths are taken against Location 1 and reused under Location 2, the
                // same mapping that Sync uses.
                String file = this.GetRelativePath(e.FullPath, this.txtFrom.Text);

                // As in Sync, only a newer file replaces the other side's copy, so the copy
                // does not come back through the other watcher.
                if (File.GetLastWriteTime(e.FullPath) > File.GetLastWriteTime(Path.Combine(this.txtTo.Text, file)))
                {
                    this.status("Copying '" + file + "'");
                    // When the other side's copy is missing, File.GetLastWriteTime returns its
                    // 1601 placeholder time, so a new file always counts as newer and is copied.
                    if (Directory.Exists(this.txtTo.Text)) CreateDirectory(new DirectoryInfo(Path.GetDirectoryName(Path.Combine(this.txtTo.Text, file))));
                    File.Copy(e.FullPath, Path.Combine(this.txtTo.Text, file), true);
                }

                // The window is hidden again only if this handler showed it.
                if (displayWhileSyncing)
                {
                    if (wasShown)
                    {
                        this.Hide();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies a rename made in Location 1 to the file with the old relative name in Location
        /// 2. If that file is missing there, File.Move throws and the catch ignores it.
        /// </summary>
        public void LocOneRenamed(object source, RenamedEventArgs e)
        {
            try
            {
                var displayWhileSyncing = Properties.Settings.Default.ShowWhileSync;
                Boolean wasShown = false;

                if (displayWhileSyncing && !this.Visible)
                {
                    this.Show();
                    wasShown = true;
                }

                String newFile = this.GetRelativePath(e.FullPath, this.txtFrom.Text);
                String oldFile = this.GetRelativePath(e.OldFullPath, this.txtFrom.Text);

                this.status("Renaming '" + oldFile + "' to '" + newFile + "'");
                File.Move(Path.Combine(this.txtTo.Text, oldFile), Path.Combine(this.txtTo.Text, newFile));

                if (displayWhileSyncing)
                {
                    if (wasShown)
                    {
                        this.Hide();
                    }
                }
            }
            catch (Exception) { }
        }

        public void LocTwoChanged(object source, FileSystemEventArgs e)
        {
            try
            {
                var displayWhileSyncing = Properties.Settings.Default.ShowWhileSync;
                Boolean wasShown = false;

                if (displayWhileSyncing && !this.Visible)
                {
                    this.Show();
                    wasShown = true;
                }

                // Mirror of LocOneChanged: paths are relative to Location 2, and copies go into
                // Location 1.
                String file = this.GetRelativePath(e.FullPath, this.txtTo.Text);

                // As in Sync, only a newer file replaces the other side's copy, so the copy
                // does not come back through the other watcher.
                if (File.GetLastWriteTime(e.FullPath) > File.GetLastWriteTime(Path.Combine(this.txtFrom.Text, file)))
                {
                    this.status("Copying '" + file + "'");
                    if (Directory.Exists(this.txtFrom.Text)) CreateDirectory(new DirectoryInfo(Path.GetDirectoryName(Path.Combine(this.txtFrom.Text, file))));
                    File.Copy(e.FullPath, Path.Combine(this.txtFrom.Text, file), true);
                }

                if (displayWhileSyncing)
                {
                    if (wasShown)
                    {
                        this.Hide();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirror of LocOneRenamed: renames made in Location 2 are repeated in Location 1.
        /// </summary>
        public void LocTwoRenamed(object source, RenamedEventArgs e)
        {
            try
            {
                var displayWhileSyncing = Properties.Settings.Default.ShowWhileSync;
                Boolean wasShown = false;

                if (displayWhileSyncing && !this.Visible)
                {
                    this.Show();
                    wasShown = true;
                }

                String newFile = this.GetRelativePath(e.FullPath, this.txtTo.Text);
                String oldFile = this.GetRelativePath(e.OldFullPath, this.txtTo.Text);

                this.status("Renaming '" + oldFile + "' to '" + newFile + "'");
                File.Move(Path.Combine(this.txtFrom.Text, oldFile), Path.Combine(this.txtFrom.Text, newFile));

                if (displayWhileSyncing)
                {
                    if (wasShown)
                    {
                        this.Hide();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a path relative to startPath by comparing leading segments without regard to
        /// case. For full "C:\Data\sub\a.txt" and start "C:\Data\", the segments are [C:, Data,
        /// sub, a.txt] and [C:, Data]. The index stops at 2, no ".." is added, and the result is
        /// "sub\a.txt".
        /// </summary>
        private String GetRelativePath(String fullPath, String startPath)
        {
            fullPath = Path.GetFullPath(fullPath);
            startPath = Path.GetFullPath(startPath);
            // The start path is trimmed of trailing separators so that a root with a trailing
            // backslash splits the same way as one without. The full path is not trimmed, because
            // its last segment is the file name.
            var startPathDirectories = startPath.TrimEnd(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
            var fullPathParts = fullPath.Split(Path.DirectorySeparatorChar);
            int index = 0;
            for (; index < startPathDirectories.Length; index++)
            {
                // The loop stops at the first segment that differs, or when the full path runs out
                // of segments.
                if (index >= fullPathParts.Length || !startPathDirectories[index].Equals(fullPathParts[index], StringComparison.InvariantCultureIgnoreCase))
                    break;
            }
            // With no common first segment, as on another drive, the absolute path is returned
            // unchanged.
            if (index == 0)
                return fullPath;
            var relPath = new StringBuilder();
            // One ".." is added for each start segment left unmatched, which climbs out of the
            // part that is not shared.
            for (int i = index; i < startPathDirectories.Length; i++)
                relPath.Append(".." + Path.DirectorySeparatorChar);

            for (int i = index; i < fullPathParts.Length; i++)
            {
                relPath.Append(fullPathParts[i] + Path.DirectorySeparatorChar);
            }

            // Removes the separator appended after the final segment.
            relPath.Length--;

            return relPath.ToString();
        }

        /// <summary>
        /// Creates a directory after recursively creating any missing parents. Any failure is
        /// swallowed, so callers learn of it only when a later copy fails.
        /// </summary>
        private void CreateDirectory(DirectoryInfo directory)
        {
            try
            {
                if (!directory.Parent.Exists)
                {
                    CreateDirectory(directory.Parent);
                }
                directory.Create();
            }
            catch (Exception) { }
        }

        #endregion

        #region Form Control Events

        /// <summary>
        /// Convenience overloads: a plain message with no log-only detail and no force, so it is
        /// shown only if DisplayStatus is on and logged only if LogStatus is on.
        /// </summary>
        private void status(String text)
        {
            this.status(text, "");
        }

        private void status(String text, String onlyLog)
        {
            this.status(text, onlyLog, false);
        }

        private delegate void SetTextCallback(string text, string onlyLog, bool force);

        /// <summary>
        /// Posts itself back onto the UI thread with the same arguments when called from a worker.
        /// force makes the message appear and be logged whatever the settings say. onlyLog, such as
        /// an exception's full text, goes to the log file but never to the status box.
        /// </summary>
        private void status(String text, String onlyLog, Boolean force)
        {
            if (txtStatus.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(status);
                this.Invoke(d, new object[] { text, onlyLog, force });
            }
            else
            {
                if (Properties.Settings.Default.DisplayStatus || force)
                {
                    // The caret is moved to the end and scrolled to, so the newest line stays
                    // visible.
                    this.txtStatus.Text = this.txtStatus.Text + "[" + this.formattedDateTime() + "] " + text + "\r\n";
                    this.txtStatus.SelectionStart = this.txtStatus.Text.Length;
                    this.txtStatus.ScrollToCaret();
                }

                if (Properties.Settings.Default.LogStatus || force)
                {
                    this.log = this.log + "[" + this.formattedDateTime() + "] " + text + "\r\n";

                    if (onlyLog != "")
                    {
                        this.log = this.log + "[" + this.formattedDateTime() + "] " + onlyLog + "\r\n";
                    }

                    // The logs folder sits next to the executable. The file name is the short date
                    // with '/' replaced by '_', so each day gets its own file, overwritten with
                    // the whole session log on every call.
                    CreateDirectory(new DirectoryInfo(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "logs")));
                    File.WriteAllText(Path.GetDirectoryName(Application.ExecutablePath) + "/logs/" + DateTime.Now.ToShortDateString().Replace("/", "_") + ".log", this.log);
                }
            }
        }

        /// <summary>
        /// Returns the current time zero-padded to two digits in each part; for example, 9:05:03
        /// becomes "09:05:03".
        /// </summary>
        private String formattedDateTime()
        {
            String hour = DateTime.Now.Hour.ToString();
            String min = DateTime.Now.Minute.ToString();
            String sec = DateTime.Now.Second.ToString();

            if (hour.Length <= 1) hour = "0" + hour;
            if (min.Length <= 1) min = "0" + min;
            if (sec.Length <= 1) sec = "0" + sec;

            return hour + ":" + min + ":" + sec;
        }

        /// <summary>
        /// Both browse buttons share one folder dialog and reset its description before showing it.
        /// Cancelling leaves the text box as it was.
        /// </summary>
        private void btnBrowseOne_Click(object sender, EventArgs e)
        {
            folBrowse.Description = "Select a folder to use for the first location.";
            if (folBrowse.ShowDialog() == DialogResult.OK)
            {
                this.txtFrom.Text = folBrowse.SelectedPath;
            }
        }

        private void btnBrowseTwo_Click(object sender, EventArgs e)
        {
            folBrowse.Description = "Select a folder to use for the second location.";
            if (folBrowse.ShowDialog() == DialogResult.OK)
            {
                this.txtTo.Text = folBrowse.SelectedPath;
            }
        }

        /// <summary>
        /// Opens the More dialog with the pattern already split per location and passes this form
        /// so the dialog can reach its public controls.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            More more = new More(this);

            var pats = this.getPatterns(this.txtPattern.Text, '|');
            more.txtLocationOne.Text = pats[0];
            more.txtLocationTwo.Text = pats[1];

            more.ShowDialog();
        }

        /// <summary>
        /// Splits a pattern on the separator. For "a|b" it returns ["a", "b"], and text without the
        /// separator is used for both locations, so "*.txt" gives ["*.txt", "*.txt"]. Empty text
        /// gives two empty strings, which getFileList treats as "*".
        /// </summary>
        private String[] getPatterns(String text, char split)
        {
            String[] arr = new String[2];

            if (text.IndexOf(split) != -1)
            {
                arr = text.Split(split);
            }
            else
            {
                arr[0] = text;
                arr[1] = text;
            }

            return arr;
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            Options options = new Options();
            options.ShowDialog();
        }

        /// <summary>
        /// Saves the UI to the settings the same way Sync does. With AutoSync on, closing only
        /// hides the window to the tray and cancels the close.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Path1 = this.txtFrom.Text;
            Properties.Settings.Default.Path2 = this.txtTo.Text;
            Properties.Settings.Default.Pattern = this.txtPattern.Text;
            Properties.Settings.Default.Path1Check = this.chekLocationOne.Checked;
            Properties.Settings.Default.Path2Check = this.chekLocationTwo.Checked;
            Properties.Settings.Default.Save();

            if(Properties.Settings.Default.AutoSync)
            {
                this.ShowInTaskbar = false;
                this.Visible = false;
                notIcon.Text = "Show SpeedSync";
                showHideItem.Text = "Show SpeedSync";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only the left button toggles the window here; the right button opens the context menu
        /// set up on the icon.
        /// </summary>
        private void notIcon_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {

                if(!this.Visible)
                {
                    // The tray tooltip and the menu item text are always changed together, so they
                    // name the next action.
                    this.ShowInTaskbar = true;
                    this.Visible = true;
                    notIcon.Text = "Hide SpeedSync";
                    showHideItem.Text = "Hide SpeedSync";
                }
                else
                {
                    this.ShowInTaskbar = false;
                    this.Visible = false;
                    notIcon.Text = "Show SpeedSync";
                    showHideItem.Text = "Show SpeedSync";
                }
            }
        }

        private void showHideItem_Click(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.ShowInTaskbar = true;
                this.Visible = true;
                notIcon.Text = "Hide SpeedSync";
                showHideItem.Text = "Hide SpeedSync";
            }
            else
            {
                this.ShowInTaskbar = false;
                this.Visible = false;
                notIcon.Text = "Show SpeedSync";
                showHideItem.Text = "Show SpeedSync";
            }
        }

        /// <summary>
        /// Runs a normal sync through btnSync_Click, honouring the Multithreading setting.
        /// </summary>
        private void forceSyncItem_Click(object sender, EventArgs e)
        {
            this.btnSync_Click(new object(), new EventArgs());
        }

        #endregion

        #region USB Utilities

        /// <summary>
        /// Walks WMI from USB disk drives to their partitions and then to their logical disks,
        /// collecting each volume caption, such as "E:". A drive with several partitions yields
        /// several captions.
        /// </summary>
        private List<String> GetUSBDevices()
        {
            List<String> devices = new List<String>();

            ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher("SELECT DeviceID FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            foreach (ManagementObject usbDrive in objectSearcher.Get())
            {
                ManagementObjectSearcher partitionSearcher = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + usbDrive["DeviceID"].ToString() + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition");
                foreach (ManagementBaseObject part in partitionSearcher.Get())
                {
                    ManagementObjectSearcher driveSearcher = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + part["DeviceID"].ToString() + "'} WHERE AssocClass = Win32_LogicalDiskToPartition");
                    foreach (ManagementBaseObject drive in driveSearcher.Get())
                    {
                        devices.Add(drive["Caption"].ToString());
                    }
                }
            }

            return devices;
        }

        #endregion

        /// <summary>
        /// After confirmation, deletes every file in Location 2 that matches its pattern, in all
        /// subfolders, leaving the folders themselves. The sync then copies Location 1's files back
        /// in. The sync at the end runs whichever button is chosen.
        /// </summary>
        private void btnForce_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Are you sure you want to do this?\nAll files in Location 2 will be deleted and replaced by all files in Location 1!", "SpeedSync", MessageBoxButtons.YesNo);

            if(result == DialogResult.Yes)
            {
                // Index 1 picks the Location 2 pattern, the same one Sync uses for that side.
                var files = getFileList(txtTo.Text, this.getPatterns(this.txtPattern.Text, '|')[1]);

                foreach(var file in files)
                {
                    this.status("Deleting '" + GetRelativePath(file, txtTo.Text) + "'");
                    File.Delete(file);
                }
            }

            this.btnSync_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// getFileList recurses into subfolders with the pattern passed in, or "*" when it is
        /// empty, so every level of the path is filtered with it. A missing path, an IO error or an
        /// invalid path name is rethrown as an Exception with a readable message. A path that is
        /// too long, or any other error, silently returns whatever had been collected so far.
        /// </summary>
        private List<String> getFileList(String path, String pattern)
        {
            List<String> ret = new List<String>();
            // The default "*" makes an empty pattern match every file.
            if (pattern == "") pattern = "*";

            try
            {
                foreach (String file in Directory.GetFiles(path, pattern))
                {
                    ret.Add(file);
                    this.status("Found file '" + file + "'");

                }

                // Every subfolder is entered whatever the pattern is; only files are filtered.
                foreach (String folder in Directory.GetDirectories(path))
                {
                    foreach (String file in getFileList(folder, pattern))
                    {
                        this.status("Found file '" + file + "'");
                        ret.Add(file);

                    }
                }
            }
            catch (DirectoryNotFoundException)
            {
                // A missing root, or a folder removed during the scan, becomes a message that
                // Sync's outer catch shows as an error.
                throw new Exception(String.Format("The path '{0}' does not exist. Please enter a valid path.", path));
            }
            catch (PathTooLongException) { }
            catch (System.IO.IOException e2)
            {
                throw new Exception(String.Format("Unknown file error: {0}", e2.Message));
            }
            catch (ArgumentException e2)
            {
                throw new Exception(String.Format("There was an error with the path name: {0}", e2.Message));
            }
            catch (Exception) { }

            return ret;
        }
    }
}
