using System.Windows.Forms;

namespace BralaDor {
    internal static class ApplicationConfiguration {
        /// <summary>
        ///  Initializes the application configuration.
        /// </summary>
        public static void Initialize() {
            // Applies process-wide. SetCompatibleTextRenderingDefault throws if any window already
            // exists, so this must run first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
#if NET
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
        }
    }
}
