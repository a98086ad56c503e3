/*
 * Checks the Modbus CRC-16 on a known request frame, and checks that MBDataReceive drops a reply
 * whose CRC does not match but takes it once the byte is restored.
 */
using UpperComputer.Communication;
using Xunit;

namespace UpperComputer.Tests.Communication
{
    public class CrcTest
    {
        [Fact]
        public void Crc16_of_a_known_frame_and_of_a_frame_with_its_crc()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x84, 0x0A };
            // The last two bytes, 0x84 and 0x0A, are the CRC 0x0A84 sent low byte first, so the
            // CRC of all eight bytes comes out 0.
            Assert.Equal(0x0A84, Modbus.Crc16(frame, 6));
            Assert.Equal(0, Modbus.Crc16(frame, 8));
        }

        [Fact]
        public void A_corrupted_reply_is_refused()
        {
            var modbus = new Modbus { GNode = 1 };
            var instru_check = new bool[64, 16];
            instru_check[1, 0] = true;
            modbus.MBADisplayCmd(1, instru_check, 16);
            byte[] reply = { 0x01, 0x03, 0x04, 0x00, 0x00, 0x00, 0xFD, 0, 0 };
            int crc = Modbus.Crc16(reply, 7);
            reply[7] = (byte)crc;
            reply[8] = (byte)(crc >> 8);

            // Flipping one bit of 0xFD breaks the CRC, so T1 reads 0x6FFF; once restored, the
            // second register 0x00FD gives 253.
            reply[6] ^= 0x01;
            Modbus.test_buff = null;
            modbus.MBDataReceive(reply, reply.Length);
            Assert.Null(Modbus.test_buff);
            Assert.Equal(0x6FFF, modbus.T1);

            reply[6] ^= 0x01;
            modbus.MBDataReceive(reply, reply.Length);
            Assert.Equal(253, modbus.T1);
        }
    }
}
