/*
 * Checks that settings saved through Setting replace earlier values and are read back, with null
 * for a missing key, and that the password in UpperComputer.exe.config is stored as a hash that
 * PasswordHash.Verify matches for the right text.
 */
using System.Linq;
using System.Xml.Linq;
using UpperComputer.Data;
using Xunit;

namespace UpperComputer.Tests.Data
{
    public class SettingTest
    {
        [Fact]
        public void A_saved_setting_is_read_back_and_a_missing_one_is_null()
        {
            Setting.UpdateSettingString("COM_number", "COM7");
            Assert.Equal("COM7", Setting.GetSettingString("COM_number"));
            Setting.UpdateSettingString("COM_number", "COM8");
            Assert.Equal("COM8", Setting.GetSettingString("COM_number"));
            Assert.Null(Setting.GetSettingString("no_such_key"));
        }

        [Fact]
        public void The_login_password_is_kept_as_a_salted_hash()
        {
            string stored = XDocument.Load("UpperComputer.exe.config").Descendants("add")
                .Single(a => (string)a.Attribute("key") == "password").Attribute("value").Value;
            Assert.NotEqual("123456", stored);
            Assert.True(PasswordHash.Verify("123456", stored));
            // 12345, a prefix of the real password, must be refused.
            Assert.False(PasswordHash.Verify("12345", stored));
        }
    }
}
