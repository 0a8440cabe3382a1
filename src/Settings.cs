/*
 * Extends the partial settings class with an empty constructor and two empty event handlers that
 * the constructor never attaches.
 */
using System.Configuration;
using System.ComponentModel;

namespace TExcelBackup.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }
    }
}
