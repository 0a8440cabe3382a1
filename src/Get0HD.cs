using System;
using System.Management;

namespace TExcelBackup
{
    class Get0HD
    {

        /// <summary>
        /// Returns the serial of the first disk that WMI lists (disk 0). A disk without a serial gives
        /// "None". A null Model or InterfaceType throws.
        /// </summary>
        public string Get0HDSerial()
        {
            HardDrive hd = new HardDrive();
            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");

            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                hd.Model = wmi_HD["Model"].ToString();
                hd.Type = wmi_HD["InterfaceType"].ToString();
                if(wmi_HD["SerialNumber"] == null)
                    hd.SerialNo = "None";
                else
                hd.SerialNo = wmi_HD["SerialNumber"].ToString();
                break;
            }

            return hd.SerialNo;
        }

    }
}
