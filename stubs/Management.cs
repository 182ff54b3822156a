// Stand-in for WMI (System.Management), a Windows service; Mono's System.Management throws
// NotImplementedException. It answers the three queries that walk from the USB disk drives to
// their partitions to their logical disks, from the folders of UsbDrives: one drive, one
// partition and one logical disk per folder, whose Caption is the folder's path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Stubs;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private Dictionary<String, object> properties = new Dictionary<String, object>();

        internal ManagementBaseObject(String name, object value)
        {
            this.properties[name] = value;
        }

        public object this[String propertyName]
        {
            get { return this.properties[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(String name, object value) : base(name, value)
        {
        }
    }

    public class ManagementObjectSearcher
    {
        private String query;

        public ManagementObjectSearcher(String queryString)
        {
            this.query = queryString;
        }

        public ManagementObject[] Get()
        {
            if (this.query.StartsWith("SELECT DeviceID FROM Win32_DiskDrive"))
            {
                return UsbDrives.Roots().Select(root => new ManagementObject("DeviceID", root)).ToArray();
            }

            // "ASSOCIATORS OF {Class.DeviceID='id'} WHERE AssocClass = ..." names the object
            // whose associates are asked for. Each drive, partition and logical disk here has
            // the folder's path as its id.
            int start = this.query.IndexOf("DeviceID='") + "DeviceID='".Length;
            String id = this.query.Substring(start, this.query.LastIndexOf("'}") - start);
            if (!Directory.Exists(id))
            {
                return new ManagementObject[0];
            }
            if (this.query.EndsWith("Win32_DiskDriveToDiskPartition"))
            {
                return new ManagementObject[] { new ManagementObject("DeviceID", id) };
            }
            if (this.query.EndsWith("Win32_LogicalDiskToPartition"))
            {
                return new ManagementObject[] { new ManagementObject("Caption", id) };
            }
            throw new NotSupportedException("This stand-in does not answer the query: " + this.query);
        }
    }
}
