/*
 * Holds one user-scoped string setting, CableData, which is empty by default, and hands out one
 * shared instance through Default.
 */
using System.Configuration;

namespace CableBuilder.Properties
{
    /// <summary>
    /// 사용자 설정 : CableData (마지막으로 읽은 DB 파일 내용)
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized makes the shared instance thread-safe, and changes persist only after Save.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CableData
        {
            get { return (string)this["CableData"]; }
            set { this["CableData"] = value; }
        }
    }
}
