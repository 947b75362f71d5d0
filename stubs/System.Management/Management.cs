// A stand-in for WMI (System.Management) off Windows, with only what Form1 calls. It answers
// Win32_PhysicalMedia from the disks under /sys/block, or under WMI_BLOCK_ROOT where that is set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        // One object for each disk folder that has a serial file, in name order; loop devices and
        // other folders without one are skipped.
        public IEnumerable<ManagementObject> Get()
        {
            if (query.IndexOf("Win32_PhysicalMedia", StringComparison.OrdinalIgnoreCase) < 0)
                throw new NotSupportedException("This WMI stand-in answers Win32_PhysicalMedia only: " + query);

            string root = Environment.GetEnvironmentVariable("WMI_BLOCK_ROOT");
            if (string.IsNullOrEmpty(root))
                root = "/sys/block";

            foreach (string disk in Directory.GetDirectories(root).OrderBy(d => Path.GetFileName(d), StringComparer.Ordinal))
            {
                string file = new[] { Path.Combine(disk, "serial"), Path.Combine(disk, "device", "serial") }.FirstOrDefault(File.Exists);
                if (file != null)
                    yield return new ManagementObject(File.ReadAllText(file).TrimEnd('\r', '\n'));
            }
        }
    }

    public class ManagementObject
    {
        private readonly string serialNumber;

        internal ManagementObject(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName != "SerialNumber")
                    throw new KeyNotFoundException("Not found: " + propertyName);
                return serialNumber;
            }
        }
    }
}
