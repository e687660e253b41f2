using System;
using System.IO;
using System.Windows.Forms;

namespace pingering
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The schedules folder is made in the working
        /// directory first, since frmPingering lists it every second.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Directory.CreateDirectory("schedules");
            Application.Run(new frmPingering());
        }
    }
}
