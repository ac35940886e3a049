using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    /// <summary>
    /// Recordings made with the program's own classes, from the record button to the saved
    /// file, and checked with ffprobe.
    /// </summary>
    public class RecordingTests
    {
        private static readonly string sFolder = Path.Combine(Path.GetTempPath(), "ScreenRecorderTestsRecordings");

        /// <summary>
        /// Records from the record button to frmFinish's saved state, with a pause of one second
        /// after each segment but the last, and returns the saved file. A last segment of 0 ms
        /// stops in the pause before it.
        /// </summary>
        private static string Record(frmMain oMain, params int[] aSegmentMs)
        {
            Program.sRecordingLocation = sFolder;
            Program.bShowCountdown = false;
            bool bStopped = false;
            frmMain.delRecordingStopped oStopped = s => bStopped = true;
            oMain.RecordingStopped += oStopped;
            try
            {
                Ui.Call(oMain, "btnRecordIcon_Click", null, EventArgs.Empty);
                frmActions oActions = Ui.Get<frmActions>(oMain, "oActions");
                for (int i = 0; i < aSegmentMs.Length; i++)
                {
                    if (i > 0)
                    {
                        Ui.Call(oActions, "btnPause_Click", null, EventArgs.Empty);
                        Ui.Pump(1000);
                        if (aSegmentMs[i] == 0)
                        {
                            break;
                        }
                        Ui.Call(oActions, "btnResume_Click", null, EventArgs.Empty);
                    }
                    Assert.True(Ui.WaitFor(() => !Program.bStartProcessRunning && !Program.bResumeProcessRunning, 10000));
                    Ui.Pump(aSegmentMs[i]);
                }
                Ui.Call(oActions, "btnStop_Click", null, EventArgs.Empty);
                Assert.True(Ui.WaitFor(() => bStopped, 60000));
                Assert.True(Ui.WaitFor(() => Ui.Get<System.Windows.Forms.Panel>(Program.ofrmFinish, "pnlSaved").Visible, 5000));
                Ui.Call(Program.ofrmFinish, "btnClose_Click", null, EventArgs.Empty);
                return Program.sCurrentVideoFileName;
            }
            finally
            {
                oMain.RecordingStopped -= oStopped;
            }
        }

        /// <summary>
        /// ffprobe's streams ("video 400x300", "audio") and duration of the file.
        /// </summary>
        private static List<string> Probe(string sFile, out double nDuration)
        {
            string sOut = RunTool("ffprobe", "-v error -show_entries stream=codec_type,width,height:format=duration -of compact=p=0:nk=1 \"" + sFile + "\"", false);
            List<string> lstStreams = new List<string>();
            nDuration = 0;
            foreach (string sLine in sOut.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] aParts = sLine.Trim().Split('|');
                if (aParts[0] == "video")
                {
                    lstStreams.Add("video " + aParts[1] + "x" + aParts[2]);
                }
                else if (aParts[0] == "audio")
                {
                    lstStreams.Add("audio");
                }
                else
                {
                    nDuration = double.Parse(aParts[0], System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return lstStreams;
        }

        /// <summary>
        /// Loudness of the file's sound around one frequency, in dB.
        /// </summary>
        private static double ToneLevel(string sFile, int nFrequency)
        {
            string sErr = RunTool("ffmpeg", "-hide_banner -i \"" + sFile + "\" -af bandpass=f=" + nFrequency + ":width_type=h:w=40,astats -vn -f null -", true);
            Match m = Regex.Match(sErr, @"Overall[\s\S]*?RMS level dB: (-?[0-9.]+|-inf)");
            return m.Groups[1].Value == "-inf" ? -200 : double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// How many pixels of the file's frame at one second match.
        /// </summary>
        private static int FramePixels(string sFile, Func<Color, bool> fMatch)
        {
            string sFrame = Path.Combine(sFolder, "frame.png");
            RunTool("ffmpeg", "-y -v error -ss 1 -i \"" + sFile + "\" -frames:v 1 \"" + sFrame + "\"", false);
            int nCount = 0;
            using (Bitmap oFrame = new Bitmap(sFrame))
            {
                for (int x = 0; x < oFrame.Width; x++)
                {
                    for (int y = 0; y < oFrame.Height; y++)
                    {
                        nCount += fMatch(oFrame.GetPixel(x, y)) ? 1 : 0;
                    }
                }
            }
            return nCount;
        }

        /// <summary>
        /// The area overlay's handles and outline are red.
        /// </summary>
        private static bool IsRed(Color c)
        {
            return c.R > 150 && c.G < 90 && c.B < 90;
        }

        private static string RunTool(string sTool, string sArgs, bool bStdErr)
        {
            ProcessStartInfo oInfo = new ProcessStartInfo(sTool, sArgs) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process oProcess = Process.Start(oInfo))
            {
                string sErr = oProcess.StandardError.ReadToEndAsync().Result;
                string sOut = oProcess.StandardOutput.ReadToEnd();
                oProcess.WaitForExit();
                return bStdErr ? sErr : sOut;
            }
        }

        private static void UseArea(bool bDshow, bool bFullScreen, bool bAudioOnly, bool bSpeaker, bool bMic)
        {
            Program.bUseDshowDevice = bDshow;
            Program.bFullScreen = bFullScreen;
            Program.bWithoutTaskBar = false;
            Program.bAudioOnly = bAudioOnly;
            Program.bRecordSpeaker = bSpeaker;
            Program.bRecordMic = bMic;
        }

        [Fact]
        public void FullScreenRecordingIsSavedAsOneVideo()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                UseArea(false, true, false, true, false);
                // The overlay takes the whole screen, as the full-screen choice makes it.
                oMain.oAreaSelection.ChangeResolution();
                string sFile = Record(oMain, 3000);
                Ui.CloseMainWindow(oMain);
                Assert.Equal(0, FramePixels(sFile, IsRed));

                double nDuration;
                List<string> lstStreams = Probe(sFile, out nDuration);
                Assert.StartsWith(sFolder, sFile);
                Assert.Contains("video " + Program.GetPrimaryBoundsWidth() + "x" + Program.GetPrimaryBoundsHeight(), lstStreams);
                Assert.InRange(nDuration, 1.5, 4.5);
            });
        }

        [Fact]
        public void CustomAreaRecordingJoinsTheSegmentsAroundAPause()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                UseArea(true, false, false, true, false);
                Program.nOffSetX = 100;
                Program.nOffsetY = 60;
                Program.nSelectedResWidth = 400;
                Program.nSelectedResHeight = 300;
                string sFile = Record(oMain, 2000, 2000, 0);
                Ui.CloseMainWindow(oMain);

                double nDuration;
                List<string> lstStreams = Probe(sFile, out nDuration);
                Assert.Equal(new[] { "video 400x300", "audio" }, lstStreams);
                // Two segments of about two seconds each; the pauses are not recorded, nor counted
                // in the recorded time when the stop comes during one. The recorded time also holds
                // each encoder's start, which a busy machine slows.
                Assert.InRange(nDuration, 3.0, 5.0);
                Assert.InRange(Program.nPreviousElapsedTime, 3.0, 6.5);
            });
        }

        /// <summary>
        /// A size typed in the W/H boxes is the one recorded, evened out as the encoder needs it,
        /// and it is still the area after the save.
        /// </summary>
        [Fact]
        public void TypedAreaIsRecorded()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                try
                {
                    Ui.Get<ToolStripMenuItem>(oMain, "mnu640x480").PerformClick();
                    Panel p = Ui.Get<Panel>(oMain.oAreaSelection, "pnlArea");
                    Point pArea = p.Location;
                    NumericUpDown nTxtWidth = Ui.Get<NumericUpDown>(oMain, "nTxtWidth");
                    NumericUpDown nTxtHeight = Ui.Get<NumericUpDown>(oMain, "nTxtHeight");
                    nTxtWidth.Focus();
                    nTxtWidth.Text = "501";
                    nTxtHeight.Focus();
                    nTxtHeight.Text = "377";
                    Ui.Get<Control>(oMain, "btnRecordIcon").Focus();
                    Ui.Pump(200);
                    Assert.Equal(new Rectangle(pArea, new Size(502, 378)), p.Bounds);

                    string sFile = Record(oMain, 3000);
                    double nDuration;
                    Assert.Equal("video 502x378", Probe(sFile, out nDuration)[0]);
                    Assert.Equal(new Rectangle(pArea, new Size(502, 378)), Ui.Get<Panel>(oMain.oAreaSelection, "pnlArea").Bounds);
                }
                finally
                {
                    Ui.CloseMainWindow(oMain);
                }
            });
        }

        /// <summary>
        /// The pointer, parked inside the area, is in the video only while "Show Mouse Move in
        /// Recording" is ticked and saved on the settings tab.
        /// </summary>
        [Fact]
        public void PointerIsRecordedOnlyWhenChosen()
        {
            string sSaved = Path.Combine(Ui.sHome, ".mono/registry/CurrentUser/software/ixdalia/screenrecorder/values.xml");
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                try
                {
                    Ui.Get<ToolStripMenuItem>(oMain, "mnu640x480").PerformClick();
                    Rectangle oArea = Ui.Get<Panel>(oMain.oAreaSelection, "pnlArea").Bounds;
                    List<int> lstPointerPixels = new List<int>();
                    foreach (bool bRecordMouse in new[] { false, true })
                    {
                        Ui.Get<ToolStripMenuItem>(oMain, "mnuSettings").PerformClick();
                        Ui.Get<CheckBox>(oMain, "chkRecordMouse").Checked = bRecordMouse;
                        Ui.Get<cCustomColorButton>(oMain, "btnSave").PerformClick();
                        // Mono writes the registry to its file a moment after the save.
                        Assert.True(Ui.WaitFor(() => File.Exists(sSaved) && Regex.IsMatch(File.ReadAllText(sSaved), "name=\"RecordMouse\"\\s+type=\"string\">" + bRecordMouse + "<"), 10000));
                        Ui.Get<TabButton3State>(oMain, "tabRecordVideo").PerformClick();
                        Cursor.Position = new Point(oArea.X + 200, oArea.Y + 150);
                        string sFile = Record(oMain, 3000);
                        // Here the action bar covers the area in one gray; the pointer is black and white.
                        lstPointerPixels.Add(FramePixels(sFile, c => Math.Abs(c.R - 128) + Math.Abs(c.G - 128) + Math.Abs(c.B - 128) > 120));
                    }
                    Assert.Equal(0, lstPointerPixels[0]);
                    Assert.True(lstPointerPixels[1] > 20);
                }
                finally
                {
                    Ui.CloseMainWindow(oMain);
                }
            });
        }

        [Fact]
        public void AudioOnlyRecordingIsAnMp3()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                UseArea(true, true, true, true, true);
                string sFile = Record(oMain, 3000);
                Ui.CloseMainWindow(oMain);

                double nDuration;
                Assert.EndsWith(".mp3", sFile);
                Assert.Equal(new[] { "audio" }, Probe(sFile, out nDuration));
                Assert.InRange(nDuration, 1.5, 4.5);
            });
        }

        /// <summary>
        /// The program's own capture devices bring the speaker, the microphone and the webcam's
        /// preview into a full-screen video.
        /// </summary>
        [Fact]
        public void DshowRecordingHoldsSpeakerMicrophoneAndWebcam()
        {
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                UseArea(true, true, false, true, true);
                Assert.Contains("Stand-in Microphone", Program.dictDshowMicDevice.Values);
                oMain.oAreaSelection.ChangeResolution();
                // The overlay stays on screen for the webcam's preview, without its own marks.
                Program.bRecordWebcam = false;
                Ui.Call(oMain, "btnWebcamIcon_Click", null, EventArgs.Empty);
                string sFile = Record(oMain, 3000);
                Program.bRecordWebcam = false;
                Ui.CloseMainWindow(oMain);
                Assert.Equal(0, FramePixels(sFile, IsRed));
                // The stand-in camera's frame colour.
                Assert.True(FramePixels(sFile, c => Math.Abs(c.R - 32) < 20 && Math.Abs(c.G - 96) < 20 && Math.Abs(c.B - 160) < 20) > 10000);

                double nDuration;
                Assert.Equal(new[] { "video " + Program.GetPrimaryBoundsWidth() + "x" + Program.GetPrimaryBoundsHeight(), "audio" }, Probe(sFile, out nDuration));
                // The stand-in speaker sounds at 440 Hz and the microphone at 1000 Hz.
                double nQuiet = ToneLevel(sFile, 700);
                Assert.True(ToneLevel(sFile, 440) > nQuiet + 10);
                Assert.True(ToneLevel(sFile, 1000) > nQuiet + 10);
            });
        }

        /// <summary>
        /// The save reads each segment's length from the encoder's "Duration:" line (one to
        /// three decimals; more count as none) and its progress from "time=" on the lines that
        /// start with "frame=" or "size=", raising CombineProcessProgress only when that time
        /// changes, then raises RecordingStopped and removes the segments.
        /// </summary>
        [Fact]
        public void SaveReadsDurationAndProgressFromTheEncoder()
        {
            string sDir = Path.Combine(Path.GetTempPath(), "ScreenRecorderTestsEncoder");
            Directory.CreateDirectory(sDir);
            string sScript = Path.Combine(sDir, "encoder.sh");
            File.WriteAllText(sScript, "#!/bin/sh\n"
                + "case \"$*\" in *seg1.mp4*) echo '  Duration: 00:01:05.25, start: 0.000000' >&2 ;; *seg2.mp4*) echo '  Duration: 00:00:10.1234, start: 0' >&2 ;; esac\n"
                + "echo 'frame=   10 fps=0 q=0 size=  1kB time=00:00:01.50 bitrate=1kbits/s' >&2\n"
                + "echo 'frame=   10 fps=0 q=0 size=  1kB time=00:00:01.50 bitrate=1kbits/s' >&2\n"
                + "echo '  time=00:00:09.00' >&2\n"
                + "echo 'size=  2kB time=00:00:02.25 bitrate=1kbits/s' >&2\n"
                + "for sLast; do :; done; touch \"$sLast\"\n");
            Process.Start("chmod", "+x \"" + sScript + "\"").WaitForExit();
            string sOldEncoder = Program.sFFMPEGPath;
            Ui.Run(() =>
            {
                frmMain oMain = Ui.NewMainWindow();
                try
                {
                    Program.sFFMPEGPath = sScript;
                    Program.sRecordingLocation = sFolder;
                    Program.bAudioOnly = false;
                    List<cRecordGroup> lstGroups = Ui.Get<List<cRecordGroup>>(oMain, "lstRecordGroup");
                    foreach (string sName in new[] { "seg1.mp4", "seg2.mp4" })
                    {
                        File.WriteAllText(Path.Combine(sDir, sName), "");
                        lstGroups.Add(new cRecordGroup { VideoFileName = Path.Combine(sDir, sName) });
                    }
                    List<double> lstProgress = new List<double>();
                    int nStopped = 0;
                    oMain.CombineProcessProgress += s => lstProgress.Add(Program.nCurrentSegmentTime);
                    oMain.RecordingStopped += s => nStopped++;

                    oMain.StopSaveRecording();

                    Assert.Equal(new[] { 1.5, 2.25, 1.5, 2.25 }, lstProgress);
                    Assert.Equal(65.25 + 10, Program.nPreviousSegmentsTime, 3);
                    Assert.Equal(1, nStopped);
                    Assert.True(File.Exists(Program.sCurrentVideoFileName));
                    Assert.False(File.Exists(Path.Combine(sDir, "seg1.mp4")));
                }
                finally
                {
                    Program.sFFMPEGPath = sOldEncoder;
                    Ui.CloseMainWindow(oMain);
                }
            });
        }
    }
}
