namespace PWMS.DataClass
{
    class SynPara
    {
        /// <summary>
        /// Stored exactly as given; nothing here checks it against the length of whatever list it
        /// indexes.
        /// </summary>
        private int selectedIndex;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; }
        }

        /// <summary>
        /// Every double field starts at 0 until assigned, so an unset value looks the same as a
        /// real zero.
        /// </summary>
        private double synLoadV;

        public double SynLoadV
        {
            get { return synLoadV; }
            set { synLoadV = value; }
        }

        private double synLoadI;

        public double SynLoadI
        {
            get { return synLoadI; }
            set { synLoadI = value; }
        }

        private double synOutV;

        public double SynOutV
        {
            get { return synOutV; }
            set { synOutV = value; }
        }

        private double synOutI;

        public double SynOutI
        {
            get { return synOutI; }
            set { synOutI = value; }
        }
        private double synOutV1;

        public double SynOutV1
        {
            get { return synOutV1; }
            set { synOutV1 = value; }
        }

        private double synLimitI1;

        public double SynLimitI1
        {
            get { return synLimitI1; }
            set { synLimitI1 = value; }
        }

        private double synChangeV1;

        public double SynChangeV1
        {
            get { return synChangeV1; }
            set { synChangeV1 = value; }
        }

        private double synChangeI1;

        public double SynChangeI1
        {
            get { return synChangeI1; }
            set { synChangeI1 = value; }
        }
        private double synEndV;

        public double SynEndV
        {
            get { return synEndV; }
            set { synEndV = value; }
        }

        private double synEndI;

        public double SynEndI
        {
            get { return synEndI; }
            set { synEndI = value; }
        }

        /// <summary>
        /// Kept as a string and null until set, so any parsing or formatting of the time is up to
        /// the caller.
        /// </summary>
        private string time;

        public string Time
        {
            get { return time; }
            set { time = value; }
        }

    }
}
