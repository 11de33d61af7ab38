/*
 * Holds one device status record as plain text: a check time, a device number and description,
 * twenty numbered slots and a timer check time. The slot comments name alarm and error counts,
 * wheel turns, five error times and five error descriptions. Each value is a private string field
 * behind a get/set property that stores and returns it unchanged, with no checks. MyToString reads
 * every property in declaration order into one labelled multi-line text.
 */
using System.Text;

namespace DB_Bat.sc.vo
{
    /// <summary>
    /// No constructor assigns a field, so each property is null until it is set.
    /// </summary>
    public class SheBei03
    {
        private string m_Time; //检测时间
        private string m_XuHao; //设备序号
        private string m_SheBei; //设备描述
        /// <summary>
        /// Alarm and error counts are kept as strings, and the class does no arithmetic on them.
        /// Raising a count means reading the text, converting it, and writing the new text back.
        /// </summary>
        private string m_P00; //保留 **  NAME00 = 系统伺服报警次数  ******* 0
        private string m_P01; //保留 **  NAME01 = 砂轮磨削圈数
        private string m_P02; //保留 **  NAME02 = 系统异常次数
        private string m_P03; //保留 **  NAME03 = 系统重锤开关报警次数
        /// <summary>
        /// By their labels, error times 1 to 5 sit in slots 04 to 08 and error problems 1 to 5 sit
        /// in slots 09 to 13. Nothing in the class ties a time to its problem, so keeping each pair
        /// in step is left to whoever sets them.
        /// </summary>
        private string m_P04; //保留 **  NAME04 = 系统具体错误时间1
        private string m_P05; //保留 **  NAME05 = 系统具体错误时间2
        private string m_P06; //保留 **  NAME06 = 系统具体错误时间3
        private string m_P07; //保留 **  NAME07 = 系统具体错误时间4
        private string m_P08; //保留 **  NAME08 = 系统具体错误时间5
        private string m_P09; //保留 **  NAME09 = 系统具体错误问题1
        private string m_P10; //保留 **  NAME10 = 系统具体错误问题2
        private string m_P11; //保留 **  NAME11 = 系统具体错误问题3
        private string m_P12; //保留 **  NAME12 = 系统具体错误问题4
        private string m_P13; //保留 **  NAME13 = 系统具体错误问题5
        private string m_P14; //保留 **  NAME14 = 保留14
        private string m_P15; //保留 **  NAME15 = 保留15
        private string m_P16; //保留 **  NAME16 = 保留16
        private string m_P17; //保留 **  NAME17 = 保留17
        private string m_P18; //保留 **  NAME18 = 保留18
        private string m_P19; //保留 **  NAME19 = 保留19
        private string m_Time_Count; //定时器检测时间

        public string M_Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }

        public string M_XuHao
        {
            get { return m_XuHao; }
            set { m_XuHao = value; }
        }

        public string M_SheBei
        {
            get { return m_SheBei; }
            set { m_SheBei = value; }
        }

        /// <summary>
        /// Each M_Pnn property maps to the m_Pnn field with the same number, so a slot can be
        /// reached only through its named property.
        /// </summary>
        public string M_P00
        {
            get { return m_P00; }
            set { m_P00 = value; }
        }

        public string M_P01
        {
            get { return m_P01; }
            set { m_P01 = value; }
        }

        public string M_P02
        {
            get { return m_P02; }
            set { m_P02 = value; }
        }

        public string M_P03
        {
            get { return m_P03; }
            set { m_P03 = value; }
        }

        public string M_P04
        {
            get { return m_P04; }
            set { m_P04 = value; }
        }

        public string M_P05
        {
            get { return m_P05; }
            set { m_P05 = value; }
        }

        public string M_P06
        {
            get { return m_P06; }
            set { m_P06 = value; }
        }

        public string M_P07
        {
            get { return m_P07; }
            set { m_P07 = value; }
        }

