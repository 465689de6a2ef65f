/*
 * Starts the Windows Forms configurator, handing the only command-line argument to Configurator
 * when exactly one is given.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Renlaza.AVS.WebConfigurator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Set before any form exists, so forms created afterwards look up resources in the
            // current culture.
            Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args != null && args.Length == 1)
            {
                Application.Run(new Configurator(args[0]));
            }
            else
            {
                Application.Run(new Configurator());
            }
        }
    }
}
