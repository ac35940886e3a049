using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NAudio.Lame;
using NAudio.Wave;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        #region Declaration

        /// <summary>
        /// Set by oInputAudio_RecordingStopped once the microphone part is written out, so that
        /// StopRecording closes the segment only with a finished file.
        /// </summary>
        private ManualResetEvent oMicStopped = new ManualResetEvent(true);

        /// <summary>
        /// Frames a second the screen is captured with.
        /// </summary>
        private const int nFrameRate = 15;

        #endregion

        #region Start

        /// <summary>
        /// Keeps the area this recording uses, clears what an earlier recording left, hides the
        /// main window and the area's marks and shows the action bar, which counts down and then
        /// calls StartActualRecording.
        /// </summary>
        private void StartRecording()
        {
            try
            {
                Program.nToUseTempOffSetX = Program.nOffSetX;
                Program.nToUseTempOffsetY = Program.nOffsetY;
                Program.nToUseTempSelectedResWidth = Program.nSelectedResWidth;
                Program.nToUseTempSelectedResHeight = Program.nSelectedResHeight;

                Program.bRecordingStarted = true;
                Program.bStartProcessRunning = true;
                Program.nPreviousElapsedTime = 0;
                Program.nPreviousSegmentsTime = 0;
                Program.nCurrentSegmentTime = 0;
                lstRecordGroup.Clear();
                bRecordingPaused = false;

                this.Hide();
                if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                {
                    oAreaSelection.HideForRecording();
                }

                oActions = new frmActions();
                oActions.SetHandlerForShortcutKeys();
                oActions.Show();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StartRecording", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Starts the first segment at the end of the countdown, the same way a resume starts the
        /// next ones.
        /// </summary>
        public void StartActualRecording()
        {
            try
            {
                ResumeRecording();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StartActualRecording", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Records the screen area to a new segment with the screen grabber; the speaker and the
        /// microphone are captured beside it and joined at save time.
        /// </summary>
        private void RecordVideo()
        {
            try
            {
                System.Drawing.Rectangle oArea = GetRecordingArea();
                sVideoFileName = Path.Combine(Program.sCurrentWorkingDirectory, DateTime.Now.Ticks.ToString() + ".mp4");
                string sParams = " -y -f gdigrab -framerate " + nFrameRate + " -offset_x " + oArea.X + " -offset_y " + oArea.Y
                    + " -video_size " + oArea.Width + "x" + oArea.Height + " -draw_mouse " + (Program.bRecordMouse ? "1" : "0") + " -i desktop"
                    + " -c:v libx264 -preset ultrafast -pix_fmt yuv420p \"" + sVideoFileName + "\"";
                StartRecordProcess(sParams);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("RecordVideo", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Records a segment through the program's own capture devices: the whole screen with the
        /// speaker, and the selected microphone as one more input. The inputs are mixed and the
        /// area is cut from the screen; audio only gives an MP3 of the audio inputs.
        /// </summary>
        private void RecordVideoUsingDshow()
        {
            try
            {
                StringBuilder sbParams = new StringBuilder(" -y");
                StringBuilder sbFilter = new StringBuilder();
                List<string> lstAudio = new List<string>();
                int nInput = 0;

                if (!Program.bAudioOnly)
                {
                    sbParams.Append(" -f dshow -framerate " + nFrameRate + " -i video=\"" + Program.sDshowVideoDeviceName + "\"");
                    if (Program.bRecordSpeaker)
                    {
                        sbParams.Append(":audio=\"" + Program.sDshowAudioDeviceName + "\"");
                        lstAudio.Add("[0:a]");
                    }
                    System.Drawing.Rectangle oArea = GetRecordingArea();
                    sbFilter.Append("[0:v]crop=" + oArea.Width + ":" + oArea.Height + ":" + oArea.X + ":" + oArea.Y + "[v]");
                    nInput++;
                }
                else if (Program.bRecordSpeaker)
                {
                    sbParams.Append(" -f dshow -i audio=\"" + Program.sDshowAudioDeviceName + "\"");
                    lstAudio.Add("[" + nInput + ":a]");
                    nInput++;
                }

                string sMicName;
                if (Program.bRecordMic && Program.dictDshowMicDevice != null && Program.dictDshowMicDevice.TryGetValue(Program.sSelectedMicDevice ?? string.Empty, out sMicName))
                {
                    sbParams.Append(" -f dshow -i audio=\"" + sMicName + "\"");
                    lstAudio.Add("[" + nInput + ":a]");
                    nInput++;
                }

                if (lstAudio.Count > 0)
                {
                    if (sbFilter.Length > 0)
                    {
                        sbFilter.Append(";");
                    }
                    sbFilter.Append(string.Join("", lstAudio.ToArray()) + "amix=inputs=" + lstAudio.Count + ":duration=longest[a]");
                }

                if (nInput == 0)
                {
                    // Audio only with neither speaker nor microphone leaves nothing to record.
                    Program.bResumeProcessRunning = false;
                    Program.bStartProcessRunning = false;
                    return;
                }

                sbParams.Append(" -filter_complex \"" + sbFilter + "\"");
                if (Program.bAudioOnly)
                {
                    sVideoFileName = Path.Combine(Program.sCurrentWorkingDirectory, DateTime.Now.Ticks.ToString() + ".mp3");
                    sbParams.Append(" -map \"[a]\" -c:a libmp3lame -b:a 128k");
                }
                else
                {
                    sVideoFileName = Path.Combine(Program.sCurrentWorkingDirectory, DateTime.Now.Ticks.ToString() + ".mp4");
                    sbParams.Append(" -map \"[v]\" -c:v libx264 -preset ultrafast -pix_fmt yuv420p");
                    if (lstAudio.Count > 0)
                    {
                        sbParams.Append(" -map \"[a]\" -c:a aac -b:a 128k");
                    }
                }
                sbParams.Append(" \"" + sVideoFileName + "\"");
                StartRecordProcess(sbParams.ToString());
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("RecordVideoUsingDshow", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// The area the recording takes, in even sizes as the H.264 encoder needs them.
        /// </summary>
        private System.Drawing.Rectangle GetRecordingArea()
        {
            System.Drawing.Rectangle oArea;
            if (Program.bFullScreen && !Program.bWithoutTaskBar)
            {
                oArea = new System.Drawing.Rectangle(0, 0, Program.GetPrimaryBoundsWidth(), Program.GetPrimaryBoundsHeight());
            }
            else if (Program.bFullScreen)
            {
                oArea = Screen.PrimaryScreen.WorkingArea;
            }
            else
            {
                oArea = new System.Drawing.Rectangle(Program.nOffSetX, Program.nOffsetY, Program.nSelectedResWidth, Program.nSelectedResHeight);
            }
            oArea.Width -= oArea.Width % 2;
            oArea.Height -= oArea.Height % 2;
            return oArea;
        }

        /// <summary>
        /// Starts the encoder of a segment with its output read line by line, and keeps it in
        /// oVideoRecordProcess; writing "q" to its input ends it.
        /// </summary>
        private void StartRecordProcess(string sParams)
        {
            sTempLogData = string.Empty;
            Process oProcess = NewEncoderProcess(sParams);
            oProcess.ErrorDataReceived += oVideoRecordProcess_ErrorDataReceived;
            oProcess.OutputDataReceived += oVideoRecordProcess_OutputDataReceived;
            oProcess.Exited += oVideoRecordProcess_Exited;
            oProcess.Start();
            oVideoRecordProcess = oProcess;
            oProcess.BeginErrorReadLine();
            oProcess.BeginOutputReadLine();
        }

        private Process NewEncoderProcess(string sParams)
        {
            ProcessStartInfo oProcessInfo = new ProcessStartInfo(Program.sFFMPEGPath);
            oProcessInfo.Arguments = " -hide_banner" + sParams;
            oProcessInfo.CreateNoWindow = true;
            oProcessInfo.ErrorDialog = false;
            oProcessInfo.UseShellExecute = false;
            oProcessInfo.RedirectStandardInput = true;
            oProcessInfo.RedirectStandardOutput = true;
            oProcessInfo.RedirectStandardError = true;
            oProcessInfo.WindowStyle = ProcessWindowStyle.Hidden;

            Process oProcess = new Process();
            oProcess.StartInfo = oProcessInfo;
            oProcess.EnableRaisingEvents = true;
            return oProcess;
        }

        #endregion

        #region Speaker

        /// <summary>
        /// Loopback capture of the speaker chosen in the speaker menu. Each segment's sound goes
        /// to its own MP3 part, listed in lstAudioFiles.
        /// </summary>
        private IWaveIn CreateWaveInDevice()
        {
            IWaveIn newWaveIn = null;
            try
            {
                newWaveIn = new WasapiLoopbackCapture(oDictSpeaker[Program.sSelectedSpeakerDevice]);
                newWaveIn.DataAvailable += captureDevice_DataAvailable;
                newWaveIn.RecordingStopped += captureDevice_RecordingStopped;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CreateWaveInDevice", ex.Message, "frmMain");
            }
            return newWaveIn;
        }

        private void captureDevice_DataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                if (writer == null)
                {
                    outputFilename = Path.Combine(Program.sCurrentWorkingDirectory, DateTime.Now.Ticks.ToString() + "_s.mp3");
                    writer = new LameMP3FileWriter(outputFilename, ((IWaveIn)sender).WaveFormat, 128, null);
                    lstAudioFiles.Add(outputFilename);
                }
                writer.Write(e.Buffer, 0, e.BytesRecorded);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("captureDevice_DataAvailable", ex.Message, "frmMain");
            }
        }

        private void captureDevice_RecordingStopped(object sender, StoppedEventArgs e)
        {
            try
            {
                if (writer != null)
                {
                    writer.Dispose();
                    writer = null;
                }
                if (e.Exception != null)
                {
                    Program.oErrorLog.Write("captureDevice_RecordingStopped", e.Exception.Message, "frmMain");
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("captureDevice_RecordingStopped", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Frees the speaker capture and its open MP3 part.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (captureDevice != null)
                {
                    captureDevice.Dispose();
                    captureDevice = null;
                }
                if (writer != null)
                {
                    writer.Dispose();
                    writer = null;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("Cleanup", ex.Message, "frmMain");
            }
        }

        private void oInputAudio_RecordingStopped(object sender)
        {
            try
            {
                cInputAudio oAudio = (cInputAudio)sender;
                if (!string.IsNullOrEmpty(oAudio.ErrorMessage))
                {
                    Program.oErrorLog.Write("oInputAudio_RecordingStopped", oAudio.ErrorMessage, "frmMain");
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("oInputAudio_RecordingStopped", ex.Message, "frmMain");
            }
            oMicStopped.Set();
        }

        #endregion

        #region Stop

        /// <summary>
        /// Ends the running segment (on pause and at the end of a recording): stops the encoder,
        /// the speaker and the microphone and adds the segment's files to lstRecordGroup. With no
        /// segment running it does nothing.
        /// </summary>
        private void StopRecording()
        {
            try
            {
                // A segment still starting is let start first, so that it ends with a whole file.
                for (int i = 0; i < 100 && (Program.bStartProcessRunning || Program.bResumeProcessRunning); i++)
                {
                    Thread.Sleep(100);
                }

                bool bSegmentRecorded = false;
                Process oProcess = oVideoRecordProcess;
                oVideoRecordProcess = null;
                if (oProcess != null)
                {
                    try
                    {
                        oProcess.StandardInput.Write("q");
                        oProcess.StandardInput.Flush();
                    }
                    catch (Exception ex)
                    {
                        Program.oErrorLog.Write("StopRecording q", ex.Message, "frmMain");
                    }
                    if (!oProcess.WaitForExit(20000))
                    {
                        oProcess.Kill();
                    }
                    oProcess.WaitForExit();
                    oProcess.Dispose();
                    bSegmentRecorded = File.Exists(sVideoFileName);
                    if (!bSegmentRecorded)
                    {
                        Program.oErrorLog.Write("StopRecording", "no segment written" + Environment.NewLine + sTempLogData, "frmMain");
                    }
                }
                else if (Program.bAudioOnly && !Program.bUseDshowDevice && bAudioRecordingStarted)
                {
                    bSegmentRecorded = true;
                    sVideoFileName = string.Empty;
                }

                if (captureDevice != null && bAudioRecordingStarted && !bSpeakerRecordingNotStarted)
                {
                    captureDevice.StopRecording();
                }

                if (oInputAudio != null)
                {
                    oMicStopped.Reset();
                    oInputAudio.StopRecording();
                    oMicStopped.WaitOne(5000);
                    oInputAudio = null;
                }

                if (bSegmentRecorded)
                {
                    cRecordGroup oGroup = new cRecordGroup();
                    oGroup.VideoFileName = sVideoFileName;
                    oGroup.AudioFiles = new List<string>(lstAudioFiles ?? new List<string>());
                    oGroup.MicAudioFileName = sAudioMicFileName;
                    oGroup.RecordSpeaker = Program.bRecordSpeaker && !bSpeakerRecordingNotStarted;
                    oGroup.RecordMic = Program.bRecordMic && !string.IsNullOrEmpty(sAudioMicFileName);
                    if (Program.bAudioOnly)
                    {
                        oGroup.DateTimeForAudioOnly = oDtForAudioOnly;
                        oGroup.CurrentSegmentTimeForAudioOnly = DateTime.Now.Subtract(oDtForAudioOnly).TotalSeconds;
                    }
                    lstRecordGroup.Add(oGroup);
                }
                sVideoFileName = string.Empty;
                sAudioMicFileName = string.Empty;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StopRecording", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Runs on frmFinish's background thread. Each segment gets its speaker and microphone
        /// parts mixed in, with its progress reported through CombineProcessProgress; then the
        /// segments are joined into one dated file in the recording folder (MP4, or MP3 for
        /// audio only), the segment files are removed and RecordingStopped is raised. A save ended
        /// by Program.StopPreviousProcess stops at its next step and raises nothing.
        /// </summary>
        public void StopSaveRecording()
        {
            List<string> lstTempFiles = new List<string>();
            try
            {
                Program.bStopProcessRunning = true;
                Program.nPreviousSegmentsTime = 0;
                Program.nCurrentSegmentTime = 0;
                // The encoder's first output line would otherwise start the speaker capture.
                bAudioRecordingStarted = true;

                string sExtension = Program.bAudioOnly ? ".mp3" : ".mp4";
                List<string> lstSegments = new List<string>();
                foreach (cRecordGroup oGroup in lstRecordGroup)
                {
                    if (!Program.bStopProcessRunning)
                    {
                        return;
                    }
                    List<string> lstInputs = new List<string>();
                    if (!string.IsNullOrEmpty(oGroup.VideoFileName))
                    {
                        lstInputs.Add(oGroup.VideoFileName);
                    }
                    lstInputs.AddRange(oGroup.AudioFiles.FindAll(File.Exists));
                    if (!string.IsNullOrEmpty(oGroup.MicAudioFileName) && File.Exists(oGroup.MicAudioFileName))
                    {
                        lstInputs.Add(oGroup.MicAudioFileName);
                    }
                    lstTempFiles.AddRange(lstInputs);
                    if (lstInputs.Count == 0)
                    {
                        continue;
                    }

                    // The first pass only reads the segment's duration.
                    m_VideoDuration = TimeSpan.Zero;
                    bGetDuration = true;
                    RunSaveProcess(" -i \"" + lstInputs[0] + "\"");
                    bGetDuration = false;

                    string sSegment = Path.Combine(Program.sCurrentWorkingDirectory, DateTime.Now.Ticks.ToString() + "_c" + sExtension);
                    lstTempFiles.Add(sSegment);
                    StringBuilder sbParams = new StringBuilder();
                    foreach (string sInput in lstInputs)
                    {
                        sbParams.Append(" -i \"" + sInput + "\"");
                    }
                    // An audio-only segment file is one more sound to mix, not a video.
                    int nFirstAudio = string.IsNullOrEmpty(oGroup.VideoFileName) || Program.bAudioOnly ? 0 : 1;
                    int nAudioInputs = lstInputs.Count - nFirstAudio;
                    if (nAudioInputs > 0)
                    {
                        sbParams.Append(" -filter_complex \"");
                        for (int i = nFirstAudio; i < lstInputs.Count; i++)
                        {
                            sbParams.Append("[" + i + ":a]");
                        }
                        sbParams.Append("amix=inputs=" + nAudioInputs + ":duration=longest[a]\" -map \"[a]\"");
                        sbParams.Append(Program.bAudioOnly ? " -c:a libmp3lame -b:a 128k" : " -c:a aac -b:a 128k");
                    }
                    if (nFirstAudio == 1)
                    {
                        sbParams.Append(" -map 0:v -c:v copy");
                        if (nAudioInputs == 0)
                        {
                            sbParams.Append(" -map 0:a? -c:a copy");
                        }
                    }
                    bGetTimeForProgress = true;
                    RunSaveProcess(" -y" + sbParams + " \"" + sSegment + "\"");
                    bGetTimeForProgress = false;

                    if (File.Exists(sSegment))
                    {
                        lstSegments.Add(sSegment);
                    }
                    Program.nPreviousSegmentsTime += m_VideoDuration.TotalSeconds;
                    Program.nCurrentSegmentTime = 0;
                }

                if (!Program.bStopProcessRunning)
                {
                    return;
                }
                if (lstSegments.Count > 0)
                {
                    Directory.CreateDirectory(Program.sRecordingLocation);
                    DateTime d = DateTime.Now;
                    Program.sCurrentVideoFileName = Path.Combine(Program.sRecordingLocation, "Recording_" + d.ToString("yyyyMMdd_HHmmss") + sExtension);

                    string sListFile = Path.Combine(Program.sCurrentWorkingDirectory, d.Ticks.ToString() + "_list.txt");
                    lstTempFiles.Add(sListFile);
                    StringBuilder sbList = new StringBuilder();
                    foreach (string sSegment in lstSegments)
                    {
                        sbList.Append("file '" + sSegment.Replace("'", "'\\''") + "'\n");
                    }
                    File.WriteAllText(sListFile, sbList.ToString());
                    RunSaveProcess(" -y -f concat -safe 0 -i \"" + sListFile + "\" -c copy \"" + Program.sCurrentVideoFileName + "\"");
                }
                else
                {
                    Program.oErrorLog.Write("StopSaveRecording", "nothing was recorded", "frmMain");
                }

                lstRecordGroup.Clear();
                if (RecordingStopped != null)
                {
                    RecordingStopped(this);
                }
                BeginInvoke(new MethodInvoker(delegate { SetControlStates(false); }));
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StopSaveRecording", ex.Message, "frmMain");
            }
            finally
            {
                if (Program.bStopProcessRunning)
                {
                    foreach (string sFile in lstTempFiles)
                    {
                        try
                        {
                            File.Delete(sFile);
                        }
                        catch (Exception ex)
                        {
                            Program.oErrorLog.Write("StopSaveRecording delete", ex.Message, "frmMain");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs one step of the save and waits for it; its output goes through the same handler
        /// as a recording's, which reads the duration or the progress as the flags ask.
        /// Program.oPreviousProcess holds it meanwhile so that it can be stopped.
        /// </summary>
        private void RunSaveProcess(string sParams)
        {
            Process oProcess = NewEncoderProcess(sParams);
            oProcess.ErrorDataReceived += oVideoRecordProcess_ErrorDataReceived;
            oProcess.Start();
            Program.oPreviousProcess = oProcess;
            oProcess.BeginErrorReadLine();
            oProcess.BeginOutputReadLine();
            oProcess.WaitForExit();
            Program.oPreviousProcess = null;
            oProcess.Dispose();
        }

        #endregion

        /// <summary>
        /// While a recording runs, the record buttons, the tabs and the area and device choices
        /// are locked.
        /// </summary>
        private void SetControlStates(bool bRecording)
        {
            try
            {
                btnRecordIcon.Enabled = !bRecording;
                btnRecordBtn.Enabled = !bRecording;
                pnlTabs.Enabled = !bRecording;
                pnlVideo.Enabled = !bRecording;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("SetControlStates", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Nothing enables tmrFfmpeg or timer1, so neither ever ticks.
        /// </summary>
        private void tmrFfmpeg_Tick(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }
    }
}
