/*
 * Turns raw readings from a Modbus object into display values for 16 channels. monitor_PV copies
 * T1..T16 into value and then fills three parallel arrays: text with sentinel codes, numbers for
 * plotting, and text for a meter-style readout. When not monitoring, it resets these arrays to "-"
 * and 0. The getters hand out these same array objects, so callers see each later update. The
 * decimal places and the limits used for over-range and under-range readings are static and shared
 * by all instances, and monitor_ALM1 and monitor_ALM2 map the Modbus ALM bits to colours.
 */
using System;
using System.Collections.ObjectModel;

namespace UpperComputer.Communication
{
    /// <summary>
    /// 用于获取值
    /// </summary>
    public class ComDisplay
    {
        public int Read_parameter_value = 0;
        /// <summary>
        /// These are raw channel readings in tenths, filled only by get_data_from_modbus.
        /// </summary>
        private int[] value = new int[16];
        /// <summary>
        /// There are sixteen entries, one per channel; "-" means no reading, either before
        /// monitoring starts or after monitor_stop.
        /// </summary>
        public string[] pv_value = new string[] { "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-" };
        public string[] pv_value_LED = new string[] { "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-" };
        public double[] pv_value_point = new double[16];
        /// <summary>
        /// This is how many digits are kept after the point when a reading in tenths is rounded.
        /// </summary>
        public static int round_number = 1;   //小数点位数
        public static int Maxiumlimited = 2000;    //最大上限
        public static int Miniumlimited = -2000;       //最小下限
        public static int link_number = 16;       //链接仪表的数目

        public string ALM1_color = "#B0C4DE";
        public string ALM2_color = "#B0C4DE";
        
        public ComDisplay()
        {

        }


        public string[] Get_PV_Value()
        {
            return pv_value;
        }

        public double[] Get_PV_Int_Value()
        {
            return pv_value_point;
        }

        public string[] Get_PV_LED_Value()
        {
            return pv_value_LED;
        }

        public string Get_ALM1_Color()
        {
            return ALM1_color;
        }

        public string Get_ALM2_Color()
        {
            return ALM2_color;
        }

        /// <summary>
        /// 设置小数点位数
        public static void set_round_number(int number)
        {
            round_number = number;
        }
        /// <summary>
        /// 设置上下限
        public static void set_limited(int Maxium, int Minium)
        {
            Maxiumlimited = Maxium;
            Miniumlimited = Minium;
        }
        /// <summary>
        /// 设置链接数目
        public void set_link_number(int number)
        {
            // This writes the static field, so the change applies to every instance.
            link_number = number;
        }
        /// <summary>
        /// 从内存中获取数据
        private void get_data_from_modbus(Modbus modbus)
        {
            value[0] = modbus.T1;
            value[1] = modbus.T2;
            value[2] = modbus.T3;
            value[3] = modbus.T4;
            value[4] = modbus.T5;
            value[5] = modbus.T6;
            value[6] = modbus.T7;
            value[7] = modbus.T8;
            value[8] = modbus.T9;
            value[9] = modbus.T10;
            value[10] = modbus.T11;
            value[11] = modbus.T12;
            value[12] = modbus.T13;
            value[13] = modbus.T14;
            value[14] = modbus.T15;
            value[15] = modbus.T16;
        }
        /// <summary>
        /// 停止监控返回无数值
        private void monitor_stop()
        {
            for (int i = 0; i < 16; i++)
            {
                pv_value[i] = "-";
            }
            for (int i = 0; i < 16; i++)
            {
                pv_value_LED[i] = "-";
            }
            for (int i = 0; i < 16; i++)
            {
                pv_value_point[i] = 0;
            }
        }
        /// <summary>
        /// 开启监控返回数值
        private void monitor_on()
        {
            for (int i = 0; i < 16; i++)
            {
                pv_value[i] = GetT(value[i]);
            }
            for (int i = 0; i < 16; i++)
            {
                pv_value_point[i] = GetT_Point(value[i]);
            }
            for (int i = 0; i < 16; i++)
            {
                pv_value_LED[i] = GetT_LED(value[i]);
            }
        }
        /// <summary>
        /// 获取温度值 获取数值计算列表
        private double GetT_Point(int number)
        {

            // Three raw codes are reserved: 0x7FFF becomes the upper limit, 0x7F00 the lower limit
            // and 0x6FFF zero. Any other raw value is in tenths, so 1234 with round_number 1 gives
            // 123.4.
            if (number == 0x7FFF) return Maxiumlimited;
            else if (number == 0x7F00) return Miniumlimited;
            else if (number == 0x6FFF) return 0;
            else return (Math.Round(Convert.ToDouble(number) / 10, round_number));
        }
        /// <summary>
        /// 获取温度值 返回行文本
        private string GetT(int number)//返回温度字符串
        {
            // These are the same sentinel codes as in GetT_Point but as text, HH above range and
            // LL below. Other values format as in GetT_Point, so 1234 gives "123.4".
            if (number == 0x7FFF) return "HH";
            else if (number == 0x7F00) return "LL";
            else if (number == 0x6FFF) return "-";
            else return (Math.Round(Convert.ToDouble(number) / 10, round_number).ToString());
        }
        /// <summary>
        /// 获取温度值 输入仪表的数值 不显示小数点
        private string GetT_LED(int number)//返回温度字符串
        {
            if (number == 0x7FFF) return "HH";
            else if (number == 0x7F00) return "LL";
            else if (number == 0x6FFF) return "-";
            else
            {
                // Because of integer division, this branch takes raw values from 10010 upward, and
                // they lose the decimal: 12346 gives 1235. Below that, one decimal is kept unless
                // round_number is 0, so a round_number above 1 is capped to 1 here.
                if (number / 10 > 1000)
                {
                    return (Math.Round(Convert.ToDouble(number) / 10, 0).ToString());
                }
                else
                {
                    int digits = 1;
                    if (round_number == 0)
                    {
                        digits = 0;
                    }
                    return (Math.Round(Convert.ToDouble(number) / 10, digits).ToString());
                }
            }
        }
        
