/*
 * Holds one record made of a write time kept as text and eight unsigned 16-bit channel values.
 * Each value sits in a private field behind a plain get/set property, with no checks or
 * conversion.
 */
namespace PWMS.DataClass
{
    class AI8
    {
        /// <summary>
        /// Stored as given with no parsing or format check, and null until it is set.
        /// </summary>
        private string writetime;

        /// <summary>
        /// Each channel holds 0 to 65535 and starts at 0, so a channel that was never set reads the
        /// same as a reading of 0.
        /// </summary>
        private ushort ch1;

        private ushort ch2;

        private ushort ch3;

        private ushort ch4;

        private ushort ch5;

        private ushort ch6;

        private ushort ch7;

        private ushort ch8;

        public string Writetime
        {
            get { return writetime; }
            set { writetime = value; }
        }

        public ushort Ch1
        {
            get { return ch1; }
            set { ch1 = value; }
        }

        public ushort Ch2
        {
            get { return ch2; }
            set { ch2 = value; }
        }

        public ushort Ch3
        {
            get { return ch3; }
            set { ch3 = value; }
        }

        public ushort Ch4
        {
            get { return ch4; }
            set { ch4 = value; }
        }

        public ushort Ch5
        {
            get { return ch5; }
            set { ch5 = value; }
        }

        public ushort Ch6
        {
            get { return ch6; }
            set { ch6 = value; }
        }

        public ushort Ch7
        {
            get { return ch7; }
            set { ch7 = value; }
        }

        public ushort Ch8
        {
            get { return ch8; }
            set { ch8 = value; }
        }

    }
}
