// Stand-in for libimobiledevice's idevicepair, idevicecrashreport and idevicesyslog, and for the
// phone they talk to. The toolkit writes this one program out under all three names; it acts by
// its own file name. The phone is the folder that STUB_DEVICE names, and its UDID is that
// folder's name: a file "paired" marks it paired, "CrashReports/" holds its crash reports and
// "syslog" its system log.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Stubs.IDevice {
    internal static class Program {
        static int Main(string[] args) {
            string device = Environment.GetEnvironmentVariable("STUB_DEVICE");
            if (string.IsNullOrEmpty(device) || !Directory.Exists(device)) {
                Console.WriteLine("No device found.");
                return 1;
            }
            string udid   = new DirectoryInfo(device).Name;
            string paired = Path.Combine(device, "paired");
            string tool   = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);

            if (tool == "idevicepair") {
                if (args.Contains("unpair")) {
                    File.Delete(paired);
                    Console.WriteLine("SUCCESS: Unpaired with device " + udid);
                }
                else {
                    File.WriteAllText(paired, "");
                    Console.WriteLine("SUCCESS: Paired with device " + udid);
                }
                return 0;
            }

            if (!File.Exists(paired)) {
                Console.WriteLine("ERROR: Device " + udid + " is not paired with this host");
                return 1;
            }

            if (tool == "idevicecrashreport") {
                string target = args.Last();
                string reports = Path.Combine(device, "CrashReports");
                foreach (string file in Directory.GetFiles(reports)) {
                    string name = Path.GetFileName(file);
                    Console.WriteLine("Copy: " + name);
                    File.Copy(file, Path.Combine(target, name), true);
                    if (!args.Contains("-k")) {
                        File.Delete(file);
                    }
                }
                Console.WriteLine("Done.");
            }
            else {
                foreach (string line in File.ReadLines(Path.Combine(device, "syslog"))) {
                    Console.WriteLine(line);
                }
            }
            return 0;
        }
    }
}
