/*
 * Runs Modbus and AIBUS polls, parameter reads and writes, and the one-shot communication test
 * against the per-address register table in the inherited instruments array, then checks the text
 * and colours that ComDisplay derives. Addresses given no registers here, such as 8 and 9, get no
 * reply, which the code reports as a failed poll, a notice or a failure text.
 */
using System.Linq;
using System.Threading;
using UpperComputer.Communication;
using Xunit;

namespace UpperComputer.Tests.Communication
{
    public class ModbusTest : SerialLine
    {
        [Fact]
        public void Ticked_channels_of_two_addresses_reach_the_display_and_stop_clears_them()
        {
            // Registers 4097 and 4098 hold channels 1 and 2 in tenths, so 253 shows as 25.3, while
            // 0x7FFF shows as HH and 0x7F00 as LL; 4096 = 1 turns ALM1 red and leaves ALM2 the
            // plain colour.
            instruments[1, 4097] = 253;
            instruments[1, 4098] = 0x7FFF;
            instruments[3, 4096] = 1;
            instruments[3, 4097] = 0x7F00;
            var instru_check = new bool[64, 16];
            instru_check[1, 0] = instru_check[1, 1] = instru_check[3, 0] = true;
            modbus_adr[1].MBADisplayCmd(1, instru_check, 16);
            modbus_adr[3].MBADisplayCmd(3, instru_check, 16);

            Assert.True(modbus_adr[1].MBRefresh(1, 01));
            Assert.True(modbus_adr[3].MBRefresh(1, 01));

            var display1 = new ComDisplay();
            var display3 = new ComDisplay();
            // Channel 3 of address 1 is not ticked, so it shows -; with the first argument false,
            // every channel shows -.
            Assert.Equal(new[] { "25.3", "HH", "-" }, display1.monitor_PV(true, modbus_adr[1]).Take(3));
            Assert.Equal("LL", display3.monitor_PV(true, modbus_adr[3])[0]);
            Assert.Equal("#FF0000", display3.monitor_ALM1(true, modbus_adr[3]));
            Assert.Equal("#B0C4DE", display3.monitor_ALM2(true, modbus_adr[3]));
            Assert.All(display1.monitor_PV(false, modbus_adr[1]), v => Assert.Equal("-", v));
        }

        [Fact]
        public void An_address_with_no_instrument_fails_the_poll()
        {
            var instru_check = new bool[64, 16];
            instru_check[9, 0] = true;
            modbus_adr[9].MBADisplayCmd(9, instru_check, 1);

            Assert.False(modbus_adr[9].MBRefresh(1, 01));
            Assert.Contains(Modbus.connect_info_notice, n => n.EndsWith("地址9无应答"));
        }

        [Fact]
        public void An_AIBUS_instrument_is_read_through_its_refresh()
        {
            // The value -123 is shown as -12.3, and 4096 = 2 turns ALM2 red rather than ALM1.
            connect_type = "AIBUS";
            instruments[5, 4097] = -123;
            instruments[5, 4096] = 2;

            modbus_adr[5].receive_mode = true;
            Assert.True(modbus_adr[5].MBRefresh_AIBUS(1, 01));

            var display = new ComDisplay();
            Assert.Equal("-12.3", display.monitor_PV(true, modbus_adr[5])[0]);
            Assert.Equal("#FF0000", display.monitor_ALM2(true, modbus_adr[5]));
        }

        [Fact]
        public void Parameters_are_read_and_written_over_Modbus_and_AIBUS()
        {
            seton_instru = true;
            instruments[2, 0x0010] = 42;
            instruments[5, 4097] = 0;
            var conn = new SetModeConn();

            // Address 2 answers, so its register 0x0010 reads 42 and takes -5; address 9 has no
            // registers, so a write to it fails and a read gives the failure text.
            Assert.Equal("42", conn.StartRead(0x0010, 2));
            Assert.True(conn.StartWrite(0x0010, -5, 2));
            Assert.False(conn.StartWrite(0x0010, -5, 9));
            Assert.Equal(-5, instruments[2, 0x0010]);
            Assert.Equal("-5", conn.StartRead(0x0010, 2));

            Assert.True(conn.StartWriteAIBUS(3, -20, 5));
            Assert.Equal(-20, instruments[5, 3]);
            Assert.Equal("-20", conn.StartReadAIBUS(3, 5));

            Assert.Equal("读取失败", conn.StartRead(0x0010, 9));
            Assert.False(conn.StartWriteAIBUS(3, 7, 9));
        }

        [Fact]
        public void The_communication_test_sees_a_reply_only_from_a_present_address()
        {
            instruments[4, 4097] = 1;

            Modbus.test_buff = null;
            Assert.True(Modbus.SerialMonitorMode());
            Modbus.WriteCmdOnce(4, 4097, 1, 03);
            // The reply is looked for after a 200 ms wait: test_buff is filled only when a frame
            // comes back, and address 8 has no registers to answer from.
            Thread.Sleep(200);
            Assert.NotNull(Modbus.test_buff);

            Modbus.test_buff = null;
            Modbus.WriteCmdOnce(8, 4097, 1, 03);
            Thread.Sleep(200);
            Assert.Null(Modbus.test_buff);
        }
    }
}
