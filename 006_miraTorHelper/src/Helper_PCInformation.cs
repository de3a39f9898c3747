/*
 * Reads identifiers for the local processor and disk. On Windows NT it uses WMI queries; on other
 * systems it reads Linux procfs and sysfs files. On Linux the CPU value is rebuilt from
 * /proc/cpuinfo fields into the bit layout of the CPUID signature, prefixed with the vendor
 * string. WMI lookups and the disk scan give an empty string when nothing is found.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;

namespace miraTor.Helper
{
    /// <summary>
    /// 本机硬件信息:处理器标识、硬盘标识
    /// Windows 下取 WMI(Win32_Processor.ProcessorId、Win32_DiskDrive.SerialNumber),
    /// 其它系统(Mono)取 /proc/cpuinfo 与 /sys/block
    /// </summary>
    public class Helper_PCInformation
    {
        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        #region 处理器标识
        /// <summary>
        /// 处理器标识:Windows 为 ProcessorId;其它系统为厂商名 + CPUID 签名(即 ProcessorId 的低8位)
        /// </summary>
        public string CpuID
        {
            get
            {
                if (IsWindows) { return GetWmiValue("select ProcessorId from Win32_Processor", "ProcessorId"); }

                string vVendor = "", vFamily = "0", vModel = "0", vStepping = "0";
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    int i = line.IndexOf(':');
                    // A line without a colon is the blank line between processor blocks. Once a
                    // vendor has been seen the loop stops there, so only the first processor's
                    // fields are kept.
                    if (i < 0) { if (vVendor.Length > 0) break; else continue; }    //只取第一个处理器
                    string name = line.Substring(0, i).Trim(), value = line.Substring(i + 1).Trim();
                    if (name == "vendor_id") vVendor = value;
                    else if (name == "cpu family") vFamily = value;
                    else if (name == "model") vModel = value;
                    else if (name == "stepping") vStepping = value;
                }

                // A field that is missing keeps its default of "0"; a non-numeric value makes
                // int.Parse throw.
                int family = int.Parse(vFamily), model = int.Parse(vModel), stepping = int.Parse(vStepping);
                int baseFamily = family > 15 ? 15 : family;
                // Bits 0-3 hold stepping, 4-7 the low model bits, 8-11 the family up to 15, 16-19
                // the high model bits and 20-27 the family above 15. Example: family 6, model 158
                // (0x9E), stepping 10 give 0xA | 0xE0 | 0x600 | 0x90000 = "000906EA".
                int signature = (stepping & 0xF) | ((model & 0xF) << 4) | (baseFamily << 8) | ((model >> 4) << 16) | ((family - baseFamily) << 20);
                return vVendor + signature.ToString("X8");
            }
        }
        #endregion

        #region 硬盘标识
        /// <summary>
        /// 硬盘标识:第一块硬盘的序列号(/sys/block 下没有序列号时取型号)
        /// </summary>
        public string DiskID
        {
            get
            {
                if (IsWindows) { return GetWmiValue("select SerialNumber from Win32_DiskDrive", "SerialNumber"); }

                // Names starting with these Linux prefixes are skipped: loop, RAM, zram,
                // device-mapper, optical and software RAID devices.
                string[] vSkip = { "loop", "ram", "zram", "dm-", "sr", "md" };
                // Directories are sorted by path, so the first disk is the alphabetically first
                // name: nvme0n1 comes before sda.
                foreach (string dir in Directory.GetDirectories("/sys/block").OrderBy(d => d))
                {
                    string vName = Path.GetFileName(dir);
                    if (vSkip.Any(s => vName.StartsWith(s))) continue;
                    // The files are tried in this order and the first non-empty text is returned,
                    // so the model is used only when both serial files are absent or empty.
                    foreach (string file in new[] { "serial", "device/serial", "device/model" })
                    {
                        string path = Path.Combine(dir, file);
                        if (File.Exists(path))
                        {
                            string value = File.ReadAllText(path).Trim();
                            if (value.Length > 0) return value;
                        }
                    }
                }
                return "";
            }
        }
        #endregion

        private static string GetWmiValue(string query, string property)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            {
                // The first instance with a non-null value wins, so with several processors or
                // disks only one value is returned.
                foreach (ManagementObject mo in searcher.Get())
                {
                    object value = mo[property];
                    if (value != null) return value.ToString().Trim();
                }
            }
            return "";
        }
    }
}
