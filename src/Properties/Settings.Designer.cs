using System;
using System.Configuration;

namespace TExcelBackup.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ActivationCode
        {
            get { return ((string)(this["ActivationCode"])); }
            set { this["ActivationCode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string BackFolder
        {
            get { return ((string)(this["BackFolder"])); }
            set { this["BackFolder"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("00:10:00")]
        public TimeSpan BackTime
        {
            get { return ((TimeSpan)(this["BackTime"])); }
            set { this["BackTime"] = value; }
        }
    }
}
