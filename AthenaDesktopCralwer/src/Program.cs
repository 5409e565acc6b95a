using System;
using System.Windows.Forms;

namespace Athena_Desktop_Cralwer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //	prevent any other application exceptions from biting the dust
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new formMain());
            }
            catch {}
        }
    }
}	// Athena_Desktop_Cralwer
