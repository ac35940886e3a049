/*
 * Drives the main window in the test process through the Ui helpers: controls are fetched by name,
 * private handlers and WndProc are invoked directly, and results are read back from Program's
 * static fields. Those fields are shared by every test, so tests set the values they depend on and
 * restore encoder paths and flags in finally blocks. The device-scan tests point
 * Program.sFFMPEGPath at a shell script that prints the encoder's device list. The language test
 * instead starts ScreenRecorder.exe under mono with its own HOME and drives it only through screen
 * pixels, clicks and keys, because the program restarts itself.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    /// <summary>
    /// The main window's tabs, settings, hotkeys and device menus, through its own handlers.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Windows sends this message for a registered hotkey, with the hotkey's id in WParam; the
        /// hotkey test builds it for ids 1 and 2.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;

        [Fact]
        public void TabsSwitchPanelsAndTheAreaFollows()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                Panel pnlVideo = Ui.Get<Panel>(oMain, "pnlVideo");
                Panel pnlSettings = Ui.Get<Panel>(oMain, "pnlSettings");
                Panel pnlScreenshots = Ui.Get<Panel>(oMain, "pnlScreenshots");
                Assert.Equal(Properties.Resources.Main_tabRecordVideo, Ui.Get<TabButton3State>(oMain, "tabRecordVideo").Text);
                Assert.True(pnlVideo.Visible && oMain.oAreaSelection.Visible);

                // Leaving a video tab also hides the area overlay, since a screenshot doesn't use
                // the recording area.
                Ui.Get<TabButton3State>(oMain, "tabScreenshots").PerformClick();
                Assert.True(pnlScreenshots.Visible && !pnlVideo.Visible && !oMain.oAreaSelection.Visible);

                // Settings opens from a menu item rather than a tab, yet it still unchecks the
                // screenshot tab.
                Ui.Get<ToolStripMenuItem>(oMain, "mnuSettings").PerformClick();
                Assert.True(pnlSettings.Visible && !pnlScreenshots.Visible);
                Assert.False(Ui.Get<TabButton3State>(oMain, "tabScreenshots").Checked);

                // The audio tab reuses the video panel but sets bAudioOnly, and hides the overlay
                // and disables panel3.
                Ui.Get<TabButton3State>(oMain, "tabRecordAudio").PerformClick();
                Assert.True(Program.bAudioOnly && pnlVideo.Visible && !pnlSettings.Visible && !oMain.oAreaSelection.Visible);
                Assert.False(Ui.Get<Panel>(oMain, "panel3").Enabled);

                Ui.Get<TabButton3State>(oMain, "tabRecordVideo").PerformClick();
                Assert.True(!Program.bAudioOnly && oMain.oAreaSelection.Visible && Ui.Get<Panel>(oMain, "panel3").Enabled);
                Ui.CloseMainWindow(oMain);
            });
        }

        /// <summary>
        /// Settings saved on the settings tab are the ones the next start loads.
        /// </summary>
        [Fact]
        public void SavedSettingsAreLoadedAtTheNextStart()
        {
            string sFolder = Path.Combine(Ui.sHome, "Saved recordings");
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                Ui.Get<ToolStripMenuItem>(oMain, "mnuSettings").PerformClick();
                Ui.Get<TextBox>(oMain, "txtLocation").Text = sFolder;
                Ui.Get<CheckBox>(oMain, "chkRecordMouse").Checked = false;
                // The handler receives the whole chord as KeyData, with F9 in the key bits and
                // Control and Shift in the modifier bits.
                Ui.Call(oMain, "txtStartStop_KeyDown", null, new KeyEventArgs(Keys.F9 | Keys.Control | Keys.Shift));
                Ui.Get<cCustomColorButton>(oMain, "btnSave").PerformClick();
                Ui.CloseMainWindow(oMain);

                // The statics are cleared first so the assertions can pass only if LoadSettings
                // reads back what the save wrote.
                Program.sRecordingLocation = string.Empty;
                Program.bRecordMouse = true;
                Program.nStartStopShortcutKey = 0;
                Program.LoadSettings();

                Assert.Equal(sFolder, Program.sRecordingLocation);
                Assert.True(Directory.Exists(sFolder));
                Assert.False(Program.bRecordMouse);
                Assert.Equal("Ctrl+Shift+F9", Program.sStartStopShortcutDisplay);
                // The modifier follows the RegisterHotKey flags: Control is 2 and Shift is 4, so
                // Ctrl+Shift gives 6.
                Assert.Equal(new uint[] { 6, (uint)Keys.F9 }, new[] { Program.nStartStopShortcutModifier, Program.nStartStopShortcutKey });
                // bRecordMouse is static, so it is restored for the tests that run after this one.
                Program.bRecordMouse = true;
            });
        }

        /// <summary>
        /// A folder that can't be made, or one key for both hotkeys, is refused with a message and
        /// nothing is applied.
        /// </summary>
        [Fact]
        public void SettingsAreRefusedForABadFolderOrOneKeyTwice()
        {
            string sFile = Path.Combine(Ui.sHome, "not a folder");
            // With a file at this path, a folder can't be created beneath it, so the "sub" path
            // below is bound to fail.
            File.WriteAllText(sFile, "");
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                string sSaved = Program.sRecordingLocation;
                Ui.Get<ToolStripMenuItem>(oMain, "mnuSettings").PerformClick();
                bool bSaved = true;

                Ui.Get<TextBox>(oMain, "txtLocation").Text = Path.Combine(sFile, "sub");
                // Ui.Answer is given a lambda that closes each message box raised during the call;
                // the test expects exactly one message and a false result.
                Assert.Single(Ui.Answer(o => o.Close(), () => bSaved = (bool)Ui.Call(oMain, "ValidateAndSaveSettings")));
                Assert.False(bSaved);

                Ui.Get<TextBox>(oMain, "txtLocation").Text = sSaved;
                Ui.Call(oMain, "txtStartStop_KeyDown", null, new KeyEventArgs(Keys.F7 | Keys.Control));
                // Both hotkeys are given the same chord, Ctrl+F7.
                Ui.Call(oMain, "txtPauseResume_KeyDown", null, new KeyEventArgs(Keys.F7 | Keys.Control));
                Assert.Equal(new[] { "Start/stop and pause/resume need two different shortcuts." }, Ui.Answer(o => o.Close(), () => bSaved = (bool)Ui.Call(oMain, "ValidateAndSaveSettings")));
                Assert.False(bSaved);
                // The refused save must leave the stored start/stop and pause/resume keys
                // unchanged.
                Assert.NotEqual(Program.nStartStopShortcutKey, Program.nPauseResumeShortcutKey);

                // The reset restores the default settings, which are expected to pass validation
                // again.
                Ui.Call(oMain, "lnkReset_Click", null, EventArgs.Empty);
                Assert.True((bool)Ui.Call(oMain, "ValidateAndSaveSettings"));
                Ui.CloseMainWindow(oMain);
            });
        }

        /// <summary>
        /// The speaker and microphone menus list the encoder's capture devices, and the
        /// microphone found is the one chosen.
        /// </summary>
        [Fact]
        public void DeviceMenusListTheEncodersCaptureDevices()
        {
            Ui.Run(() =>
            {
                // With no microphone chosen, the scan at startup is expected to select the one it
                // finds.
                Program.sSelectedMicDevice = string.Empty;
                frmMain oMain = Ui.NewMainWindow();
                Assert.True(Program.bUseDshowDevice);
                Assert.Equal("Stand-in Microphone", Program.dictDshowMicDevice[Program.sSelectedMicDevice]);
                Assert.Contains(Program.sDshowAudioDeviceName, Ui.Get<ContextMenuStrip>(oMain, "mnuSpeaker").Items.Cast<ToolStripItem>().Select(o => o.Text));
                Assert.Contains("Stand-in Microphone", Ui.Get<ContextMenuStrip>(oMain, "mnuMic").Items.Cast<ToolStripItem>().Select(o => o.Text));
                Ui.CloseMainWindow(oMain);
            });
        }

        /// <summary>
        /// A device list longer than the pipe holds is read to its end, and two microphones whose
        /// id can't be read don't end the scan before the microphones after them.
        /// </summary>
        [Fact]
        public void DeviceScanReadsALongListPastUnreadIds()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "ScreenRecorderTestsDevices");
            Directory.CreateDirectory(sDir);
            // The text imitates the encoder's device listing: a device name in quotes, followed by
            // an indented "Alternative name" line that holds the device id.
            System.Text.StringBuilder oList = new System.Text.StringBuilder("DirectShow video devices\n \"" + Program.sDshowVideoDeviceName
                + "\"\n  Alternative name \"@device_sw_\\" + Program.sDshowVideoDeviceId + "\"\nDirectShow audio devices\n"
                + " \"Mic A\"\n  Alternative name \"@device_cm_a\"\n \"Mic B\"\n  Alternative name \"@device_cm_b\"\n");
            for (int i = 0; i < 100; i++)
            {
                // Each entry's id is over 700 characters long, so 100 entries make output far
                // larger than the pipe holds.
                oList.Append(" \"Microphone " + i + "\"\n  Alternative name \"@device_cm_" + new string('x', 700) + "\\\\wave_{" + i + "}\"\n");
            }
            File.WriteAllText(Path.Combine(sDir, "list.txt"), oList.Append("dummy: Immediate exit requested\n").ToString());
            string sScript = Path.Combine(sDir, "encoder.sh");
            // The script writes the list to standard error, which is where ffmpeg writes its
            // device listing.
            File.WriteAllText(sScript, "#!/bin/sh\ncat \"$(dirname \"$0\")/list.txt\" >&2\n");
            Process.Start("chmod", "+x \"" + sScript + "\"").WaitForExit();
            // sFFMPEGPath is static, so it is saved here and restored in the finally block.
            string sOldEncoder = Program.sFFMPEGPath;
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                try
                {
                    Program.sFFMPEGPath = sScript;
                    // On its own thread, as the program starts it, so that a scan that never ends
                    // fails the test.
                    System.Threading.Thread oScan = new System.Threading.Thread(() => Ui.Call(oMain, "GetDshowDeviceList"));
                    // A background thread can't keep the test process alive if the scan hangs, and
                    // Join returns false once its 30 seconds run out.
                    oScan.IsBackground = true;
                    oScan.Start();
                    Assert.True(oScan.Join(30000));
                    // The menus are filled only from what the scan collected.
                    Ui.Call(oMain, "CheckAndPopulateDshowDevices");
                    Assert.Contains("Microphone 99", Ui.Get<ContextMenuStrip>(oMain, "mnuMic").Items.Cast<ToolStripItem>().Select(o => o.Text));
                    Assert.Equal(101, Program.dictDshowMicDevice.Count);
                }
                finally
                {
                    Program.sFFMPEGPath = sOldEncoder;
                    Ui.CloseMainWindow(oMain);
                }
            });
        }

        /// <summary>
        /// The start/stop hotkey starts a recording and later stops it; the pause/resume hotkey
        /// pauses and resumes it in between.
        /// </summary>
        [Fact]
        public void HotkeysStartPauseResumeAndStopARecording()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                // Without the countdown the recording starts at once, and audio-only needs no
                // area.
                Program.bShowCountdown = false;
                Program.bAudioOnly = true;
                Program.bRecordingStarted = false;
                bool bStopped = false;
                oMain.RecordingStopped += s => bStopped = true;
                // Id 1 is the start/stop hotkey and id 2 is pause/resume.
                Func<int, Message> fHotkey = n => Message.Create(oMain.Handle, WM_HOTKEY, new IntPtr(n), IntPtr.Zero);

                Ui.Call(oMain, "WndProc", fHotkey(1));
                // The start is finished once the encoder process exists and the start flag has
                // cleared.
                Assert.True(Ui.WaitFor(() => Ui.Get<System.Diagnostics.Process>(oMain, "oVideoRecordProcess") != null && !Program.bStartProcessRunning, 10000));
                // A second of recording gives the first segment some content before the pause.
                Ui.Pump(1000);
                Ui.Call(oMain, "WndProc", fHotkey(2));
                // Pausing sets the flag before WndProc returns, so no wait is needed here.
                Assert.True(oMain.bRecordingPaused);
                Ui.Call(oMain, "WndProc", fHotkey(2));
                Assert.False(oMain.bRecordingPaused);
                // Resuming starts a new encoder process, so the test waits until that start is
                // finished.
                Assert.True(Ui.WaitFor(() => !Program.bResumeProcessRunning, 10000));
                Ui.Pump(1000);
                Ui.Call(oMain, "WndProc", fHotkey(1));
                // The second start/stop press stops the recording, and the save is complete once
                // frmFinish shows its saved panel.
                Assert.True(Ui.WaitFor(() => bStopped && Ui.Get<Panel>(Program.ofrmFinish, "pnlSaved").Visible, 30000));
                Assert.True(File.Exists(Program.sCurrentVideoFileName));
                Ui.Call(Program.ofrmFinish, "btnClose_Click", null, EventArgs.Empty);
                Ui.CloseMainWindow(oMain);
            });
        }

        /// <summary>
        /// A language chosen in the flag's menu is saved and the program starts again with it.
        /// The program runs as its own process here, so that it can restart.
        /// </summary>
        [Fact]
        public void LanguageChoiceRestartsTheProgramWithIt()
        {
            string sHome = Path.Combine(Ui.sHome, "language");
            if (Directory.Exists(sHome))
            {
                // A fresh HOME gives the program an empty mono registry, so it starts unregistered
                // and with no saved language.
                Directory.Delete(sHome, true);
            }
            Directory.CreateDirectory(sHome);
            string sExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScreenRecorder.exe");
            ProcessStartInfo oInfo = new ProcessStartInfo("mono", "\"" + sExe + "\"") { UseShellExecute = false };
            oInfo.EnvironmentVariables["HOME"] = sHome;
            Process oFirst = Process.Start(oInfo);
            try
            {
                Ui.Run(() =>
                {
                    // Both windows are 812x252 and centred; the nag's Register button is green.
                    Point pWindow = new Point((Program.GetPrimaryBoundsWidth() - 812) / 2, (Program.GetPrimaryBoundsHeight() - 252) / 2);
                    // The nag is recognised by its green Register button at a fixed offset from
                    // the centred window.
                    Func<bool> fNagShown = () => Ui.ScreenPixel(new Point(pWindow.X + 540, pWindow.Y + 205)) == Color.FromArgb(2, 138, 0);
                    Assert.True(Ui.WaitFor(fNagShown, 30000));
                    // The click lands away from the Register button; the test then waits for the
                    // green to disappear.
                    Ui.Click(new Point(pWindow.X + 460, pWindow.Y + 215));
                    Assert.True(Ui.WaitFor(() => !fNagShown(), 5000));

                    // This opens the flag's language menu near the top-right corner of the main
                    // window.
                    Ui.Click(new Point(pWindow.X + 727, pWindow.Y + 15));
                    // The seventh item is Deutsch.
                    for (int i = 0; i < 7; i++)
                    {
                        // The keys appear to be X11 keysyms: Down is pressed seven times, then
                        // Return.
                        Ui.Key(0xff54);
                    }
                    Ui.Key(0xff0d);
                    // The first process exits when the program restarts, and the nag from the new
                    // instance shows that it is running.
                    Assert.True(Ui.WaitFor(() => oFirst.HasExited, 15000));
                    Assert.True(Ui.WaitFor(fNagShown, 30000));
                });
                // Mono keeps the registry as XML under HOME, where the chosen code is stored as
                // the LanguageCode value.
                Assert.Matches("name=\"LanguageCode\"\\s+type=\"string\">de<", File.ReadAllText(Path.Combine(sHome, ".mono/registry/CurrentUser/software/ixdalia/screenrecorder/values.xml")));
            }
            finally
            {
                // The started program and the one it restarted.
                Process.Start("pkill", "-f \"" + sExe + "\"").WaitForExit();
            }
        }
    }
}
