using System.Configuration;

namespace CableBuilder
{
    /// <summary>
    /// App.config(appSettings)의 설정값 읽기 : 없으면 ""
    /// </summary>
    public class CertConfig
    {
        /// <summary>
        /// A missing appSettings key returns an empty string, so callers need no null check.
        /// </summary>
        public string GetAppConfig(string sKey)
        {
            return ConfigurationManager.AppSettings[sKey] ?? "";
        }
    }
}
