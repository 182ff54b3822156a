// Stand-in: where the stand-ins for the drive detector and WMI find USB drives. Each folder
// directly under the media folder is one attached USB drive, its root being that folder's path.
// The media folder is the environment variable SPEEDSYNC_MEDIA, else /media, where Linux
// desktops mount USB drives.
using System;
using System.IO;

namespace Stubs
{
    internal static class UsbDrives
    {
        public static String[] Roots()
        {
            String media = Environment.GetEnvironmentVariable("SPEEDSYNC_MEDIA");
            if (String.IsNullOrEmpty(media))
            {
                media = "/media";
            }

            return Directory.Exists(media) ? Directory.GetDirectories(media) : new String[0];
        }
    }
}
