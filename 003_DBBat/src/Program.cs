/*
 * Sets up log4net from the application's config, shows F_T_SQL without blocking, then runs
 * FormConfig, whose closing ends the application.
 */
using System;
using System.Windows.Forms;

namespace PWMS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new PerForm.F_T_SQL().Show();
            Application.Run(new FormConfig());
        }
    }
}
