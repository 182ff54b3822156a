// Stand-in for the third-party Dolinay.DriveDetector, which listens for the Windows messages
// that tell of an arriving drive. No such message exists here: this one looks at the folders
// of UsbDrives about once a second, on the window's thread, and raises DeviceArrived for each
// drive that appeared since the last look.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Stubs;

namespace Dolinay
{
    public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);

    public class DriveDetectorEventArgs : EventArgs
    {
        /// <summary>
        /// The root of the drive that arrived, with a trailing separator, as "E:\" is on Windows.
        /// </summary>
        public String Drive;
    }

    public class DriveDetector
    {
        public event DriveDetectorEventHandler DeviceArrived;

        private List<String> known;
        private Timer timer = new Timer();

        public DriveDetector()
        {
            this.known = new List<String>(UsbDrives.Roots());
            this.timer.Interval = 1000;
            this.timer.Tick += new EventHandler(this.Look);
            this.timer.Start();
        }

        private void Look(object sender, EventArgs e)
        {
            String[] roots = UsbDrives.Roots();
            foreach (String root in roots)
            {
                if (!this.known.Contains(root) && this.DeviceArrived != null)
                {
                    this.DeviceArrived(this, new DriveDetectorEventArgs { Drive = root + Path.DirectorySeparatorChar });
                }
            }
            this.known = new List<String>(roots);
        }
    }
}
