/*
 * Carries a group of settings as private fields behind get/set properties that store whatever is
 * assigned, with no validation or side effects. Values written by one caller are read back
 * unchanged by any other caller holding the same instance. A new instance reads 0 for the numeric
 * fields and null for the strings.
 */
using System;
using System.Windows.Forms;

namespace PWMS.DataClass
{
    /// <summary>
    /// 参数类文件
    /// </summary>
    class TestPara
    {
        /// <summary>
        /// Both indexes start at 0, so a fresh object reads as pointing to the first entry, not as
        /// unset.
        /// </summary>
        private int cBox2SIndex;
        private int cboAddressIndex;
        /// <summary>
        /// InstrID and testname stay null until assigned, so readers must handle null.
        /// </summary>
        private string instrID;
       
        private string testname;
        /// <summary>
        /// These are ints rather than bools, so any integer is accepted, and this class does not
        /// give its values a meaning.
        /// </summary>
        private int allbCheck;
        private int bCheck;
        /// <summary>
        /// Decimal keeps the value exactly as assigned, and zero or negative values are not
        /// rejected.
        /// </summary>
        private decimal timerNum;

        /// <summary>
        /// 仪器所接的COM 口
        /// </summary>
        public int CBox2SIndex
        {
            get { return cBox2SIndex; }
            set { cBox2SIndex = value; }
        }
        /// <summary>
        /// 仪器地址索引
        /// </summary>
        public int CboAddressIndex
        {
            get { return cboAddressIndex; }
            set { cboAddressIndex = value; }
        }
        /// <summary>
        /// 仪器 ID
        /// </summary>
        public string InstrID
        {
            get { return instrID; }
            set { instrID = value; }
        }

        /// <summary>
        /// 测试类型
        /// </summary>
        public string Testname
        {
            get { return testname; }
            set { testname = value; }
        }
        /// <summary>
        /// 选择选中所有Type 为 Decimal的textBox
        /// </summary>
        public int AllbCheck
        {
            get { return allbCheck; }
            set { allbCheck = value; }
        }
        /// <summary>
        /// 选择选中 Type 为 Decimal的空textBox
        /// </summary>
        public int BCheck
        {
            get { return bCheck; }
            set { bCheck = value; }
        }
        /// <summary>
        /// 搜风机定时器
        /// </summary>
        public decimal TimerNum
        {
            get { return timerNum; }
            set { timerNum = value; }
        }
    }

}
