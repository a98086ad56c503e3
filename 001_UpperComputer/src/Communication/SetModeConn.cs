using System;
using System.Threading;
namespace UpperComputer.Communication
{
    class SetModeConn
    {
        public int paremeter_num;

        // 读写返回内容
        private static byte[] Buffer;
        /// <summary>
        /// These static buffers are shared by every instance and by SetDataReceive, and each holds
        /// the latest stored reply until a Start method or the next received frame resets it.
        /// </summary>
        private static byte[] WBuffer;
        private static byte[] AIBuffer;

        // 读取的内容
        private static int reading = 0;
        private bool read_success = true;
        SetDisplay set_display = new SetDisplay();

        //串口接收函数：校验数据并按功能码保存读写返回内容
        public static void SetDataReceive(byte[] buff, int buffLen)
        {
            // Both Modbus buffers are cleared on every incoming frame, so a frame of either type
            // drops the other type's unread reply. A frame whose CRC check is nonzero leaves both
            // null.
            Buffer = null;
            WBuffer = null;
            if (buff[1] == 3)
            {
                if (Modbus.Crc16(buff, buffLen) == 0)
                {
                    Buffer = new byte[buffLen];
                    Array.Copy(buff, Buffer, buffLen);
                    string hex = BitConverter.ToString(Buffer, 0, buffLen);
                    Console.WriteLine("读:" + hex);
                }
            }

            if (buff[1] == 6)
            {
                if (Modbus.Crc16(buff, buffLen) == 0)
                {
                    WBuffer = new byte[buffLen];
                    Array.Copy(buff, WBuffer, buffLen);
                    string hex = BitConverter.ToString(WBuffer, 0, buffLen);
                    Console.WriteLine("写:" + hex);
                }
            }

            // Any 8-byte frame is kept for AIBUS, whatever its function code or CRC. AIBuffer is
            // not cleared here, so it holds the last such frame until a caller resets it.
            if(buffLen == 8)
            {
                AIBuffer = new byte[buffLen];
                Array.Copy(buff,AIBuffer, buffLen);
            }

        }
        

        //写参数接受数据判断
        private static bool WriteBuff(byte[] data, int address, int information)
        {
            //判断设置数值是否正确，正确返回true
            if (data == null) return false; //串口乱码
            bool correct = true;
            // The write echo carries the register address in bytes 2-3 and the value in bytes 4-5,
            // both high byte first.
            int readAddress = data[2] << 8 | data[3];
            int readData = data[4] << 8 | data[5];
            // For a negative target the echoed word is read as signed 16-bit: writing -5 echoes
            // 0xFFFB, which is 65531, and the (short) cast gives -5 again. Non-negative targets
            // are compared unsigned.
            if (information < 0)  //前端数据为负数时
            {
                UInt32 dat = Convert.ToUInt16(data[4] << 8 | data[5]);
                readData = (short)dat;
            }
            Console.WriteLine("addr:{0}，info:{1}，address:{2}，information{3}", readAddress, readData, address, information);
            if (readAddress != address || readData != information)
            {
                correct = false;
            }
            return correct;
        }

        //读取接受数据判断
        private static bool ReadBuff(byte[] data)
        {
            //判断设置数值是否正确，正确返回true
            if (data == null) return false; //串口乱码
            bool correct = true;
            int DataLen = data[2];
            // A read reply is address, function, byte count, data and two CRC bytes, so its length
            // must be the count plus 5. For one register the count is 2 and the frame is 7 bytes.
            if (DataLen != data.Length - 5) return false;
            // Only the first register is decoded, high byte first and sign-extended (0xFF 0xFE
            // gives -2). The result goes into the shared static reading.
            UInt32 data1 = Convert.ToUInt16(data[3] << 8 | data[4]);
            reading = (short)data1;
            Console.WriteLine("读出来的数" + reading.ToString());
            Console.WriteLine("读出来的数{0}", reading);
            // Clearing Buffer marks the reply as consumed, so a later attempt cannot reuse it.
            Buffer = null;
            return correct;
        }