        /// <summary>
        /// 根据是否是监控状态来监控返回的数值
        public string[] monitor_PV(bool Is_monitor, Modbus modbus)
        {
            // pv_value is returned in both branches, and it is the same array that Get_PV_Value
            // hands out.
            if (Is_monitor)
            {
                get_data_from_modbus(modbus);
                monitor_on();
            }
            else
            {
                monitor_stop();
            }
            return pv_value;
        }

        /// <summary>
        /// This returns the notice collection held statically by Modbus, so every caller shares one
        /// collection.
        /// </summary>
        public static ObservableCollection<String> connect_info()
        {
            return Modbus.connect_info_notice;
        }

        /// <summary>
        /// 获取ALM1输出状态
        public string monitor_ALM1(bool Is_Monitor, Modbus modbus)
        {
            // The local hides the ALM1_color field, so this result does not change what
            // Get_ALM1_Color returns.
            string ALM1_color = "";
            // ALM acts as two bit flags: bit 0 (values 1 and 3) turns alarm 1 red, and any other
            // value leaves it at the default grey-blue.
            int output = modbus.ALM;
            if (Is_Monitor)
            {
                if (output == 0)
                {
                    ALM1_color = "#B0C4DE";
                }
                else if (output == 1)
                {
                    ALM1_color = "#FF0000";
                }
                else if (output == 2)
                {
                    ALM1_color = "#B0C4DE";
                }
                else if (output == 3)
                {
                    ALM1_color = "#FF0000";
                }
                else
                {
                    ALM1_color = "#B0C4DE";
                }
            }
            else
            {
                ALM1_color = "#B0C4DE";
            }
            Console.WriteLine("颜色" + ALM1_color);
            return ALM1_color;
        }

        /// <summary>
        /// 获取ALM2输出状态
        public string monitor_ALM2(bool Is_Monitor, Modbus modbus)
        {
            string ALM2_color = "";
            // Bit 1 drives alarm 2: values 2 and 3 give red, while 0, 1 and any other value give
            // the default.
            int output = modbus.ALM;
            if (Is_Monitor)
            {
                if (output == 0)
                {
                    ALM2_color = "#B0C4DE";
                }
                else if (output == 1)
                {
                    ALM2_color = "#B0C4DE";
                }
                else if (output == 2)
                {
                    ALM2_color = "#FF0000";
                }
                else if (output == 3)
                {
                    ALM2_color = "#FF0000";
                }
                else
                {
                    ALM2_color = "#B0C4DE";
                }
            }
            else
            {
                ALM2_color = "#B0C4DE";
            }
            Console.WriteLine("颜色" + ALM2_color);
            return ALM2_color;
        }
    }
}
