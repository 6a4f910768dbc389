/*
 * Runs a desktop window that drives bundled command-line device tools. At construction it decodes
 * hex-text resources into a new folder under the temp path and keeps that folder in the static
 * newDir, which every button handler later passes to the tool it launches. Pair, unpair and export
 * each run their tool on a new thread with standard output redirected, and forward each line to
 * AppendAppLogTextBox, which hands the work back to the UI thread. The export handler reads the
 * static Settings.Enab flag, set by the radio buttons of the separate Settings window, to choose
 * between two argument sets. The syslog button launches ObmeVik.exe through the shell without
 * reading its output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace BralaDor {
    public partial class Sysdiagnose_Log_Toolkit : Form {
        /// <summary>
        /// Folder holding the extracted tools; it is set once in the constructor and read by every
        /// launching handler.
        /// </summary>
        public static string        newDir;
        /// <summary>
        /// The Settings window opened by Settings_Click, kept so that a later click can focus it
        /// instead of opening another.
        /// </summary>
        public static Form          Set;

        #region Component Declarations

        private Button      Unpair;
        private Button      PairBtn;
        private Button      Exp_Log;
        private Button      Syslog;
        private RichTextBox ApplicationLogTextBox;
        private Button      Clean;
        private Button      Help;
        private Button      YouTube;
        private Button      Settings;
        private PictureBox  HEXLogo;

        #endregion

        public Sysdiagnose_Log_Toolkit() {
            InitializeComponent();
            // Extraction must finish before the form is shown, because each button builds its tool
            // path from newDir.
            newDir = CreateiData();
        }

        /// <summary>
        /// Creates Temporary Directory and Writes Files Into that Directory
        /// </summary>
        /// <returns></returns>
        private string CreateiData()
        {
            //Create Temp Directory Name
            string tempDir      = Path.GetTempPath() + Guid.NewGuid().ToString();
            //Create Directory
            Directory.CreateDirectory(tempDir);

            #region Resource To File Conversion

            // Convert Resource To File

            BinaryWriter getopt     = new BinaryWriter(File.OpenWrite(tempDir + "/getopt.dll"));  // Open File Stream
            // Each resource holds a file as hexadecimal text, and Convert.FromHexString turns
            // every two characters into one byte, so "0AFF" becomes the bytes 0x0A and 0xFF. It
            // throws FormatException on odd length or non-hex characters.
            getopt.Write(Convert.FromHexString(Properties.Resources.getopt)); // Write bytes to file

            // The .exe tools and the .dll files they load are written into the same folder so the
            // Windows loader finds the libraries next to each executable.
            BinaryWriter iDevicePair     = new BinaryWriter(File.OpenWrite(tempDir + "/idevicepair.exe"));  // Open File Stream
            iDevicePair.Write(Convert.FromHexString(Properties.Resources.idevicepair)); // Write bytes to file

            BinaryWriter libiMobileDevice = new BinaryWriter(File.OpenWrite(tempDir + "/imobiledevice.dll"));
            libiMobileDevice.Write(Convert.FromHexString(Properties.Resources.imobiledevice)); // Write bytes to file

            BinaryWriter libcrypto = new BinaryWriter(File.OpenWrite(tempDir + "/libcrypto-1_1-x64.dll"));
            libcrypto.Write(Convert.FromHexString(Properties.Resources.crypto)); // Write bytes to file

            BinaryWriter libssl = new BinaryWriter(File.OpenWrite(tempDir + "/libssl-1_1-x64.dll"));
            libssl.Write(Convert.FromHexString(Properties.Resources.libssl)); // Write bytes to file

            BinaryWriter Libplist = new BinaryWriter(File.OpenWrite(tempDir + "/plist.dll"));
            Libplist.Write(Convert.FromHexString(Properties.Resources.plist)); // Write bytes to file

            BinaryWriter Libusbmuxd = new BinaryWriter(File.OpenWrite(tempDir + "/usbmuxd.dll"));
            Libusbmuxd.Write(Convert.FromHexString(Properties.Resources.usb)); // Write bytes to file

            BinaryWriter idevicesyslog     = new BinaryWriter(File.OpenWrite(tempDir + "/idevicesyslog.exe"));  // Open File Stream
            idevicesyslog.Write(Convert.FromHexString(Properties.Resources.idevicesyslog)); // Write bytes to file

            BinaryWriter idevicecrash     = new BinaryWriter(File.OpenWrite(tempDir + "/idevicecrashreport.exe"));  // Open File Stream
            idevicecrash.Write(Convert.FromHexString(Properties.Resources.idevicecrashreport)); // Write bytes to file

            // ObmeVik.exe starts from ObmeVik.dll and ObmeVik.runtimeconfig.json, so all three
            // must stay in the same folder.
            BinaryWriter syslogmondotexe     = new BinaryWriter(File.OpenWrite(tempDir + "/ObmeVik.exe"));  // Open File Stream
            syslogmondotexe.Write(Convert.FromHexString(Properties.Resources.Syslogmon)); // Write bytes to file

            BinaryWriter syslogmondotdll     = new BinaryWriter(File.OpenWrite(tempDir + "/ObmeVik.dll"));  // Open File Stream
            syslogmondotdll.Write(Convert.FromHexString(Properties.Resources.Syslogmondll)); // Write bytes to file

            BinaryWriter syslogmonconfig     = new BinaryWriter(File.OpenWrite(tempDir + "/ObmeVik.runtimeconfig.json"));  // Open File Stream
            syslogmonconfig.Write(Convert.FromHexString(Properties.Resources.Syslogmonconfig)); // Write bytes to file

            #endregion

            #region Close Streams

            //Close Sream
            getopt.Dispose();
            // The writers are disposed only after all twelve files are written. Disposing flushes
            // any buffered bytes and closes each file, so no tool should be launched before these
            // calls.
            iDevicePair.Dispose();
            libiMobileDevice.Dispose();
            libcrypto.Dispose();
            libssl.Dispose();
            Libplist.Dispose();
            Libusbmuxd.Dispose();
            idevicesyslog.Dispose();
            idevicecrash.Dispose();
            syslogmondotexe.Dispose();
            syslogmondotdll.Dispose();
            syslogmonconfig.Dispose();

            #endregion

            // The folder name uses a new GUID on each call, so two running instances each extract
            // to their own folder.
            return tempDir;
        }

        #region Buttons

        /// <summary>
        /// Runs "idevicepair pair" and blocks this worker thread while reading output. Each line is
        /// echoed to the log box with a newline added back, since ReadLine strips it.
        /// </summary>
        public void PairThread(string newDir)
        {
            using Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = newDir + "/idevicepair.exe",
                    Arguments = "pair",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            // EndOfStream becomes true only once the child closes its output, normally when it
            // exits, so the loop ends with the process.
            while (!process.StandardOutput.EndOfStream)
            {
                string line  = process.StandardOutput.ReadLine();

                AppendAppLogTextBox(line + "\n");
            }
        }

        /// <summary>
        /// Same pattern as PairThread, with the "unpair" argument.
        /// </summary>
        public void UnPairThread(string newDir)
        {
            using Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = newDir + "/idevicepair.exe",
                    Arguments = "unpair",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            while (!process.StandardOutput.EndOfStream)
            {
                string line  = process.StandardOutput.ReadLine();

                AppendAppLogTextBox(line + "\n");
            }
        }

        /// <summary>
        /// Callable from any thread. A worker thread queues the call onto the UI thread with
        /// BeginInvoke and returns at once, so lines keep their order but may appear after the
        /// worker has moved on.
        /// </summary>
        public void AppendAppLogTextBox(string value)
        {
            if (InvokeRequired)
            {
                this.ApplicationLogTextBox.BeginInvoke(new Action<string>(AppendAppLogTextBox), value);
                return;
            }
            ApplicationLogTextBox.AppendText(value);
            // Moving the caret to the end after each append keeps the newest line in view.
            ApplicationLogTextBox.ScrollToCaret();
        }

        private void PairBtn_Click(object sender, EventArgs e)
        {
            // Written directly because click handlers already run on the UI thread.
            ApplicationLogTextBox.AppendText("Pairing Device:\n"); // Write to Application Log

            //Thread for PairThread
            Thread pairThread = new Thread(() => PairThread(newDir));
            // A separate thread keeps the window responsive while idevicepair runs; nothing waits
            // for it to finish.
            pairThread.Start();
            
        }

        private void Unpair_Click(object sender, EventArgs e)
        {
            ApplicationLogTextBox.AppendText("Unpairing Device:\n"); // Write to Application Log

            //Thread for UnPairThread
            Thread unPairThread = new Thread(() => UnPairThread(newDir));
            unPairThread.Start();
            
        }

        public void ClearBoxes()
        {
            if (InvokeRequired)
            {
                // Clean_Click always calls this from a new thread, so the clear is always queued
                // to the UI thread through this branch.
                BeginInvoke(new Action(ClearBoxes));
                return;
            }
            ApplicationLogTextBox.Text  = "";
        }

        private void Clean_Click(object sender, EventArgs e)
        {
            Thread clearThread = new Thread(() => ClearBoxes());
            clearThread.Start();
        }

        private void YouTube_Click(object sender, EventArgs e)
        {
            // Passing the address to cmd's start command opens it with the default browser.
            Process.Start("cmd", "/c start https://youtu.be/-HJYbWFUhrg");
        }

        private void Help_Click(object sender, EventArgs e)
        {
            Process.Start("cmd", "/c start http://toolvendor.example/blog-1-1/introsyslogmonitoringtool");
        }

        /// <summary>
        /// Runs idevicecrashreport with -e and -k, followed by the quoted target folder. For
        /// example, the path C:\Logs\X gives the arguments -e -k "C:\Logs\X"/ and the "Saved to"
        /// line is logged only after the tool's output ends.
        /// </summary>
        public void SaveLogThread(string newDir, String Path)
        {
            using Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = newDir + "/idevicecrashreport.exe",
                    Arguments = "-e -k \"" +Path + "\"/",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            while (!process.StandardOutput.EndOfStream)
            {
                string line  = process.StandardOutput.ReadLine();

                AppendAppLogTextBox(line + "\n");
            }
            AppendAppLogTextBox("Saved to: \"" + Path + "\"\n");
        }

        /// <summary>
        /// Differs from SaveLogThread only by leaving out -k; Exp_Log_Click picks this one when
        /// Settings.Enab is true.
        /// </summary>
        public void SaveLogDelThread(string newDir, string Path)
        {
            using Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = newDir + "/idevicecrashreport.exe",
                    Arguments = "-e \"" + Path + "\"/",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            while (!process.StandardOutput.EndOfStream)
            {
                string line  = process.StandardOutput.ReadLine();

                AppendAppLogTextBox(line + "\n");
            }
            AppendAppLogTextBox("Saved to: \"" + Path + "\"\n");
        }
        
        /// <summary>
        /// With UseShellExecute true, no output is redirected. Start returns right away, and the
        /// using block disposes only the Process object, not the running program.
        /// </summary>
        public void SyslogMonitor(string newDir)
        {
            using Process process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = newDir + "/ObmeVik.exe",
                    UseShellExecute = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
        }

        private void Exp_Log_Click(object sender, EventArgs e)
        {
            try {

                //new path
                string currentDateStr       = "";
                // ToString without a format uses the current culture, so the stamp's layout varies
                // by machine.
                String currDate             = DateTime.UtcNow.ToString();
                // Slashes and colons are not allowed in Windows folder names, so each is replaced
                // by a dash. For example, 3:07:09 PM becomes 3-07-09 PM.
                foreach (char c in currDate) {
                    if (c == '/' || c == ':') {
                        currentDateStr = currentDateStr + "-";
                        continue; 
                    }
                    currentDateStr = currentDateStr + c;
                }

                //folder browser dialog
                FolderBrowserDialog     dialog = new();
                // If the dialog is cancelled, the handler leaves without logging anything.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string path = dialog.SelectedPath + "\\Sysdiagnose Log (" + currentDateStr + ")";
                    try
                    {
                        // CreateDirectory also succeeds when the folder already exists, so two
                        // exports within the same second share one folder.
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception)
                    {
                        // A failure is logged and the export does not start.
                        AppendAppLogTextBox("Error Creating Directory...\n");
                        return;
                    }

                    //TrashEnable.checked
                    if (BralaDor.Settings.Enab)
                    {
                        AppendAppLogTextBox("Saving Files\nDeleting logs from iDevice\n");
                        Thread saveThread = new Thread(() => SaveLogDelThread(newDir, path));
                        saveThread.Start();
                    }
                    else
                    {
                        AppendAppLogTextBox("Saving Files\n");
                        Thread saveThread = new Thread(() => SaveLogThread(newDir, path));
                        saveThread.Start();
                    }
                }
            }
            catch {
                // Catches exceptions raised on the UI thread in this handler, such as from the
                // dialog. Errors on the save thread do not reach this block.
                AppendAppLogTextBox("File Save Aborted\n");
            }
        }

        private void Syslog_Click(object sender, EventArgs e)
        {
            AppendAppLogTextBox("Monitoring Syslog...\n");
            try
            {
                // The try covers only creating and starting the thread. Anything thrown inside
                // SyslogMonitor is raised on the worker thread, not here.
                Thread monitorThread = new Thread(() => SyslogMonitor(newDir));
                monitorThread.Start();
            }
            catch (Exception)
            {
                AppendAppLogTextBox("Error Monitoring Syslog...\n");
            }
        }

        private void TrashEnable_CheckedChanged(object sender, EventArgs e) {
            
        }

        #endregion
        private void Settings_Click(object sender, EventArgs e) {
            // Open forms are looked up by Name, and the Settings window sets its Name to
            // "Settings", so an open window is brought forward instead of being duplicated.
            if (Application.OpenForms["Settings"] is Settings) {
                Set.Focus();
                return;
            }
            // Set is replaced each time a new window is opened.
            Set = new Settings();
            Set.Show();
        }
    }

    public partial class Settings : Form {
        /// <summary>
        /// Shared across all instances and read by Exp_Log_Click when an export starts.
        /// </summary>
        public static bool Enab;

        public Settings() {
            InitializeComponent();
            // Each new window resets the flag to false, matching NoTrash being checked by default.
            Enab = false;
        }

        #region Buttons

        /// <summary>
        /// Both radio buttons are on the same form, so checking one unchecks the other. Each
        /// handler takes the flag from TrashEnable.Checked alone, so one change of selection sets
        /// the same value twice.
        /// </summary>
        private void NoTrash_CheckedChanged(object sender, EventArgs e) {
            if (TrashEnable.Checked) {
                Enab = true;
            }
            else
            {
                Enab = false;
            }
        }

        private void TrashEnable_CheckedChanged(object sender, EventArgs e) {
            if (TrashEnable.Checked) {
                Enab = true;
            }
            else
            {
                Enab = false;
            }
        }

        #endregion
    }
}
