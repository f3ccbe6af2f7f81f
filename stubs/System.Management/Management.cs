// Stand-in for System.Management (WMI), which Mono does not implement. It holds only what CTI1
// calls and answers its two queries from this machine's own files: Win32_Processor's ProcessorId
// from /proc/cpuinfo, Win32_DiskDrive's SerialNumber from /sys/block, else from /etc/machine-id.
namespace System.Management
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class ManagementObject : Dictionary<string, object>
    {
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObjectSearcher
    {
        // The identifying lines of the first processor, on x86 and on Arm.
        private static readonly string[] CpuKeys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };

        private readonly string className;

        /// <summary>
        /// Takes a query of the form "SELECT Property FROM Class".
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            string[] words = queryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            className = words[words.Length - 1];
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            if (className == "Win32_Processor" && File.Exists("/proc/cpuinfo"))
            {
                IEnumerable<string[]> lines = File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim() != "").Select(l => l.Split(':').Select(p => p.Trim()).ToArray());
                string id = string.Join("-", lines.Where(l => l.Length == 2 && CpuKeys.Contains(l[0])).Select(l => l[1]));
                result.Add(new ManagementObject { { "ProcessorId", id } });
            }
            else if (className == "Win32_DiskDrive")
            {
                foreach (string disk in Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block").OrderBy(d => d) : Enumerable.Empty<string>())
                {
                    foreach (string file in new[] { Path.Combine(disk, "serial"), Path.Combine(disk, "device", "serial") }.Where(File.Exists))
                    {
                        result.Add(new ManagementObject { { "SerialNumber", File.ReadAllText(file).Trim() } });
                    }
                }
                if (result.Count == 0 && File.Exists("/etc/machine-id"))
                {
                    result.Add(new ManagementObject { { "SerialNumber", File.ReadAllText("/etc/machine-id").Trim() } });
                }
            }
            return result;
        }
    }
}
