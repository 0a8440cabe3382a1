using System;
using System.Collections;
using System.Management;

namespace TExcelBackup
{
    /// <summary>
    /// Console check that prints the model, interface type and serial of each disk.
    /// </summary>
    class TestProgram
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // declare an array list to contain a list 
            // of hardware
            ArrayList listHD = new ArrayList();
            Hashtable byDeviceID = new Hashtable();

            // retrieve hardware informations 
            // using the Win32_DiskDrive
            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");

            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                HardDrive hd = new HardDrive();
                hd.Model = wmi_HD["Model"].ToString();
                hd.Type = wmi_HD["InterfaceType"].ToString();
                listHD.Add(hd);
                byDeviceID[wmi_HD["DeviceID"]] = hd;
            }

            // retrieve hardware serial no.
            // using the Win32_PhysicalMedia
            searcher =
                new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

            // A PhysicalMedia row goes to the disk whose DeviceID is its Tag; other media are skipped.
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                // get the hard drive from collection
                // using its device id
                HardDrive hd = (HardDrive)byDeviceID[wmi_HD["Tag"]];
                if (hd == null)
                    continue;

                // get the hardware serial no.
                if (wmi_HD["SerialNumber"] == null)
                    hd.SerialNo = "None";
                else
                    hd.SerialNo = wmi_HD["SerialNumber"].ToString();
            }

            // print all the hard drives
            // and their details

            foreach (HardDrive drive in listHD)
            {
                Console.WriteLine("Model\t\t: " + drive.Model);
                Console.WriteLine("Type\t\t: " + drive.Type);
                Console.WriteLine("Serial No.\t: " + drive.SerialNo);
                Console.WriteLine();
            }

            // Waits for Enter so the console output stays visible.
            Console.WriteLine("Press [Enter] to exit...");
            Console.ReadLine();
        }
    }
}
