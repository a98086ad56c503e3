/*
 * Checks and converts parameter values for the instrument parameter window. Most methods pass a
 * fixed parameter index to one shared SetDisplay, so each check or conversion matches what
 * SetDisplay does for that index. The rest map numeric codes to fixed texts through code_text.
 * Each method is static and keeps no state of its own.
 */
using System;
using UpperComputer.Communication;

namespace UpperComputer.InstruSetWin
{
    /// <summary>
    /// 仪表参数窗口的输入检查与数值转换：*_scope 检查输入的文本，*_in 把输入的文本转换为寄存器值，
    /// *_out 把读到的寄存器值转换为显示文本。与 SetDisplay 相同的参数交给 SetDisplay 处理，两边保持一致。
    /// </summary>
    public class InstrusetItem
    {
        /// <summary>
        /// Shared by all static methods; it is created when the class is first used.
        /// </summary>
        private static readonly SetDisplay set_display = new SetDisplay();

        #region 范围检查
        /// <summary>
        /// 数字文本；""、"+"、"-"、"." 不是数字
        /// </summary>
        public static bool IsNumeric(string value)
        {
            decimal number;
            // Both SetDisplay.IsNumeric and decimal.TryParse must accept the text.
            return SetDisplay.IsNumeric(value) && decimal.TryParse(value, out number);
        }

        /// <summary>
        /// 整数，且 min ≤ value ≤ max
        /// </summary>
        public static bool IntMaxMin_scope(string value, int max, int min)
        {
            // IsInt runs first and && stops on false, so Convert.ToDecimal only sees integer text;
            // note max comes before min, e.g. ("5", 10, 0) is true and ("11", 10, 0) is false.
            return SetDisplay.IsInt(value) && Convert.ToDecimal(value) <= max && Convert.ToDecimal(value) >= min;
        }

        /// <summary>
        /// 整数或小数，且 min ≤ value ≤ max
        /// </summary>
        public static bool IntFloatMaxMin_scope(string value, double max, double min)
        {
            // Same as above for integer or decimal text, e.g. ("2.5", 3, 0) is true.
            return SetDisplay.IsFloat(value) && Convert.ToDouble(value) <= max && Convert.ToDouble(value) >= min;
        }

        /// <summary>
        /// Each range check passes its own fixed index to IsRightValue.
        /// </summary>
        public static bool Lock_scope(string value) { return set_display.IsRightValue(0, value); }
        public static bool ALM_scope(string value) { return set_display.IsRightValue(2, value); }
        public static bool CycleTime_scope(string value) { return set_display.IsRightValue(6, value); }
        public static bool Correction_scope(string value) { return set_display.IsRightValue(11, value); }
        public static bool Year_scope(string value) { return set_display.IsRightValue(28, value); }
        public static bool Month_scope(string value) { return set_display.IsRightValue(29, value); }
        public static bool Date_scope(string value) { return set_display.IsRightValue(30, value); }
        public static bool Hour_scope(string value) { return set_display.IsRightValue(31, value); }
        public static bool Mins_scope(string value) { return set_display.IsRightValue(32, value); }
        #endregion

        #region 输入值转换为寄存器值
        /// <summary>
        /// Uses index 0, the same index as Lock_scope.
        /// </summary>
        public static int General_in(string value) { return set_display.TranferParameter(0, value); }
        /// <summary>
        /// 一位小数乘10，"-12.5" 为 -125
        /// </summary>
        public static int TenTimes_in(string value) { return set_display.TranferParameter(11, value); }
        public static int ALM_in(string value) { return set_display.TranferParameter(2, value); }
        /// <summary>
        /// Same index 11 as TenTimes_in, so both give the same value.
        /// </summary>
        public static int Correction_in(string value) { return set_display.TranferParameter(11, value); }
        #endregion

        #region 寄存器值转换为显示文本
        public static string OutputType_out(string value) { return set_display.TranferDisplay(1, value); }
        public static string ALM_out(string value) { return set_display.TranferDisplay(2, value); }
        public static string DigitalExisit_out(string value) { return set_display.TranferDisplay(4, value); }
        public static string BaudRateChoose_out(string value) { return set_display.TranferDisplay(8, value); }
        public static string Output_out(string value) { return set_display.TranferDisplay(10, value); }
        /// <summary>
        /// Index 11, the same as DivTen_out, so both give the same text.
        /// </summary>
        public static string Correction_out(string value) { return set_display.TranferDisplay(11, value); }
        /// <summary>
        /// 除以10，"-125" 为 "-12.5"
        /// </summary>
        public static string DivTen_out(string value) { return set_display.TranferDisplay(11, value); }
        /// <summary>
        /// The set value is shown the same way as DivTen_out.
        /// </summary>
        public static string SV_out(string value) { return DivTen_out(value); }
        /// <summary>
        /// 通讯地址按数字显示
        /// </summary>
        public static string Sn_out(string value) { return value; }
        /// <summary>
        /// Codes 0..3 map to signal ranges, e.g. "2" gives "0-5V".
        /// </summary>
        public static string Sn_out_1(string value) { return code_text(value, "4-20mA", "0-20mA", "0-5V", "1-5V"); }
        /// <summary>
        /// "0" gives 禁止 and "1" gives 允许; other values come back as they are.
        /// </summary>
        public static string ALP_out(string value) { return code_text(value, "禁止", "允许"); }
        public static string AT_out(string value) { return code_text(value, "手动", "自动"); }
        public static string OP_AB_out(string value) { return code_text(value, "上限", "下限"); }
        public static string Cool_out(string value) { return code_text(value, "关闭", "开启"); }

        /// <summary>
        /// 代码 0,1,2… 对应 texts 中的文本，其他值原样返回
        /// </summary>
        private static string code_text(string value, params string[] texts)
        {
            int code;
            // Text that does not parse as an integer (e.g. "1.0" or "") or a code outside texts
            // falls through, e.g. "5" with two texts gives "5".
            if (int.TryParse(value, out code) && code >= 0 && code < texts.Length)
                return texts[code];
            return value;
        }
        #endregion
    }
}
