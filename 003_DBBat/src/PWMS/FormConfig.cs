/*
 * Windows Forms form whose constructor builds its designer controls, calls LoadNet02, then sets up
 * the binary parameter grid.
 */
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar.SuperGrid;
using System.Net.Sockets;//命名空间



namespace PWMS
{
    public partial class FormConfig : Form
    {
        /// <summary>
        /// Holds 22 * 10 = 220 entries, each null until assigned.
        /// </summary>
        string[] gridCellB = new string[22 * 10];//define binary parameters width * height

        const int ItemCol = 1;
        const int ParaCol = 7;
        const int ConditionCol = 10;

        private System.Windows.Forms.Timer requestCurrentDataTimer;
        private System.ComponentModel.IContainer components = null;

        public FormConfig()
        {
            InitializeComponent();
            LoadNet02();

            // Runs after InitializeComponent, which creates the form's controls.
            InitializeGridB();


        }
    }
}
