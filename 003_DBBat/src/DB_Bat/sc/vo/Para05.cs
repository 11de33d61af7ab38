/*
 * Holds a set of grinding parameters as thirty numbered text slots, with slots 20 to 29 kept in
 * reserve. The slot comments name fixture size limits, inner code size limits, cylinder diameters,
 * removal amount, wheel width and feed, and cylinder speeds and oil pressures for rough and fine
 * grinding. Each slot is a private string field behind a get/set property that stores and returns
 * the value as given. MyToString reads the thirty properties in order into one labelled multi-line
 * text.
 */
using System.Text;

namespace DB_Bat.sc.vo
{
    /// <summary>
    /// No constructor sets any field, so a new instance has all thirty slots null.
    /// </summary>
    public class Para05
    {
        /// <summary>
        /// The minimum and maximum pairs, such as slots 00 and 01 or 03 and 04, are independent
        /// strings. The class does not check that a minimum is below its maximum, or that either
        /// value is a number.
        /// </summary>
        private string m_P00; //FB_NAME_00 = 测量工装最小尺寸
        private string m_P01; //FB_NAME_01 = 测量工装最大尺寸
        private string m_P02; //FB_NAME_02 = 返回磨床磨削面最大距离
        private string m_P03; //FB_NAME_03 = 内码1尺寸最大值
        private string m_P04; //FB_NAME_04 = 内码1尺寸最小值
        private string m_P05; //FB_NAME_05 = 内码2尺寸最大值
        private string m_P06; //FB_NAME_06 = 内码2尺寸最小值
        private string m_P07; //FB_NAME_07 = 油缸内直径
        private string m_P08; //FB_NAME_08 = 油缸外直径
        private string m_P09; //FB_NAME_09 = 磨削去除量
        private string m_P10; //FB_NAME_10 = 砂轮宽度
        private string m_P11; //FB_NAME_11 = 砂轮进给速度
        private string m_P12; //FB_NAME_12 = 油缸速度
        private string m_P13; //FB_NAME_13 = 油压
        private string m_P14; //FB_NAME_14 = 粗磨宽度
        private string m_P15; //FB_NAME_15 = 粗磨油缸速度
        private string m_P16; //FB_NAME_16 = 粗磨油压
        private string m_P17; //FB_NAME_17 = 精磨油缸进给速度
        private string m_P18; //FB_NAME_18 = 精磨油缸油压
        private string m_P19; //FB_NAME_19 = 精磨油缸出精磨时的压力
        /// <summary>
        /// Slots 20 to 29 are marked reserved, yet they are stored, exposed and printed like the
        /// named slots.
        /// </summary>
        private string m_P20; //FB_NAME_20 = 预留
        private string m_P21; //FB_NAME_21 = 预留
        private string m_P22; //FB_NAME_22 = 预留
        private string m_P23; //FB_NAME_23 = 预留
        private string m_P24; //FB_NAME_24 = 预留
        private string m_P25; //FB_NAME_25 = 预留
        private string m_P26; //FB_NAME_26 = 预留
        private string m_P27; //FB_NAME_27 = 预留
        private string m_P28; //FB_NAME_28 = 预留
        private string m_P29; //FB_NAME_29 = 预留

        /// <summary>
        /// Each M_Pnn property maps to the m_Pnn field with the same number. There is no indexer,
        /// so a slot can be reached only through its named property.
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

        public string M_P20
        {
            get { return m_P20; }
            set { m_P20 = value; }
        }

        public string M_P21
        {
            get { return m_P21; }
            set { m_P21 = value; }
        }

        public string M_P22
        {
            get { return m_P22; }
            set { m_P22 = value; }
        }

        public string M_P23
        {
            get { return m_P23; }
            set { m_P23 = value; }
        }

        public string M_P24
        {
            get { return m_P24; }
            set { m_P24 = value; }
        }

        public string M_P25
        {
            get { return m_P25; }
            set { m_P25 = value; }
        }

        public string M_P26
        {
            get { return m_P26; }
            set { m_P26 = value; }
        }

        public string M_P27
        {
            get { return m_P27; }
            set { m_P27 = value; }
        }

        public string M_P28
        {
            get { return m_P28; }
            set { m_P28 = value; }
        }

        public string M_P29
        {
            get { return m_P29; }
            set { m_P29 = value; }
        }

        /// <summary>
        /// Returns a dump with one "M_Pnn = value" line per slot, each line ended by CR LF.
        /// </summary>
        public string MyToString()
        {
            StringBuilder buffer = new StringBuilder();
            // ToString is not overridden, so object.ToString supplies the full type name and the
            // header reads "DB_Bat.sc.vo.Para05 属性值：".
            buffer.Append(this.ToString() + " 属性值：\r\n");
            // A null slot becomes an empty string in the concatenation, so an unset M_P00 prints
            // as "M_P00 = " with nothing after it.
            buffer.Append("M_P00 = " + this.M_P00 + "\r\n");
            buffer.Append("M_P01 = " + this.M_P01 + "\r\n");
            buffer.Append("M_P02 = " + this.M_P02 + "\r\n");
            buffer.Append("M_P03 = " + this.M_P03 + "\r\n");
            buffer.Append("M_P04 = " + this.M_P04 + "\r\n");
            buffer.Append("M_P05 = " + this.M_P05 + "\r\n");
            buffer.Append("M_P06 = " + this.M_P06 + "\r\n");
            buffer.Append("M_P07 = " + this.M_P07 + "\r\n");
            buffer.Append("M_P08 = " + this.M_P08 + "\r\n");
            buffer.Append("M_P09 = " + this.M_P09 + "\r\n");
            buffer.Append("M_P10 = " + this.M_P10 + "\r\n");
            buffer.Append("M_P11 = " + this.M_P11 + "\r\n");
            buffer.Append("M_P12 = " + this.M_P12 + "\r\n");
            buffer.Append("M_P13 = " + this.M_P13 + "\r\n");
            buffer.Append("M_P14 = " + this.M_P14 + "\r\n");
            buffer.Append("M_P15 = " + this.M_P15 + "\r\n");
            buffer.Append("M_P16 = " + this.M_P16 + "\r\n");
            buffer.Append("M_P17 = " + this.M_P17 + "\r\n");
            buffer.Append("M_P18 = " + this.M_P18 + "\r\n");
            buffer.Append("M_P19 = " + this.M_P19 + "\r\n");
            buffer.Append("M_P20 = " + this.M_P20 + "\r\n");
            buffer.Append("M_P21 = " + this.M_P21 + "\r\n");
            buffer.Append("M_P22 = " + this.M_P22 + "\r\n");
            buffer.Append("M_P23 = " + this.M_P23 + "\r\n");
            buffer.Append("M_P24 = " + this.M_P24 + "\r\n");
            buffer.Append("M_P25 = " + this.M_P25 + "\r\n");
            buffer.Append("M_P26 = " + this.M_P26 + "\r\n");
            buffer.Append("M_P27 = " + this.M_P27 + "\r\n");
            buffer.Append("M_P28 = " + this.M_P28 + "\r\n");
            buffer.Append("M_P29 = " + this.M_P29 + "\r\n");
            // Thirty slot lines follow the header, thirty-one in all. No formatting is applied, so
            // a pressure set to "3.5" in M_P13 appears unchanged as "M_P13 = 3.5".
            return buffer.ToString();
        }
    }
}
