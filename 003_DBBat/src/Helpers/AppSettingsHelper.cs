/*
 * Reads and writes appSettings entries in the running executable's configuration file through
 * System.Configuration. The getters wrap each read in try/catch and return a fallback instead of
 * throwing. Writes go through UpdateAppSettings, which saves the exe configuration to disk and
 * then refreshes the cached appSettings section so later reads see the new value.
 */
using System;
using System.Linq;
using System.Configuration;

namespace Helpers
{
    public class AppSettingsHelper
    {
        /// <summary>
        /// 获取VendorId
        /// [如果未找到，则返回""空字符串，不要抛出异常]
        /// </summary>
        /// <returns></returns>
        public static string GetVendorId()
        {
            try
            {
                // An empty string is returned only when reading the configuration throws.
                return ConfigurationManager.AppSettings["VendorId"];
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// 获取ProductId
        /// [如果未找到，则返回""空字符串，不要抛出异常]
        /// </summary>
        /// <returns></returns>
        public static string GetProductId()
        {
            try
            {
                return ConfigurationManager.AppSettings["ProductId"];
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// 读取IsConnectDeviceOnce节点
        /// [没找到返回false]
        /// </summary>
        /// <returns></returns>
        public static bool IsConnectDeviceOnce()
        {
            try
            {
                string str = ConfigurationManager.AppSettings["IsConnectDeviceOnce"];
                // The comparison ignores case, so "True" or "TRUE" also count as true and any
                // other text gives false. A missing key leaves str null, so ToLower throws and the
                // catch returns false.
                return str.ToLower() == "true";
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 设置IsConnectDeviceOnce字段
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static void SetIsConnectDeviceOnce(bool b)
        {
            try
            {
                // bool.ToString gives "True"/"False", and lowering it stores "true"/"false". Any
                // write failure is swallowed, so the stored value may stay unchanged without the
                // caller knowing.
                UpdateAppSettings("IsConnectDeviceOnce", b.ToString().ToLower());
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 修改配置文件节点
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void UpdateAppSettings(string key, string value)
        {

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // When the key is absent, it is added with an empty value first so the indexer on the
            // next line finds an element; otherwise Settings[key] would be null.
            if (!config.AppSettings.Settings.AllKeys.Contains(key)) config.AppSettings.Settings.Add(key, "");
            config.AppSettings.Settings[key].Value = value;
            // Save writes the edited configuration back to the exe's .config file. Without the
            // refresh that follows, ConfigurationManager.AppSettings would keep returning the
            // values cached before the save.
            config.Save();
            //刷新节点
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
