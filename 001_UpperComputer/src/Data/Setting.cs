/*
 * Reads and writes keys in the appSettings section of the executable's configuration file.
 * UpdateSettingString saves the change to disk and refreshes the cached section so that the next
 * GetSettingString call sees it.
 */
using System;
using System.Configuration;

namespace UpperComputer.Data
{
    class Setting
    {
        #region 配置文件读取写入
        /// <summary>  
        /// 根据配置文件的key读取value string类型 
        /// </summary>  
        /// <param name="settingName">配置文件的应用关键字</param>  
        /// <returns>关键字对应的值</returns>  
        public static string GetSettingString(string settingName)
        {
            // Configuration errors while the section loads surface as exceptions and come back as
            // null, the same result as a missing key.
            try
            {
                // A missing key makes AppSettings return null.
                return ConfigurationManager.AppSettings[settingName];
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>  
        /// 更新应用程序配置文件中的设置（新建或替换设置） 
        /// </summary>  
        /// <param name="settingName">应用关键字Key</param>  
        /// <param name="valueName">应用关键字Key对应的值</param>  
        public static void UpdateSettingString(string settingName, string valueName)
        {           
            var cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            //判断是否与该关键字的记录
            if (ConfigurationManager.AppSettings[settingName] != null)
            {                
               // Removing the key first makes the Add below replace the value, because Add on an
               // existing key joins the old and new values with a comma.
               cfa.AppSettings.Settings.Remove(settingName);//移除关键词
            }  
            //添加该关键词
            cfa.AppSettings.Settings.Add(settingName, valueName);
            cfa.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, later AppSettings reads would return the value cached before
            // the save.
            ConfigurationManager.RefreshSection("appSettings");
        }
        #endregion

    }
}
