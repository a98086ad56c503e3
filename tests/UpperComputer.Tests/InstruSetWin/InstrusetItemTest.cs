/*
 * Tests InstrusetItem's range checks, its conversions between displayed text and register values,
 * and that each listed combo box in the instrument-setting windows gives its converter's texts in
 * code order. The range checks take text and report whether it parses as a number of the allowed
 * kind within bounds; the converters multiply tenths by ten on the way in and divide on the way
 * out. The last theory reads the XAML files copied beside the test assembly and calls each
 * converter by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using UpperComputer.InstruSetWin;
using UpperComputer.Communication;
using Xunit;

namespace UpperComputer.Tests.InstruSetWin
{
    public class InstrusetItemTest
    {
        [Theory]
        [InlineData("0", true)]
        [InlineData("50", true)]
        [InlineData("51", false)]
        [InlineData("-1", false)]
        [InlineData("5.0", false)]
        [InlineData("abc", false)]
        public void Whole_number_ranges_hold_at_their_bounds(string text, bool inside)
        {
            // Both bounds count as inside; 5.0 fails even though its value is 5, because only
            // whole-number text passes.
            Assert.Equal(inside, InstrusetItem.IntMaxMin_scope(text, 50, 0));
        }

        [Theory]
        [InlineData("0.1", true)]
        [InlineData("50", true)]
        [InlineData("50.1", false)]
        [InlineData("0.09", false)]
        [InlineData("1.2.3", false)]
        [InlineData("", false)]
        public void Decimal_ranges_hold_at_their_bounds(string text, bool inside)
        {
            // 0.1 and 50 are the inclusive bounds and 0.09 falls below; empty text and text with
            // two points are refused.
            Assert.Equal(inside, InstrusetItem.IntFloatMaxMin_scope(text, 50, 0.1));
        }

        [Fact]
        public void The_named_ranges_of_the_J1638_rows()
        {
            Assert.True(InstrusetItem.Lock_scope("50"));
            Assert.False(InstrusetItem.Lock_scope("51"));
            Assert.True(InstrusetItem.CycleTime_scope("4"));
            Assert.False(InstrusetItem.CycleTime_scope("3"));
            Assert.True(InstrusetItem.Correction_scope("-20.0"));
            Assert.False(InstrusetItem.Correction_scope("20.1"));
            // Each date and time field accepts its largest value and refuses the one just above
            // it.
            Assert.True(InstrusetItem.Year_scope("99") && InstrusetItem.Month_scope("12") && InstrusetItem.Date_scope("31")
                && InstrusetItem.Hour_scope("23") && InstrusetItem.Mins_scope("59"));
            Assert.False(InstrusetItem.Year_scope("100") || InstrusetItem.Month_scope("13") || InstrusetItem.Date_scope("32")
                || InstrusetItem.Hour_scope("24") || InstrusetItem.Mins_scope("60"));
            Assert.True(InstrusetItem.ALM_scope("100") && InstrusetItem.ALM_scope("-12.5"));
            // ALM_scope and IsNumeric need at least one digit, so a lone sign or point fails.
            Assert.False(InstrusetItem.ALM_scope("x") || InstrusetItem.ALM_scope("-") || InstrusetItem.ALM_scope("."));
            Assert.False(new SetDisplay().IsRightValue(1, "1.5") || new SetDisplay().IsRightValue(1, "8") || new SetDisplay().IsRightValue(4, "0.5"));
            Assert.False(InstrusetItem.IsNumeric("12a"));
            Assert.False(InstrusetItem.IsNumeric("") || InstrusetItem.IsNumeric("-") || InstrusetItem.IsNumeric("."));
            Assert.True(InstrusetItem.IsNumeric("-12.5"));
        }

        [Fact]
        public void Tenths_are_written_times_ten_and_read_back_divided()
        {
            // -12.5 goes in as -125 and -125 reads back as -12.5; Correction_out gives -20 for
            // -200 with no .0 added, and General_in passes the number through unscaled.
            Assert.Equal(-125, InstrusetItem.TenTimes_in("-12.5"));
            Assert.Equal("-12.5", InstrusetItem.DivTen_out("-125"));
            Assert.Equal(253, InstrusetItem.ALM_in("25.3"));
            Assert.Equal("25.3", InstrusetItem.ALM_out("253"));
            Assert.Equal(-200, InstrusetItem.Correction_in("-20"));
            Assert.Equal("-20", InstrusetItem.Correction_out("-200"));
            Assert.Equal("25.3", InstrusetItem.SV_out("253"));
            Assert.Equal(-5, InstrusetItem.General_in("-5"));
        }

        [Fact]
        public void Codes_outside_a_table_are_shown_as_read()
        {
            // Code 2 maps to K and baud code 3 to 9600, but 8 and -1 lie outside their tables and
            // come back unchanged.
            Assert.Equal("K", InstrusetItem.OutputType_out("2"));
            Assert.Equal("8", InstrusetItem.OutputType_out("8"));
            Assert.Equal("-1", InstrusetItem.AT_out("-1"));
            Assert.Equal("9600", InstrusetItem.BaudRateChoose_out("3"));
        }

        /// <summary>
        /// A combo box writes its SelectedIndex (or its text) as the register code, and a read shows
        /// the converter's text for that code: item i must be the text of code i.
        /// </summary>
        [Theory]
        [InlineData("J1638", "list_num_1", "OutputType_out")]
        [InlineData("J1638", "list_num_4", "DigitalExisit_out")]
        [InlineData("J1638", "list_num_8", "BaudRateChoose_out")]
        [InlineData("J1638", "list_num_10", "Output_out")]
        [InlineData("Jk208", "list_num_1", "OutputType_out")]
        [InlineData("Jk208", "list_num_5", "DigitalExisit_out")]
        [InlineData("Jk408", "list_num_1", "Sn_out_1")]
        [InlineData("Jk408", "list_num_2", "ALP_out")]
        [InlineData("Jk408", "list_num_4", "DigitalExisit_out")]
        [InlineData("Jk408", "list_num_9", "BaudRateChoose_out")]
        [InlineData("Jk408", "list_num_18", "AT_out")]
        [InlineData("XMT908", "list_num_10", "DigitalExisit_out")]
        [InlineData("XMT908", "list_num_13", "AT_out")]
        [InlineData("XMT908", "list_num_15", "Sn_out")]
        [InlineData("XMT908", "list_num_16", "OP_AB_out")]
        [InlineData("XMT908", "list_num_17", "OP_AB_out")]
        [InlineData("XMT908", "list_num_18", "ALP_out")]
        [InlineData("XMT908", "list_num_19", "Cool_out")]
        public void Each_combo_lists_its_converter_texts_in_code_order(string window, string combo, string converter)
        {
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            // The XAML is read from an InstruSetWin folder beside the test assembly, and Single
            // requires exactly one ComboBox with that x:Name.
            XElement box = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "InstruSetWin", window + ".xaml"))
                .Descendants().Single(e => e.Name.LocalName == "ComboBox" && (string)e.Attribute(x + "Name") == combo);
            string[] items = box.Elements().Select(e => (string)e.Attribute("Content")).ToArray();
            // GetMethod finds the public converter by name, and Invoke with a null target calls it
            // as a static method.
            MethodInfo out_ = typeof(InstrusetItem).GetMethod(converter);

            Assert.NotEmpty(items);
            // With three items, codes 0 to 2 must give the item texts and code 3, one past the
            // end, must come back as 3, so the list and the converter's table end together.
            for (int code = 0; code < items.Length; code++)
                Assert.Equal(items[code], out_.Invoke(null, new object[] { code.ToString() }));
            Assert.Equal(items.Length.ToString(), out_.Invoke(null, new object[] { items.Length.ToString() }));
        }
    }
}
