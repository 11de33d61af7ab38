using System;
using System.Windows.Forms;

namespace PWMS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PerForm.F_T_SQL());
        }
    }
}
