/*
 * Holds a software settings record as plain text: a software name, a user name, a password and
 * thirty numbered slots. The slot comments name a language, a password level, and selection,
 * enable and use flags for USB, COM, network and other channels. Every value is a string in a
 * private field behind a get/set property that stores and returns it unchanged, with no checks or
 * conversion. MyToString reads all thirty-three properties in declaration order into one labelled
 * multi-line text.
 */
using System.Text;

namespace DB_Bat.sc.vo
{
    /// <summary>
    /// No constructor sets any field, so a new instance has every property null until it is
    /// assigned.
    /// </summary>
    public class CanShu01
    {
        private string m_RuanJIanMIng; //软件名称
        private string m_UserName; //User Name
        private string m_PassWord; //Password
        private string m_P00; //保留 **  NAME00 = Language语言
        /// <summary>
        /// The level, selection, enable and use entries in the slots that follow are strings too.
        /// The class places no limit on their values, and any text set is returned exactly as
        /// given.
        /// </summary>
        private string m_P01; //保留 **  NAME01 = PasswordLevel密码激活方式
        private string m_P02; //保留 **  NAME02 = USB_COM0_Selected
        private string m_P03; //保留 **  NAME03 = COM1_USB_Selected
        private string m_P04; //保留 **  NAME04 = COM1_USB_Net_Selected
        private string m_P05; //保留 **  NAME05 = COM2_Selected
        private string m_P06; //保留 **  NAME06 = COM3_Selected
        private string m_P07; //保留 **  NAME07 = COM4_Selected
        private string m_P08; //保留 **  NAME08 = DAODAO3_Selected
        private string m_P09; //保留 **  NAME09 = DAODAO4_Selected
        private string m_P10; //保留 **  NAME10 = E_UDP1_Selected
        private string m_P11; //保留 **  NAME11 = COM1_USB_SHEBEI_KOU
        private string m_P12; //保留 **  NAME12 = COM1_USB_NET_SHEBEI_KOU
        private string m_P13; //保留 **  NAME13 = E_TTF1_SHEBEI_KOU
        private string m_P14; //保留 **  NAME14 = E_CAN1_SHEBEI_KOU
        private string m_P15; //保留 **  NAME15 = E_TCP1_SHEBEI_KOU
        private string m_P16; //保留 **  NAME16 = USB_COM0_Enable
        private string m_P17; //保留 **  NAME17 = COM1_USB_Enable
        private string m_P18; //保留 **  NAME18 = COM1_USB_Net_Enable
        private string m_P19; //保留 **  NAME19 = COM2_Enable
        private string m_P20; //保留 **  NAME20 = COM3_Enable
        private string m_P21; //保留 **  NAME21 = COM4_Enable
        private string m_P22; //保留 **  NAME22 = USB_COM0_USE
        private string m_P23; //保留 **  NAME23 = COM1_USB_USE
        private string m_P24; //保留 **  NAME24 = COM1_USB_Net_USE
        private string m_P25; //保留 **  NAME25 = COM2_USE
        private string m_P26; //保留 **  NAME26 = COM3_USE
        private string m_P27; //保留 **  NAME27 = COM4_USE
        /// <summary>
        /// m_P28 and m_P29 are labelled as reserved, yet they are stored, exposed and printed
        /// exactly like the slots in use.
        /// </summary>
        private string m_P28; //保留 **  NAME28 = 保留28
        private string m_P29; //保留 **  NAME29 = 保留29

        /// <summary>
        /// The property keeps the field's mixed casing, M_RuanJIanMIng. C# identifiers are
        /// case-sensitive, so any reference must use that exact spelling.
        /// </summary>
        public string M_RuanJIanMIng
        {
            get { return m_RuanJIanMIng; }
            set { m_RuanJIanMIng = value; }
        }

        public string M_UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string M_PassWord
        {
            get { return m_PassWord; }
            set { m_PassWord = value; }
        }

        /// <summary>
        /// Each M_Pnn property maps to the m_Pnn field with the same number. Adding or renumbering
        /// a slot means changing the field, its property and its MyToString line together.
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
        /// Returns a dump of the record with one "label = value" line per property, each line ended
        /// by CR LF.
        /// </summary>
        public string MyToString()
        {
            StringBuilder buffer = new StringBuilder();

            // ToString is not overridden, so object.ToString puts the full type name
            // "DB_Bat.sc.vo.CanShu01" at the start of the header.
            buffer.Append(this.ToString() + " 属性值：\r\n");
            // Labels are padded to the width of M_RuanJIanMIng so the equals signs align. A null
            // property concatenates as an empty string, giving a line that ends right after "= ".
            buffer.Append("M_RuanJIanMIng = " + this.M_RuanJIanMIng + "\r\n");
            buffer.Append("M_UserName     = " + this.M_UserName + "\r\n");
            // The password is written here in full, exactly as stored and with no masking, so
            // whatever receives this text receives the password as well.
            buffer.Append("M_PassWord     = " + this.M_PassWord + "\r\n");
            buffer.Append("M_P00          = " + this.M_P00 + "\r\n");
            buffer.Append("M_P01          = " + this.M_P01 + "\r\n");
            buffer.Append("M_P02          = " + this.M_P02 + "\r\n");
            buffer.Append("M_P03          = " + this.M_P03 + "\r\n");
            buffer.Append("M_P04          = " + this.M_P04 + "\r\n");
            buffer.Append("M_P05          = " + this.M_P05 + "\r\n");
            buffer.Append("M_P06          = " + this.M_P06 + "\r\n");
            buffer.Append("M_P07          = " + this.M_P07 + "\r\n");
            buffer.Append("M_P08          = " + this.M_P08 + "\r\n");
            buffer.Append("M_P09          = " + this.M_P09 + "\r\n");
            buffer.Append("M_P10          = " + this.M_P10 + "\r\n");
            buffer.Append("M_P11          = " + this.M_P11 + "\r\n");
            buffer.Append("M_P12          = " + this.M_P12 + "\r\n");
            buffer.Append("M_P13          = " + this.M_P13 + "\r\n");
            buffer.Append("M_P14          = " + this.M_P14 + "\r\n");
            buffer.Append("M_P15          = " + this.M_P15 + "\r\n");
            buffer.Append("M_P16          = " + this.M_P16 + "\r\n");
            buffer.Append("M_P17          = " + this.M_P17 + "\r\n");
            buffer.Append("M_P18          = " + this.M_P18 + "\r\n");
            buffer.Append("M_P19          = " + this.M_P19 + "\r\n");
            buffer.Append("M_P20          = " + this.M_P20 + "\r\n");
            buffer.Append("M_P21          = " + this.M_P21 + "\r\n");
            buffer.Append("M_P22          = " + this.M_P22 + "\r\n");
            buffer.Append("M_P23          = " + this.M_P23 + "\r\n");
            buffer.Append("M_P24          = " + this.M_P24 + "\r\n");
            buffer.Append("M_P25          = " + this.M_P25 + "\r\n");
            buffer.Append("M_P26          = " + this.M_P26 + "\r\n");
            buffer.Append("M_P27          = " + this.M_P27 + "\r\n");
            buffer.Append("M_P28          = " + this.M_P28 + "\r\n");
            // Thirty-three property lines follow the header, thirty-four in all. With only
            // M_UserName set to "u", the second and third lines read "M_RuanJIanMIng = " and
            // "M_UserName     = u".
            buffer.Append("M_P29          = " + this.M_P29 + "\r\n");
            return buffer.ToString();
        }
    }
}
