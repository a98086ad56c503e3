/*
 * Checks what Program.Run writes under HKLM\SOFTWARE\TorroBex: a first run stores today's date,
 * the path without its trailing backslash, the version and the author, and a second run replaces
 * Path but keeps the Time it finds.
 */
using System;
using InstallDB.Example;
using Microsoft.Win32;
using Xunit;

namespace InstallDB.Tests
{
    public class InstallTest
    {
        private static RegistryKey OpenAppKey()
        {
            return Registry.LocalMachine.OpenSubKey(@"SOFTWARE\TorroBex", true);
        }

        [Fact]
        public void Install_writes_the_keys_and_a_reinstall_keeps_the_first_time()
        {
            // Deleting the key first makes the first run a fresh install; passing false stops
            // DeleteSubKeyTree from throwing when the key is absent.
            Registry.LocalMachine.CreateSubKey("SOFTWARE").DeleteSubKeyTree("TorroBex", false);

            Program.Run(@"C:\UpperComputer\", false);
            using (RegistryKey key = OpenAppKey())
            {
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), key.GetValue("Time"));
                Assert.Equal(@"C:\UpperComputer", key.GetValue("Path"));
                Assert.Equal("V1.0", key.GetValue("Version"));
                Assert.Equal("DevAuthor", key.GetValue("Author"));
                key.SetValue("Time", "2020-01-02");
            }

            Program.Run(@"D:\Other", false);
            using (RegistryKey key = OpenAppKey())
            {
                Assert.Equal("2020-01-02", key.GetValue("Time"));
                Assert.Equal(@"D:\Other", key.GetValue("Path"));
            }
        }
    }
}