        //  使用ModbusRTU协议
        static int MAX_READTIME = 3;  //最大读次数
        //读取指定功能码数据
        public string StartRead(int parameter_num, int address)
        {
            Buffer = null;//data初始化
            WBuffer = null;
            bool read_success = false;
            int readtime = 0;
            // Up to MAX_READTIME (3) requests are sent. After each one, the 200 ms wait gives
            // SetDataReceive time to put the reply in Buffer, which it does only for frames whose
            // second byte is 3 and whose CRC check returns 0.
            while ((!read_success) && (readtime < MAX_READTIME))
            {
                Modbus.WriteCmdOnce(address, parameter_num, 1, 3);
                Console.WriteLine("读取时");
                Thread.Sleep(200);
                read_success = ReadBuff(Buffer);
                readtime++;
                Console.WriteLine("读取次数{0}", readtime);
                if (read_success)
                {
                    Console.WriteLine("显示 需要读的地址:{0}", parameter_num);
                    Console.WriteLine("读出来的数{0}", reading);
                    return Convert.ToString(reading);
                }
            }
            // After three failed attempts a Chinese failure text is returned in place of a number,
            // so callers must tell it apart from a numeric result.
            return "读取失败";
                
        }
        //写入指定功能码数据，返回写指令是否成功
        public bool StartWrite(int parameter_num, int para_value, int address)
        {
            // An echo left from an earlier write of the same value must not count for this one.
            WBuffer = null;
            Modbus.WriteCmdOnce(address, parameter_num, para_value,6);
            // Only one attempt is made: the echo must reach WBuffer within 500 ms, and
            // parameter_num is checked against the echoed register address.
            Thread.Sleep(500);
            if(WriteBuff(WBuffer, parameter_num, para_value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        //读取指定功能码数据，AIBUS协议
        private static bool ReadBuffAIBUS(byte[] data)
        {
            //判断设置数值是否正确，正确返回true
            if (data == null) return false; //串口乱码
            bool correct = true;
            int DataLen = data.Length; 
            if (DataLen != 8) return false;
            // AIBUS replies are 8 bytes with the value in bytes 6 and 7, low byte first, so 0x10
            // then 0x00 gives 16.
            UInt32 data1 = Convert.ToUInt16(data[7] << 8 | data[6]);
            reading = (short)data1;
            Console.WriteLine("读出来的数" + reading.ToString());
            Console.WriteLine("读出来的数{0}", reading);
            AIBuffer = null;
            return correct;
        }

        //写参数接受数据判断
        private static bool WriteBuffAIBUS(byte[] data, int address, int information)
        {
            //判断设置数值是否正确，正确返回true
            if (data == null) return false; //串口乱码
            bool correct = true;
            UInt32 readData = Convert.ToUInt16(data[7] << 8 | data[6]);
            Console.WriteLine( "info:{0}，information{1}", readData, information);
            // Only the value word is compared, as a signed 16-bit number.
            if ((short)readData != information)
            {
                correct = false;
            }
            return correct;
        }

        public string StartReadAIBUS(int parameter_num, int address)
        {
            AIBuffer = null;//data初始化
            bool read_success = false;
            int readtime = 0;
            // This uses the same three-attempt, 200 ms polling as StartRead, but waits on
            // AIBuffer, which SetDataReceive fills for any 8-byte frame.
            while ((!read_success) && (readtime < MAX_READTIME))
            {
                // The byte casts keep only the low 8 bits, so a parameter_num of 300 is sent as
                // 44.
                Modbus.ReadCmdOnce_AIBUS((byte)parameter_num, (byte)address);
                Console.WriteLine("读取时");
                Thread.Sleep(200);
                read_success = ReadBuffAIBUS(AIBuffer);
                readtime++;
                Console.WriteLine("读取次数{0}", readtime);
                if (read_success)
                {
                    Console.WriteLine("显示 需要读的地址:{0}", parameter_num);
                    Console.WriteLine("读出来的数{0}", reading);
                    return Convert.ToString(reading);
                }
            }
            return "读取失败";

        }

        public bool StartWriteAIBUS(int parameter_num, int para_value, int address)
        {
            // Resetting AIBuffer first keeps an earlier 8-byte frame from being taken as this
            // write's reply. One attempt with a 500 ms wait follows.
            AIBuffer = null;
            Modbus.WriteCmdOnce_AIBUS((byte)parameter_num, para_value, (byte)address);
            Thread.Sleep(500);
            if (WriteBuffAIBUS(AIBuffer, parameter_num, para_value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
