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
            new PerForm.F_T_SQL().Show();
            Application.Run(new FormConfig());
        }
    }
}
