/*
 * Loads the ribbon's button images from PNG files embedded in the assembly, one static property
 * per image, and each access reads a new Bitmap through Get.
 */
namespace TExcelBackup.Properties
{
    /// <summary>
    /// The ribbon's button images, embedded from Resources\*.png.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap Save { get { return Get("Save"); } }
        internal static System.Drawing.Bitmap BackFolder { get { return Get("BackFolder"); } }
        internal static System.Drawing.Bitmap Settings2 { get { return Get("Settings2"); } }
        internal static System.Drawing.Bitmap Active { get { return Get("Active"); } }
        internal static System.Drawing.Bitmap Home { get { return Get("Home"); } }

        private static System.Drawing.Bitmap Get(string name)
        {
            // The resource name joins the namespace, the Resources folder and the file name with
            // dots, so Save reads TExcelBackup.Resources.Save.png; a name with no such resource
            // gives a null stream.
            return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TExcelBackup.Resources." + name + ".png"));
        }
    }
}
