/*
 * Drives the toolkit form's pairing, unpairing and export methods directly and checks the text
 * they append to its log box, while the tools it launches act on a temporary phone folder chosen
 * through STUB_DEVICE. Each test builds its own form, phone folder and export folder. Other tests
 * run the syslog monitor, the settings radio buttons, clearing the log, and the Help and YouTube
 * buttons.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BralaDor.Tests {
    /// <summary>
    /// Runs the toolkit's jobs against a phone folder for the stand-in tool (stubs/idevice).
    /// The tests share STUB_DEVICE and Settings.Enab, so they stay in this one class.
    /// </summary>
    public class ToolkitTests {
        private readonly Sysdiagnose_Log_Toolkit form = new Sysdiagnose_Log_Toolkit();
        /// <summary>
        /// The stub reports this folder's name as the UDID, which is why the expected messages
        /// contain 00008030-TEST; the GUID parent keeps each test's phone apart.
        /// </summary>
        private readonly string phone = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "00008030-TEST");
        private readonly string exported = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        /// <summary>
        /// xUnit creates a new instance for every test, so each one starts with two crash reports,
        /// no "paired" file and STUB_DEVICE pointing at its own phone.
        /// </summary>
        public ToolkitTests() {
            Directory.CreateDirectory(Path.Combine(phone, "CrashReports"));
            Directory.CreateDirectory(exported);
            File.WriteAllText(Path.Combine(phone, "CrashReports", "a.ips"), "a");
            File.WriteAllText(Path.Combine(phone, "CrashReports", "b.ips"), "b");
            // Set for the whole process, so tools the form starts inherit it.
            Environment.SetEnvironmentVariable("STUB_DEVICE", phone);
        }

        private string Log => form.Controls["ApplicationLogTextBox"].Text;

        /// <summary>
        /// A static field, so every form instance in the run shares it.
        /// </summary>
        private string Newdir => Sysdiagnose_Log_Toolkit.newDir;

        /// <summary>
        /// Writes the marker directly, so the unpair and export tests don't depend on the pair job.
        /// </summary>
        private void Pair() => File.WriteAllText(Path.Combine(phone, "paired"), "");

        [Fact]
        public void StartWritesTheToolsIntoANewFolder() {
            Assert.Equal(12, Directory.GetFiles(Newdir).Length);
            Assert.NotEqual(0, new FileInfo(Path.Combine(Newdir, "idevicepair.exe")).Length);
        }

        [Fact]
        public void PairMarksThePhonePaired() {
            form.PairThread(Newdir);
            Assert.Equal("SUCCESS: Paired with device 00008030-TEST\n", Log);
            Assert.True(File.Exists(Path.Combine(phone, "paired")));
        }

        [Fact]
        public void UnpairRemovesThePairing() {
            Pair();
            form.UnPairThread(Newdir);
            Assert.Equal("SUCCESS: Unpaired with device 00008030-TEST\n", Log);
            Assert.False(File.Exists(Path.Combine(phone, "paired")));
        }

        [Fact]
        public void ExportKeepsTheLogsOnThePhone() {
            Pair();
            form.SaveLogThread(Newdir, exported);
            Assert.Contains("Copy: a.ips\n", Log);
            Assert.EndsWith("Done.\nSaved to: \"" + exported + "\"\n", Log);
            Assert.Equal(2, Directory.GetFiles(exported).Length);
            // Both reports staying on the phone means the export passed -k, because the stub
            // deletes each copied file when -k is absent.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(phone, "CrashReports")).Length);
        }

        [Fact]
        public void ExportWithDeleteEmptiesThePhone() {
            Pair();
            form.SaveLogDelThread(Newdir, exported);
            Assert.Equal("b", File.ReadAllText(Path.Combine(exported, "b.ips")));
            // An empty folder means this export ran without -k, so the stub deleted each report
            // after copying it.
            Assert.Empty(Directory.GetFiles(Path.Combine(phone, "CrashReports")));
        }

        [Fact]
        public void SyslogMonitorPrintsThePhonesSyslog() {
            Pair();
            File.WriteAllText(Path.Combine(phone, "syslog"), "kernel: boot\nsyslogd: started\n");
            // ObmeVik.exe starts idevicesyslog.exe from its own folder, so it relays the phone's
            // syslog; ReadToEnd returns once that output closes.
            Process monitor = Process.Start(new ProcessStartInfo(Path.Combine(Newdir, "ObmeVik.exe")) {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Assert.Equal("kernel: boot\nsyslogd: started\n", monitor.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void SettingsRadioButtonsChooseWhetherExportDeletes() {
            Settings settings = new Settings();
            ((RadioButton)settings.Controls["TrashEnable"]).Checked = true;
            // Enab is static, so this choice persists into later tests.
            Assert.True(Settings.Enab);
            ((RadioButton)settings.Controls["NoTrash"]).Checked = true;
            Assert.False(Settings.Enab);
        }

        [Fact]
        public void ClearEmptiesTheLogBox() {
            form.AppendAppLogTextBox("Pairing Device:\n");
            form.ClearBoxes();
            Assert.Equal("", Log);
        }

        [Fact]
        public void HelpAndYouTubeHandTheirLinksToCmdStart() {
            // A recording cmd first on PATH stands for the one in stubs/.
            string bin = Path.GetDirectoryName(phone), record = Path.Combine(bin, "cmd.log");
            // A shell script that appends its arguments to the record file; putting its folder
            // first on PATH lets it answer calls to cmd.
            File.WriteAllText(Path.Combine(bin, "cmd"), "#!/bin/sh\necho \"$@\" >> '" + record + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "cmd") + "'").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            // OnClick is protected, so reflection raises the Click handlers without showing the
            // form.
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            click.Invoke(form.Controls["Help"], new object[] { EventArgs.Empty });
            click.Invoke(form.Controls["YouTube"], new object[] { EventArgs.Empty });
            // The clicks launch processes that may finish later, so this polls up to 100 times at
            // 100 ms (about 10 s) until two lines are recorded.
            for (int i = 0; i < 100 && (!File.Exists(record) || File.ReadAllLines(record).Length < 2); i++) {
                Thread.Sleep(100);
            }
            string[] started = File.ReadAllLines(record);
            Assert.Contains("/c start http://toolvendor.example/blog-1-1/introsyslogmonitoringtool", started);
            Assert.Contains("/c start https://youtu.be/-HJYbWFUhrg", started);
        }

        [Fact]
        public void WithoutAPhoneTheToolSaysSo() {
            // With the variable cleared the stub prints "No device found." and exits with 1.
            Environment.SetEnvironmentVariable("STUB_DEVICE", null);
            form.PairThread(Newdir);
            Assert.Equal("No device found.\n", Log);
        }
    }
}
