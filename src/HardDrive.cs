namespace TExcelBackup
{
    /// <summary>
    /// A disk as WMI lists it.
    /// </summary>
    class HardDrive
    {
        public string Model;
        public string Type;
        public string SerialNo;
    }
}