        public string M_P08
        {
            get { return m_P08; }
            set { m_P08 = value; }
        }

        public string M_P09
        {
            get { return m_P09; }
            set { m_P09 = value; }
        }

        public string M_P10
        {
            get { return m_P10; }
            set { m_P10 = value; }
        }

        public string M_P11
        {
            get { return m_P11; }
            set { m_P11 = value; }
        }

        public string M_P12
        {
            get { return m_P12; }
            set { m_P12 = value; }
        }

        public string M_P13
        {
            get { return m_P13; }
            set { m_P13 = value; }
        }

        public string M_P14
        {
            get { return m_P14; }
            set { m_P14 = value; }
        }

        public string M_P15
        {
            get { return m_P15; }
            set { m_P15 = value; }
        }

        public string M_P16
        {
            get { return m_P16; }
            set { m_P16 = value; }
        }

        public string M_P17
        {
            get { return m_P17; }
            set { m_P17 = value; }
        }

        public string M_P18
        {
            get { return m_P18; }
            set { m_P18 = value; }
        }

        public string M_P19
        {
            get { return m_P19; }
            set { m_P19 = value; }
        }

        public string M_Time_Count
        {
            get { return m_Time_Count; }
            set { m_Time_Count = value; }
        }

        /// <summary>
        /// Returns a dump with one "label = value" line per property, each line ended by CR LF.
        /// </summary>
        public string MyToString()
        {
            StringBuilder buffer = new StringBuilder();
            // ToString is not overridden, so object.ToString supplies the full type name and the
            // header reads "DB_Bat.sc.vo.SheBei03 属性值：".
            buffer.Append(this.ToString() + " 属性值：\r\n");
            // Labels are padded to the width of M_Time_Count so the equals signs align. A null
            // value concatenates as empty text rather than throwing.
            buffer.Append("M_Time       = " + this.M_Time + "\r\n");
            buffer.Append("M_XuHao      = " + this.M_XuHao + "\r\n");
            buffer.Append("M_SheBei     = " + this.M_SheBei + "\r\n");
            buffer.Append("M_P00        = " + this.M_P00 + "\r\n");
            buffer.Append("M_P01        = " + this.M_P01 + "\r\n");
            buffer.Append("M_P02        = " + this.M_P02 + "\r\n");
            buffer.Append("M_P03        = " + this.M_P03 + "\r\n");
            buffer.Append("M_P04        = " + this.M_P04 + "\r\n");
            buffer.Append("M_P05        = " + this.M_P05 + "\r\n");
            buffer.Append("M_P06        = " + this.M_P06 + "\r\n");
            buffer.Append("M_P07        = " + this.M_P07 + "\r\n");
            buffer.Append("M_P08        = " + this.M_P08 + "\r\n");
            buffer.Append("M_P09        = " + this.M_P09 + "\r\n");
            buffer.Append("M_P10        = " + this.M_P10 + "\r\n");
            buffer.Append("M_P11        = " + this.M_P11 + "\r\n");
            buffer.Append("M_P12        = " + this.M_P12 + "\r\n");
            buffer.Append("M_P13        = " + this.M_P13 + "\r\n");
            buffer.Append("M_P14        = " + this.M_P14 + "\r\n");
            buffer.Append("M_P15        = " + this.M_P15 + "\r\n");
            buffer.Append("M_P16        = " + this.M_P16 + "\r\n");
            buffer.Append("M_P17        = " + this.M_P17 + "\r\n");
            buffer.Append("M_P18        = " + this.M_P18 + "\r\n");
            buffer.Append("M_P19        = " + this.M_P19 + "\r\n");
            buffer.Append("M_Time_Count = " + this.M_Time_Count + "\r\n");
            // Twenty-four property lines follow the header, twenty-five in all. With M_XuHao set
            // to "7" and the rest null, the third line reads "M_XuHao      = 7".
            return buffer.ToString();
        }
    }
}
