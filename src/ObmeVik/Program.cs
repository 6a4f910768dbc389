using System;
using System.Diagnostics;
using System.IO;

namespace ObmeVik {
    internal static class Program {
        /// <summary>
        /// Runs idevicesyslog.exe from this program's own folder and copies its output to the
        /// console until the tool closes it.
        /// </summary>
        static void Main() {
            Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "idevicesyslog.exe"),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            while (!process.StandardOutput.EndOfStream)
            {
                string line  = process.StandardOutput.ReadLine();

                Console.WriteLine(line);
            }
        }
    }
}
