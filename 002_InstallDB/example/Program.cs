// Does the installer host's part for InstallDB, and no more: Mono's installutil loads the
// installer but never fills Installer.Context, so this puts the target folder into
// Context.Parameters["targetdir"] and calls Install, or Uninstall when asked.
//   mono InstallExample.exe <targetdir>        install
//   mono InstallExample.exe <targetdir> /u     uninstall
using System.Collections;
using System.Configuration.Install;
using Microsoft.Win32;

namespace InstallDB.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Run(args[0], args.Length > 1 && args[1] == "/u");
        }

        public static void Run(string targetdir, bool uninstall)
        {
            // HKLM\SOFTWARE always exists on Windows; a fresh Mono registry does not have it yet.
            Registry.LocalMachine.CreateSubKey("SOFTWARE").Close();
            var installer = new InstallDB();
            installer.Context = new InstallContext();
            installer.Context.Parameters["targetdir"] = targetdir;
            if (uninstall)
                installer.Uninstall(null);
            else
                installer.Install(new Hashtable());
        }
    }
}
