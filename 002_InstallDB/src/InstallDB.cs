/*
 * Records install details in the local machine registry during a Windows Installer custom action.
 * Install reads the target directory passed by the setup, trims any trailing backslash, and stores
 * it with version and author values under a key below HKEY_LOCAL_MACHINE\SOFTWARE. A first-install
 * day stamp is written only when that key has no readable time value. CreateKey, WTRegedit and
 * GetRegistData each open and close their own registry handles. Uninstall only shows a message
 * box.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;


namespace InstallDB
{
    // Include InstallerClass Attribute
    [System.ComponentModel.RunInstallerAttribute(true)]
    public class InstallDB : Installer
    {
        private System.ComponentModel.IContainer components = null;

        public InstallDB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置文件访问权限所有访问者拥有完全控制权限
        /// </summary>
        /// <param name="path">绝对路径</param>
        static void SetFullControl(string path)
        {
            // Adds an Allow rule granting the Everyone account full control, on top of the rules
            // already on the file, and writes the updated security back to the file.
            FileInfo fi = new FileInfo(path);
            System.Security.AccessControl.FileSecurity fs = fi.GetAccessControl();
            fs.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Everyone", System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
            fi.SetAccessControl(fs);
        }

        /// <summary>
        /// Setup supplies the target directory in the "targetdir" context parameter.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            LogWrite("设置数据库参数");
            LogWrite("设置数据库完成");
            LogWrite("开始设置地址参数");
            // The stamp holds only the day, in year-month-day form.
            string xzsj = DateTime.Now.ToString("yyyy-MM-dd");

            string FileLocation = Context.Parameters["targetdir"];
            // Strips a single trailing backslash, so "C:\App\" becomes "C:\App".
            string LastCha = FileLocation.Substring(FileLocation.Length - 1, 1);
            if (LastCha == "\\") FileLocation = FileLocation.Substring(0, FileLocation.Length - 1);
            string regTime = GetRegistData(@"TorroBex", "Time");
            // An empty result means either the key or the Time value is missing, so the key is
            // created before the stamp is written. A later install keeps the first stamp.
            if (regTime == "")
            {
                CreateKey();
                WTRegedit("TorroBex", "Time", xzsj);                    
            }               
            // Written on every install, so the stored path, version and author always reflect the
            // latest run.
            WTRegedit("TorroBex", "Path", FileLocation);
            WTRegedit("TorroBex", "Version", "V1.0");
            WTRegedit("TorroBex", "Author", "DevAuthor");
           
            LogWrite("设置地址参数完成, 下载地址：" + FileLocation);
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
        }

        protected override void OnAfterUninstall(IDictionary savedState)
        {
        }


        public override void Uninstall(IDictionary savedState)
        {
            // Uninstall does not remove the registry key or its values.
            MessageBox.Show("!!!");
        }

        /// <summary>
        /// 创建注册表中的项
        /// </summary>
        void CreateKey()
        {
            try
            {//创建->HKEY_LOCAL_MACHINE-SOFTWARE下的应用项
                RegistryKey LOCAL_MACHINE_SOFTWARE = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                // CreateSubKey opens the key if it already exists, so calling this twice does not
                // fail.
                RegistryKey appKey = LOCAL_MACHINE_SOFTWARE.CreateSubKey("TorroBex");
                appKey.Close();
                LOCAL_MACHINE_SOFTWARE.Close();
            }
            catch (Exception ex)
            {
                LogWrite(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 往注册表中写入数据
        /// </summary>
        void WTRegedit(string keyname, string name, string tovalue)
        {
            try
            {//注册表增加数据->HKEY_LOCAL_MACHINE-SOFTWARE
                RegistryKey LOCAL_MACHINE_SOFTWARE = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                // If the key does not exist, OpenSubKey returns null and SetValue throws. The
                // catch logs the error and shows it with the arguments instead of rethrowing.
                RegistryKey appKey = LOCAL_MACHINE_SOFTWARE.OpenSubKey(keyname, true);
                appKey.SetValue(name, tovalue);
                appKey.Close();
                LOCAL_MACHINE_SOFTWARE.Close();
            }
            catch (Exception ex)
            {
                LogWrite(ex.ToString());
                MessageBox.Show(ex.ToString() + keyname + name + tovalue);
            }
        }

        /// <summary>
        /// 取注册表中的数据
        /// </summary>
        string GetRegistData(string keyname, string name)
        {
            string registData;
            RegistryKey LOCAL_MACHINE_SOFTWARE = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
            RegistryKey appKey = LOCAL_MACHINE_SOFTWARE.OpenSubKey(keyname, true);
            try
            {
                // A missing key or value yields null, so ToString throws and the catch returns an
                // empty string.
                registData = appKey.GetValue(name).ToString();
            }
            catch
            {
                return "";
            }
            finally
            {
                if (appKey != null) appKey.Close();
                LOCAL_MACHINE_SOFTWARE.Close();
            }
            return registData;
        }

        /// <summary>
        /// Has an empty body, so every status and error message passed here is discarded.
        /// </summary>
        static void LogWrite(string message)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called from Dispose rather than
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
