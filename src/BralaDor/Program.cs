using System;
using System.Windows.Forms;

namespace BralaDor
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before the first form is created, because the rendering default cannot
            // change afterwards.
            ApplicationConfiguration.Initialize();
            Application.Run(new Sysdiagnose_Log_Toolkit());
        }
    }
}
