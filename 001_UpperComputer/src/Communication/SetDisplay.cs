/*
 * Validates, converts and formats the instrument parameters, which are addressed by an index from
 * 0 to 32. IsRightValue checks the text typed for a parameter: IsNumeric screens the format, then
 * a per-index case demands a whole or decimal number and, for many indexes, a range.
 * TranferParameter turns accepted text into the integer to send, scaling decimal parameters by
 * ten, and TranferDisplay turns a value read back into display text by naming coded settings and
 * dividing scaled ones by ten. TranferParameter makes no checks of its own, so IsRightValue should
 * pass first. The static regex helpers do the format tests.
 */
using System;
using System.Text.RegularExpressions;

namespace UpperComputer.Communication
{
    /// <summary>
    /// 用于设置时输入数据始终符合范围的处理程序
    /// </summary>
    class SetDisplay
    {
        /// <summary>
        /// 设置时值是否符合要求并变换对应格式
        /// <param name="parameter_adr">参数下标</param>
        /// <param name="value">数值</param>
        /// </summary>
        public bool IsRightValue(int parameter_adr, string value)
        {
            // A range failure only clears this flag and falls through to the final return, while a
            // format failure returns false at once.
            bool IsRight = true;
            // IsNumeric lets through empty text, a bare sign and a bare point, so each case still
            // runs IsInt or IsFloat. A null value fails here because IsNumeric catches the
            // exception.
            if (IsNumeric(value))
            {
                switch (parameter_adr)
                {
                    case 0://通讯地址 0-50
                        if (IsInt(value))
                        {
                            // For example, "51" is an integer but above 50, so the result is
                            // false, and "+5" passes IsNumeric but fails IsInt, which accepts no
                            // plus sign. A digit string beyond the Int32 range passes IsInt, and
                            // then Convert.ToInt32 throws OverflowException.
                            if (Convert.ToInt32(value)>50||Convert.ToInt32(value)<0)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    // Coded and integer parameters need a whole number, because TranferParameter
                    // converts them with Convert.ToInt32. Case 27 accepts any text that passed
                    // IsNumeric, as does any parameter_adr with no case.
                    case 1://传感器类型 0-7
                        if (!IsInt(value)) return false;
                        if (Convert.ToInt32(value) > 7 || Convert.ToInt32(value) < 0) IsRight = false;
                        break;

                    // Limits take whole or decimal numbers; bare sign or point text fails.
                    case 2://传感器上限   
                        if (!IsFloat(value)) return false;
                        break;
                    case 3://传感器下限   
                        if (!IsFloat(value)) return false;
                        break;
                    // The decimal point, filter, baud rate, data format and function codes must be
                    // whole numbers, but they get no range check here.
                    case 4://小数点
                        if (!IsInt(value)) return false;
                        break;
                    case 5://滤波常数
                        if (!IsInt(value)) return false;
                        break;
                    case 6://保持时间 4-120
                        // For example, "3" is whole but below 4, so the result is false, and "4.0"
                        // fails IsInt and returns false at once.
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) > 120 || Convert.ToInt32(value) < 4)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case 7://平均时间 1-9999
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) > 9999 || Convert.ToInt32(value) < 1)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case 8://波特率
                        if (!IsInt(value)) return false;
                        break;
                    case 9://数据格式
                        if (!IsInt(value)) return false;
                        break;
                    case 10://功能选择
                        if (!IsInt(value)) return false;
                        break;
                    case 11://报警1的上线
                    case 12://报警1的下限
                    case 13://报警1的回差
                    case 14://报警1的趋势
                    case 15://报警2的上限
                    case 16://报警2的下限
                    case 17://报警2的回差 -20.0-20.0
                    case 18://报警2的趋势
                    case 19://变送器1上限
                    case 20://变送器1下限
                    case 21://变送器2上限
                    case 22://变送器2下限
                    case 23://变送器3上限
                    case 24://变送器3下限
                    case 25://冷端补偿量
                    case 26://平滑系数
                        // Every parameter in this group shares the inclusive range -20 to 20: "20"
                        // and "-20.0" pass, while "20.5" and "-21" fail.
                        if (IsInt(value)||IsFloat(value))
                        {
                            if (Convert.ToDecimal(value) < -20 || Convert.ToDecimal(value) > 20)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                       
                    // Any text that passed IsNumeric is accepted, including empty text.
                    case 27://密码
                        break;
                    // The date and time fields use 0 as their lower bound, so month 0 and day 0
                    // pass, and the day is checked against 31 whatever the month.
                    case 28://年 0-99
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) > 99 || Convert.ToInt32(value) < 0)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case 29://月
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) > 12 || Convert.ToInt32(value) < 0)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case 30://日
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) > 31 || Convert.ToInt32(value) < 0)
                            {
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case 31://时
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) > 23 || Convert.ToInt32(value) < 0)
                            {
                                IsRight = false;
                                
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    case 32://分
                        if (IsInt(value))
                        {
                            if (Convert.ToInt32(value) >59 || Convert.ToInt32(value) <0)
                            {
                               
                                IsRight = false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                        break;
                }
                return IsRight;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 转移赋值
        /// <param name="parameter_adr">参数下标</param>
        /// <param name="value">数值</param>
        /// </summary>
        public int TranferParameter(int parameter_adr, string value)
        {
            int value_Int = 0;
            switch (parameter_adr)
            {
                //0 - 32
                case 0:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 1:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 2:
                    // One decimal is kept and the result is in tenths, so "12.34" gives 123.
                    // Math.Round on a decimal rounds a midpoint to even, so "1.25" gives 12, not
                    // 13.
                    value_Int = Convert.ToInt32(Math.Round(Convert.ToDecimal(value),1)*10);
                    break;
                case 3:
                    value_Int = Convert.ToInt32(Math.Round(Convert.ToDecimal(value), 1) * 10);
                    break;
                case 4:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 5:
                    value_Int = Convert.ToInt32(value);
                    break ;
                case 6:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 7:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 8:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 9:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 10:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 11://报警1的上线
                case 12://报警1的下限
                case 13://报警1的回差
                case 14://报警1的趋势
                case 15://报警2的上限
                case 16://报警2的下限
                case 17://报警2的回差 -20.0-20.0
                case 18://报警2的趋势
                case 19://变送器1上限
                case 20://变送器1下限
                case 21://变送器2上限
                case 22://变送器2下限
                case 23://变送器3上限
                case 24://变送器3下限
                case 25://冷端补偿量
                case 26://平滑系数
                    // This uses the same tenths scaling as cases 2 and 3: "-3.5" gives -35 and
                    // "20" gives 200.
                    value_Int = Convert.ToInt32(decimal.Round(Convert.ToDecimal(value), 1) * 10);
                    break;
                // Case 27 and any index outside 0 to 32 return 0.
                case 27:
                    break;

                case 28:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 29:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 30:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 31:
                    value_Int = Convert.ToInt32(value);
                    break;
                case 32:
                    value_Int = Convert.ToInt32(value);
                    break;
            }
            return value_Int;

        }
        /// <summary>
        /// 返回的数据  值 经过转译后的数据（带小数的精度 整数值 文字值）
        public string TranferDisplay(int addr, string value)
        {
            switch (addr)
            {
                // Sensor type codes 0 to 7 map to sensor names, and any other text such as "8"
                // comes back as it is.
                case 1:
                    if (value == "0")
                        return "Cu50";
                    else if (value == "1")
                        return "PT";
                    else if (value == "2")
                        return "K";
                    else if (value == "3")
                        return "E";
                    else if (value == "4")
                        return "J";
                    else if (value == "5")
                        return "S";
                    else if (value == "6")
                        return "R";
                    else if (value == "7")
                        return "N";
                    else
                        return value;
                case 2:
                case 3:
                    double item;
                    try
                    {
                       // Any text that Convert.ToInt32 rejects becomes "error" instead of an
                       // exception, and "1234" gives 123.4.
                       item = Math.Round((float)(Convert.ToInt32(value) * 1.0F) / 10, 2);
                    }
                    catch
                    {
                        return "error";
                    }
                    return item.ToString();
                case 4:
                    if (value == "0")
                        return "无小数点";
                    else if (value == "1")
                        return "有小数点";
                    else
                        return value;
                // Codes 0 to 3 select the baud rates shown, and the text returned is the rate
                // itself.
                case 8:
                    if (value == "0")
                        return "1200";
                    else if (value == "1")
                        return "2400";
                    else if (value == "2")
                        return "4800";
                    else if (value == "3")
                        return "9600";
                    else
                        return value;
                case 10:
                    if (value == "0")
                        return "无";
                    else if (value == "1")
                        return "带RS485通讯";
                    else if (value == "2")
                        return "带打印功能";
                    else
                        return value;
                case 11://报警1的上线
                case 12://报警1的下限
                case 13://报警1的回差
                case 14://报警1的趋势
                case 15://报警2的上限
                case 16://报警2的下限
                case 17://报警2的回差 -20.0-20.0
                case 18://报警2的趋势
                case 19://变送器1上限
                case 20://变送器1下限
                case 21://变送器2上限
                case 22://变送器2下限
                case 23://变送器3上限
                case 24://变送器3下限
                case 25://冷端补偿量
                case 26://平滑系数
                    // Unlike cases 2 and 3, this conversion has no catch, so non-integer text
                    // throws FormatException here; "-125" gives "-12.5".
                    return (Convert.ToInt32(value)/ 10.0).ToString();
                default:
                    return value;
            }
        }
        /// <summary>
        /// 显示值的范围
        public string ValueScope(int parameter_adr)
        {
            string value;
            value = "某某参数需要在什么范围内";
            switch (parameter_adr)
            {
                //0 - 32
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11://报警1的上线
                    break;
                case 12://报警1的下限
                    break;
                case 13://报警1的回差
                    break;
                case 14://报警1的趋势
                    break;
                case 15://报警2的上限
                    break;
                case 16://报警2的下限
                    break;
                case 17://报警2的回差 -20.0-20.0
                    break;
                case 18://报警2的趋势
                    break;
                case 19://变送器1上限
                    break;
                case 20://变送器1下限
                    break;
                case 21://变送器2上限
                    break;
                case 22://变送器2下限
                    break;
                case 23://变送器3上限
                    break;
                case 24://变送器3下限
                    break;
                case 25://冷端补偿量
                    break;
                case 26://平滑系数
                    break;

                case 27:
                    break;

                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    break;
                case 31:
                    break;
                case 32:
                    break;
            }
            return value;
        }
        /// <summary>
        /// 正则验证实数 整数 
        public static bool IsNumeric(string value)
        {
            bool flag;
            try
            {
                // Every part of the pattern may be empty, so "", "+", "." and "-." match as well
                // as "12", "-3.5" and ".5". A null value makes Regex.IsMatch throw, which the
                // catch turns into false.
                flag = Regex.IsMatch(value, @"^[+-]?\d*[.]?\d*$");
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 判断是否是整数
        /// <param name="value">字符串</param>  
        /// <returns>true  or false</returns>  
        public static bool IsInt(string value)
        {
            // The text needs an optional minus and then at least one digit, so "+5", "5." and " 5"
            // fail. A null value throws ArgumentNullException, since nothing here catches it.
            return Regex.IsMatch(value, @"^-?\d+$");
        }
        /// <summary>
        /// 判断字符串是否浮点数
        /// <param name="value">字符串</param>  
        /// <returns>true  or false</returns>  
        public static bool IsFloat(string value)
        {
            // The text needs digits on both sides of a point if it has one: "3" and "-3.25" match,
            // while ".5" and "5." do not, though IsNumeric accepts both.
            return Regex.IsMatch(value, @"^(-?\d+)(\.\d+)?$");
        }

        /// <summary>  
        /// 判断字符串是否为负数数字  
        /// <param name="value">字符串</param>  
        /// <returns>true  or false</returns>  
        public static bool IsNegNum(string value)
        {
            // Only a leading minus followed by optional digits and an optional point is required,
            // so "-" alone and "-." also match.
            return Regex.IsMatch(value, @"^-\d*[.]?\d*$");
        }


    }
}
