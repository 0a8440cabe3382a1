// Stand-in for WMI (System.Management), which is Windows-only: both disk queries list the disks of
// /sys/block (or of the folder that WMI_SYS_BLOCK names) that have a device/ folder, in name order,
// but Win32_DiskDrive skips optical drives (device/type 5). DeviceID and Tag: the disk's name.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString; }

        public List<ManagementObject> Get()
        {
            string root = Environment.GetEnvironmentVariable("WMI_SYS_BLOCK") ?? "/sys/block";
            return Directory.GetDirectories(root).OrderBy(d => d, StringComparer.Ordinal)
                .Where(d => Directory.Exists(Path.Combine(d, "device")))
                .Where(d => !query.EndsWith("DiskDrive") || ManagementObject.Read(d, "device/type") != "5")
                .Select(d => new ManagementObject(d)).ToList();
        }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string disk)
        {
            properties["DeviceID"] = properties["Tag"] = Path.GetFileName(disk);
            properties["Model"] = Read(disk, "device/model") ?? Path.GetFileName(disk);
            properties["InterfaceType"] = ReadLink(Path.Combine(disk, "device/subsystem"))?.ToUpperInvariant();
            properties["SerialNumber"] = Read(disk, "serial") ?? Read(disk, "device/serial");
        }

        public object this[string propertyName] { get { return properties[propertyName]; } }

        internal static string Read(string disk, string file)
        {
            string path = Path.Combine(disk, file);
            string text = File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            return text.Length > 0 ? text : null;
        }

        // The kernel names a disk's bus by the link device/subsystem (../bus/scsi, ...).
        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        static string ReadLink(string path)
        {
            byte[] buffer = new byte[4096];
            int length = readlink(path, buffer, buffer.Length);
            return length < 0 ? null : Path.GetFileName(Encoding.UTF8.GetString(buffer, 0, length));
        }
    }
}
