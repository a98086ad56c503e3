/*
 * Builds and exchanges serial request frames for a device protocol. Each frame has two copies of
 * 0x80 plus the device address, a command byte (0x52 to read, 0x43 to write), the parameter
 * number, a 16-bit value sent low byte first, and a 16-bit checksum sent low byte first. ReadFrame
 * and WriteFrame are static and need no open port. ReadParam and SendParam pass their frame to
 * SendAndReceive and return its response only when it reports success, otherwise null. OpenComm
 * must succeed before any exchange can use MyCom.
 */
using System;
using System.IO.Ports;

namespace UpperComputer.Communication
{
    class AIBus
    {
        private SerialPort MyCom = new SerialPort();     // 通讯用的串口
        /// <summary>
        /// Any exception while setting the properties or opening the port, such as a busy or
        /// unknown port name, is swallowed and reported as false.
        /// </summary>
        public bool OpenComm(int iBaudRate, string iPortNo, int iDataBits, Parity iPartiy, StopBits iStopBits)
        {
            // PortName cannot be changed on an open SerialPort, so closing first lets a second
            // call switch to another port or setting.
            if (MyCom.IsOpen)
            {
                MyCom.Close();              // 如果已开，则关闭
            }
            // 打开串口
            try
            {
                MyCom.BaudRate = iBaudRate;
                MyCom.PortName = iPortNo;
                MyCom.DataBits = iDataBits;
                MyCom.StopBits = iStopBits;
                MyCom.Parity = iPartiy;
                // With a threshold of 1 the DataReceived event fires as soon as any byte arrives.
                MyCom.ReceivedBytesThreshold = 1;

                MyCom.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CloseComm()
        {
            if (MyCom.IsOpen)
            {
                MyCom.Close();          // 如果已开，则关闭
            }
        }

        private static byte[] GetSendParity(byte iPatamNo, byte iDevAdd)
        {
            // The checksum is param*256 plus the read command 0x52 (82) plus the address: param 5
            // at address 1 gives 1280+82+1 = 1363, sent as 0x53, 0x05.
            int iParity = iPatamNo * 256 + 82 + iDevAdd;
            byte[] parity = new byte[2];
            parity[0] = (byte)(iParity % 256);
            parity[1] = (byte)(iParity / 256);
            return parity;
        }

        private static byte[] GetReceiveParity(byte iParamNo, int iValue, byte iDevAdd)
        {
            // This is the same sum with the write command 0x43 (67) and the value added: param 2,
            // value 100, address 1 gives 512+67+100+1 = 680, sent as 0xA8, 0x02. The byte cast
            // keeps only the low 8 bits of the quotient, so sums above 65535 wrap.
            int iParity = iParamNo * 256 + 67 + iValue + iDevAdd;
            byte[] parity = new byte[2];
            parity[0] = (byte)(iParity % 256);
            parity[1] = (byte)(iParity / 256);
            return parity;
        }

        public bool SendAndReceive(byte[] array, ref byte[] response)
        {
            return false;
        }
        
        public static byte[] ReadFrame(byte iParamNo, byte iDevAdd)
        {
            ByteArray iSendBuffer = new ByteArray();
            iSendBuffer.Add((byte)(0x80 + iDevAdd));
            iSendBuffer.Add((byte)(0x80 + iDevAdd));
            iSendBuffer.Add(0x52);
            iSendBuffer.Add(iParamNo);
            // A read carries a zero value field, which GetSendParity leaves out of the sum.
            iSendBuffer.Add(new byte[2] { 0x00, 0x00 });
            iSendBuffer.Add(GetSendParity(iParamNo, iDevAdd));
            return iSendBuffer.array;
        }

        public static byte[] WriteFrame(byte iParamNo, int iValue, byte iDevAdd)
        {
            // A negative value is sent as its 16-bit two's complement.
            iValue &= 0xFFFF;
            ByteArray iSendBuffer = new ByteArray();
            iSendBuffer.Add((byte)(0x80 + iDevAdd));
            iSendBuffer.Add((byte)(0x80 + iDevAdd));
            iSendBuffer.Add(0x43);
            iSendBuffer.Add(iParamNo);
            // After masking, -5 becomes 65531 and goes out as 0xFB, 0xFF.
            iSendBuffer.Add((byte)(iValue % 256));
            iSendBuffer.Add((byte)(iValue / 256));
            iSendBuffer.Add(GetReceiveParity(iParamNo, iValue, iDevAdd));
            return iSendBuffer.array;
        }

        public byte[] ReadParam(byte iParamNo, byte iDevAdd)
        {
            byte[] response = null;
            if (SendAndReceive(ReadFrame(iParamNo, iDevAdd), ref response))
            {
                return response;
            }
            else
            {
                return null;
            }
        }

        public byte[] SendParam(byte iParamNo, int iValue, byte iDevAdd)
        {
            byte[] response = null;
            if (SendAndReceive(WriteFrame(iParamNo, iValue, iDevAdd), ref response))
            {
                return response;
            }
            else
            {
                return null;
            }
        }
    }
}
