/*
 * Tests the disk queries against the WMI stub. Disks writes fake block-device folders and points
 * WMI_SYS_BLOCK at them. The assembly attribute turns off parallel runs, because that variable and
 * the settings are shared by the whole process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TExcelBackup.Tests
{
    public class DiskTests
    {
        // Lays out a disk for each serial (null: none) where the WMI stand-in reads them.
        internal static string Disks(params string[] serials)
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            for (int i = 0; i < serials.Length; i++)
            {
                string device = Directory.CreateDirectory(Path.Combine(root, "sd" + i, "device")).FullName;
                File.WriteAllText(Path.Combine(device, "model"), "Disk " + i);
                // A null serial writes no file, which the stub reads as no serial; the stub also
                // trims the trailing newline.
                if (serials[i] != null)
                    File.WriteAllText(Path.Combine(device, "serial"), serials[i] + "\n");
                // The stub upper-cases the link's last part into the interface type SCSI.
                Process.Start("ln", "-s ../../bus/scsi " + Path.Combine(device, "subsystem")).WaitForExit();
            }
            Environment.SetEnvironmentVariable("WMI_SYS_BLOCK", root);
            return root;
        }

        [Fact]
        public void ConsoleCheckPrintsEachDiskAndWaitsForEnter()
        {
            string root = Disks("S1_A", null, null);
            // The third is an optical drive: physical media but no disk drive.
            File.WriteAllText(Path.Combine(root, "sd2", "device", "type"), "5");
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            StringReader input = new StringReader("\n");
            Console.SetIn(input);

            TestProgram.Main(new string[0]);

            // Only two disks are listed, because the disk drive query skips the optical one; a
            // disk with no serial prints None.
            Assert.Equal("Model\t\t: Disk 0\nType\t\t: SCSI\nSerial No.\t: S1_A\n\nModel\t\t: Disk 1\nType\t\t: SCSI\n" +
                "Serial No.\t: None\n\nPress [Enter] to exit...\n", output.ToString().Replace("\r", ""));
            // All input was read, so Main waited for the single Enter.
            Assert.Equal(-1, input.Peek());
        }

        [Fact]
        public void Get0HDSerialGivesDiskZerosSerialOrNone()
        {
            Disks("FIRST", "SECOND");
            Assert.Equal("FIRST", new Get0HD().Get0HDSerial());
            Disks(null, "SECOND");
            // Disk 0 has no serial here, so the result is None even though disk 1 has one.
            Assert.Equal("None", new Get0HD().Get0HDSerial());
        }
    }
}
