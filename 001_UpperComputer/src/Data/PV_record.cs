/*
 * Holds one recorded PV value with record number, instrument address and channel, time and type;
 * the value and time are text.
 */
namespace UpperComputer.Data
{
    /// <summary>
    /// 一条PV值记录（XMTA表的一行），表格按属性自动生成列
    /// </summary>
    public class PV_record
    {
        public int Record_num { get; set; }
        public int Instru_adr { get; set; }
        public int Instru_channel { get; set; }
        public string Instru_PVvalue { get; set; }
        public string Record_time { get; set; }
        public string Type { get; set; }
    }
}
