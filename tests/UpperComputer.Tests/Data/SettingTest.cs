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
    }
}
