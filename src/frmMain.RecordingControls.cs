/*
 * Drives an external encoder process and the capture controls of the main recording form. Stderr
 * lines from the recording process are logged and serve as the cue that starts speaker capture.
 * The same lines are parsed either for a total duration or for a running time that updates
 * Program.nCurrentSegmentTime and raises CombineProcessProgress. A background scan runs the
 * encoder with a device-listing command and reads the listing from stderr. From it the scan
 * records whether the configured DirectShow video and audio devices exist, fills
 * Program.dictDshowMicDevice and sets Program.bUseDshowDevice, which later decides which resume
 * path runs. The other handlers pause, resume and discard recordings, switch between full-screen
 * and custom capture areas, toggle the speaker, microphone and stop-after options, and keep a
 * custom width and height even and within the primary screen bounds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using NAudio.Wave;
using NAudio.Lame;
using swf = System.Windows.Forms;
using NAudio.CoreAudioApi;
using DirectShowLib;
using System.Web;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        #region private void oVideoRecordProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        /// <summary>
        /// Handles one stderr line of the recording process. DataReceivedEventArgs handlers run on
        /// a thread-pool thread, not the UI thread. The line can be null when the stream ends; it
        /// is still logged, but parsing is skipped.
        /// </summary>
        private void oVideoRecordProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            try
            {
                // A null e.Data concatenates as empty text, so the end of the stream still adds a
                // timestamped empty entry to sTempLogData.
                sTempLogData += DateTime.Now.ToString() + "|" + e.Data + Environment.NewLine;
                // Outside DirectShow mode, the first stderr line after ResumeRecording resets
                // bAudioRecordingStarted starts speaker capture once. Every later line finds the
                // flag already true and skips this block.
                if (!Program.bUseDshowDevice)
                {
                    if (!bAudioRecordingStarted)
                    {
                        bAudioRecordingStarted = true;
                        if (Program.bRecordSpeaker)
                        {
                            try
                            {
                                // A failed start is logged and flagged in
                                // bSpeakerRecordingNotStarted instead of aborting the handler, so
                                // the duration or progress parsing below still runs for this line.
                                captureDevice.StartRecording();
                            }
                            catch (Exception oExp)
                            {
                                Program.oErrorLog.Write("oVideoRecordProcess_ErrorDataReceived", oExp.Message, "frmMain");
                                bSpeakerRecordingNotStarted = true;
                            }
                        }
                        // Clearing both busy flags marks the start or resume as finished. In this
                        // branch that happens only on the first line; in the DirectShow branch
                        // below it happens on every line.
                        Program.bResumeProcessRunning = false;
                        Program.bStartProcessRunning = false;
                    }
                }
                else
                {
                    Program.bResumeProcessRunning = false;
                    Program.bStartProcessRunning = false;
                }

                // bGetDuration takes precedence over bGetTimeForProgress, so at most one of the
                // two parses runs for a given line.
                if (bGetDuration)
                {
                    if (!string.IsNullOrEmpty(e.Data) && e.Data.Contains("Duration"))
                    {
                        // Splitting on commas isolates the Duration field from the fields that
                        // follow it on the same line. For example, "  Duration: 00:01:05.37,
                        // start: 0.000000, bitrate: 128 kb/s" yields the segment "  Duration:
                        // 00:01:05.37".
                        string[] sArrData = e.Data.Split(new string[] { "," }, StringSplitOptions.None);
                        for (int i = 0; i < sArrData.Length; i++)
                        {
                            string sCurrent = sArrData[i];
                            if (sCurrent.Contains("Duration"))
                            {
                                // Captures hours, minutes and the seconds text up to whitespace or
                                // the end of the segment. For "Duration: 00:01:05.37" the groups
                                // are "00", "01" and "05.37". That gives 0*3600 + 1*60 = 60, plus
                                // 5 whole seconds, plus 0.37 from the two-digit fraction, for
                                // 65.37 seconds.
                                string pattern = @"Duration:\ (.*?):(.*?):(.*?)(\s|$)";
                                Match m = Regex.Match(sCurrent, pattern, RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase);
                                // A Duration segment the pattern cannot read, such as one with no
                                // colon-separated time, ends the search and leaves m_VideoDuration
                                // unchanged.
                                if (m == null || string.IsNullOrEmpty(m.Value) || m.Groups.Count <= 3) { break; }
                                double fraction = 0;
                                // Convert.ToSingle parses with the current culture and throws on
                                // non-numeric text. Such a throw is caught by the outer handler
                                // and logged, and the line is dropped.
                                double duration = (Convert.ToSingle(m.Groups[1].Value)) * 3600;
                                duration = duration + ((Convert.ToSingle(m.Groups[2].Value)) * 60);
                                string[] sTempArray = m.Groups[3].Value.Split(new string[] { "." }, StringSplitOptions.None);
                                if (!string.IsNullOrEmpty(sTempArray[0]))
                                {
                                    duration = duration + (Convert.ToSingle(sTempArray[0]));
                                }

                                // The fractional part is scaled by its digit count: "4" gives 0.4,
                                // "37" gives 0.37 and "370" gives 0.37. With four or more digits
                                // the fraction stays 0, so only the whole seconds are counted.
                                if (sTempArray.Length > 1 && !string.IsNullOrEmpty(sTempArray[1]))
                                {
                                    if (sTempArray[1].Length == 1)
                                    {
                                        fraction = Convert.ToSingle(sTempArray[1]) / 10;
                                    }
                                    else if (sTempArray[1].Length == 2)
                                    {
                                        fraction = Convert.ToSingle(sTempArray[1]) / 100;
                                    }
                                    else if (sTempArray[1].Length == 3)
                                    {
                                        fraction = Convert.ToSingle(sTempArray[1]) / 1000;
                                    }
                                }
                                duration = duration + fraction;
                                // Only the first Duration segment on the line is used; the break
                                // below stops the loop after storing it.
                                m_VideoDuration = TimeSpan.FromSeconds(duration);
                                break;
                            }
                        }
                    }
                }
                else if (bGetTimeForProgress)
                {
                    // The lowercase copy serves only the prefix test. The regex runs on the
                    // original e.Data and relies on IgnoreCase instead.
                    string sTempData = e.Data;
                    if (!string.IsNullOrEmpty(sTempData))
                    {
                        sTempData = sTempData.ToLower();
                        if (sTempData.StartsWith("frame=") || sTempData.StartsWith("size="))
                        {
                            // The pattern allows any number of spaces after "time=". For a line
                            // like "frame=  120 fps= 30 ... time=00:00:04.00 bitrate=..." the
                            // groups are "00", "00" and "04.00", and the result is 4.0 seconds.
                            string pattern = @"time=[ ]{0,}(.*?):(.*?):(.*?)(\s|$)";
                            Match m = Regex.Match(e.Data, pattern, RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase);
                            if (m != null && !string.IsNullOrEmpty(m.Value) && m.Groups.Count > 3)
                            {
                                // The same hours, minutes, seconds and fraction arithmetic as in
                                // the duration branch, with the same one-to-three digit limit on
                                // the fraction.
                                double fraction = 0;
                                double nSeconds = (Convert.ToSingle(m.Groups[1].Value)) * 3600;
                                nSeconds = nSeconds + ((Convert.ToSingle(m.Groups[2].Value)) * 60);
                                string[] sTempArray = m.Groups[3].Value.Split(new string[] { "." }, StringSplitOptions.None);
                                if (!string.IsNullOrEmpty(sTempArray[0]))
                                {
                                    nSeconds = nSeconds + (Convert.ToSingle(sTempArray[0]));
                                }

                                if (sTempArray.Length > 1 && !string.IsNullOrEmpty(sTempArray[1]))
                                {
                                    if (sTempArray[1].Length == 1)
                                    {
                                        fraction = Convert.ToSingle(sTempArray[1]) / 10;
                                    }
                                    else if (sTempArray[1].Length == 2)
                                    {
                                        fraction = Convert.ToSingle(sTempArray[1]) / 100;
                                    }
                                    else if (sTempArray[1].Length == 3)
                                    {
                                        fraction = Convert.ToSingle(sTempArray[1]) / 1000;
                                    }
                                }
                                nSeconds = nSeconds + fraction;

                                // CombineProcessProgress is raised only when the parsed time has changed, so
                                // repeated identical progress lines cause no extra updates.
                                if (Program.nCurrentSegmentTime != nSeconds)
                                {
                                    Program.nCurrentSegmentTime = nSeconds;
                                    if (CombineProcessProgress != null)
                                    {
                                        CombineProcessProgress(this);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception oExp)
            {
                // Any parse or capture exception is logged and only this line is lost; the process
                // keeps raising the event for later lines.
                Program.oErrorLog.Write("oProcess_ErrorDataReceived", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void oVideoRecordProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        /// <summary>
        /// The body is empty, so standard output lines are discarded. Everything parsed comes
        /// through the stderr handler above.
        /// </summary>
        private void oVideoRecordProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
        }
        #endregion

        #region private void oVideoRecordProcess_Exited(object sender, EventArgs e)
        /// <summary>
        /// Once the encoder exits, the form no longer holds a reference to its process object.
        /// </summary>
        private void oVideoRecordProcess_Exited(object sender, EventArgs e)
        {
            try
            {
                oVideoRecordProcess = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region private void GetDshowDeviceListThread()
        /// <summary>
        /// Starts the device scan on a background thread so the caller does not wait for the
        /// encoder run. IsBackground keeps the thread from holding the application open at exit.
        /// The scan's results appear in the Program fields only after the thread finishes.
        /// </summary>
        private void GetDshowDeviceListThread()
        {
            try
            {
                Thread oThread = new System.Threading.Thread(GetDshowDeviceList);
                oThread.IsBackground = true;
                oThread.Start();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("GetDshowDeviceListThread", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void GetDshowDeviceList()
        /// <summary>
        /// Scans for capture devices in three steps. First it finds the default Core Audio capture
        /// endpoint. Next it runs the encoder's DirectShow device listing and walks the video and
        /// audio sections in name/value line pairs. Last it turns the result into the Program
        /// device flags.
        /// </summary>
        private void GetDshowDeviceList()
        {
            // Resetting sDefaultMicId first means a failed default-device lookup leaves it empty
            // rather than holding a value from an earlier scan.
            sDefaultMicId = string.Empty;
            try
            {
                MMDevice oDefaultDevice = null;
                try
                {
                    // Without Core Audio only the default microphone stays unknown; the device
                    // list below is still read.
                    var enumerator = new MMDeviceEnumerator();
                    oDefaultDevice = enumerator.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Console);
                    if (oDefaultDevice != null)
                    {
                        // Takes the first brace group that follows a dot in the endpoint ID, so an
                        // ID of the form "{a}.{b}" yields "{b}". The value is lowercased so it
                        // matches the lowercased keys built from the DirectShow listing below.
                        string pattern = @"\.({.*?})";
                        Match m = Regex.Match(oDefaultDevice.ID, pattern, RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase);
                        if (m != null && !string.IsNullOrEmpty(m.Value) && m.Groups.Count > 1)
                        {
                            string sTempValue = m.Groups[1].Value;
                            if (!string.IsNullOrEmpty(sTempValue))
                            {
                                sDefaultMicId = sTempValue;
                                if (!string.IsNullOrEmpty(sDefaultMicId))
                                {
                                    sDefaultMicId = sDefaultMicId.ToLower();
                                }
                            }
                        }
                    }
                }
                catch (Exception oExp)
                {
                    Program.oErrorLog.Write("GetDshowDeviceList default device", oExp.Message, "frmMain");
                }

                // Each scan builds a new dictionary, so microphones missing from the current
                // listing drop out of it.
                Program.dictDshowMicDevice = new Dictionary<string, string>();
                // The encoder prints its DirectShow video and audio devices and then fails on the
                // input named dummy. GetErrorString returns everything it wrote to stderr.
                string sParams = " -hide_banner -list_devices true -f dshow -i dummy";
                string sData = GetErrorString(sParams, Program.sFFMPEGPath);
                Program.oErrorLog.Write("GetDshowDeviceList debug", "device list:" + sData, "frmMain");
                string sQuotedNamePattern = "\"(.*?)\"";
                if (!string.IsNullOrEmpty(sData))
                {
                    // The listing is treated as consecutive line pairs. The first line of a pair
                    // holds the device name in quotes and the next line holds the value that is
                    // searched for the device ID.
                    string[] sArrData = sData.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                    bool bVideoPart = false;
                    bool bAudioPart = false;
                    for (int i = 0; i < sArrData.Length; i++)
                    {
                        string sCurrent = sArrData[i];
                        if (!string.IsNullOrEmpty(sCurrent))
                        {
                            string sCurrentTemp = sCurrent.ToLower();
                            // A header for the other section ends the current section. In the
                            // audio section, a line mentioning "dummy:" (the encoder's closing
                            // message about the dummy input) also ends it, so that message is not
                            // read as a device.
                            if (bVideoPart && sCurrentTemp.Contains("DirectShow audio devices".ToLower()))
                            {
                                bVideoPart = false;
                            }
                            else if (bAudioPart && (sCurrentTemp.Contains("DirectShow video devices".ToLower()) || sCurrentTemp.Contains("dummy:".ToLower())))
                            {
                                bAudioPart = false;
                            }
                            if (sCurrentTemp.Contains("DirectShow video devices".ToLower()) || bVideoPart)
                            {
                                bVideoPart = true;
                                if (sCurrentTemp.Contains("DirectShow video devices".ToLower()))
                                {
                                    i = i + 1;
                                }
                                // A name line at the very end with no following value line is
                                // skipped.
                                if (sArrData.Length > (i + 1))
                                {
                                    string sName = sArrData[i];
                                    string sValue = sArrData[i + 1];
                                    // The text inside the quotes becomes the name; a line without
                                    // quotes is compared whole.
                                    Match m = Regex.Match(sName, sQuotedNamePattern, RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase);
                                    if (m != null && !string.IsNullOrEmpty(m.Value) && m.Groups.Count > 1)
                                    {
                                        string sTempValue = m.Groups[1].Value;
                                        if (!string.IsNullOrEmpty(sTempValue))
                                        {
                                            sName = sTempValue;
                                        }
                                    }
                                    // A device matches only when the name is equal and the value
                                    // line contains the configured ID. The found flag is only ever
                                    // set to true here, never reset by this method.
                                    if (sName == Program.sDshowVideoDeviceName && sValue.Contains(Program.sDshowVideoDeviceId))
                                    {
                                        Program.bDshowVideoDeviceFound = true;
                                    }
                                    i = i + 1;
                                }
                            }
                            else if (sCurrentTemp.Contains("DirectShow audio devices".ToLower()) || bAudioPart)
                            {
                                bAudioPart = true;
                                if (sCurrentTemp.Contains("DirectShow audio devices".ToLower()))
                                {
                                    i = i + 1;
                                }
                                if (sArrData.Length > (i + 1))
                                {
                                    string sName = sArrData[i];
                                    string sValue = sArrData[i + 1];
                                    Match m = Regex.Match(sName, sQuotedNamePattern, RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase);
                                    if (m != null && !string.IsNullOrEmpty(m.Value) && m.Groups.Count > 1)
                                    {
                                        string sTempValue = m.Groups[1].Value;
                                        if (!string.IsNullOrEmpty(sTempValue))
                                        {
                                            sName = sTempValue;
                                        }
                                    }

                                    // The configured DirectShow audio device is not added to the
                                    // microphone dictionary. Value lines containing "_sw_" are
                                    // skipped as well.
                                    if (sName == Program.sDshowAudioDeviceName && sValue.Contains(Program.sDshowAudioDeviceId))
                                    {
                                        Program.bDshowAudioDeviceFound = true;
                                    }
                                    else if (!sValue.Contains("_sw_"))
                                    {
                                        string sKey = string.Empty;
                                        // Takes the first brace group after a double backslash in
                                        // the value line, lowercased, which gives the key the same
                                        // form as sDefaultMicId. When no brace group is found, the
                                        // key stays empty.
                                        string sIdPattern = @"\\\\.*?({.*?})";
                                        Match mId = Regex.Match(sValue, sIdPattern, RegexOptions.Singleline | RegexOptions.Multiline | RegexOptions.IgnoreCase);
                                        if (mId != null && !string.IsNullOrEmpty(mId.Value) && mId.Groups.Count > 1)
                                        {
                                            string sTempValue = mId.Groups[1].Value;
                                            if (!string.IsNullOrEmpty(sTempValue))
                                            {
                                                sKey = sTempValue;
                                                if (!string.IsNullOrEmpty(sKey))
                                                {
                                                    sKey = sKey.ToLower();
                                                }
                                            }
                                        }

                                        // Encodes the name with the default code page and decodes
                                        // the bytes as UTF-8. A name whose UTF-8 bytes were read
                                        // as default-code-page text gets its intended characters
                                        // back, and plain ASCII names pass through unchanged.
                                        byte[] bytes = Encoding.Default.GetBytes(sName);
                                        sName = Encoding.UTF8.GetString(bytes);
                                        
                                        // A duplicate key, such as the empty key of two entries
                                        // whose id could not be parsed, keeps the later name, so
                                        // the scan goes on to the remaining devices.
                                        Program.dictDshowMicDevice[sKey] = sName;
                                    }
                                    i = i + 1;
                                }
                            }
                        }
                    }
                }
                // Only the video device decides DirectShow mode; finding the configured audio
                // device alone does not enable it. ResumeRecording branches on this flag.
                if (Program.bDshowVideoDeviceFound)
                {
                    Program.bUseDshowDevice = true;
                }
                else
                {
                    Program.bUseDshowDevice = false;
                }
                // Set to true when at least one microphone was added. An empty scan leaves the
                // flag at its earlier value.
                if (Program.dictDshowMicDevice.Count > 0)
                {
                    Program.bDshowMicDeviceFound = true;
                }
            }
            catch (Exception oExp)
            {
                // An exception partway through keeps the flags and dictionary entries set before
                // it; nothing is rolled back.
                Program.oErrorLog.Write("GetDshowDeviceList", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private string GetErrorString(string sParams, string sFFMPEGPath)
        /// <summary>
        /// Runs the given executable hidden with the arguments and returns all text it wrote to
        /// stderr. An empty string comes back when the file does not exist or when starting or
        /// reading fails, and both cases are logged.
        /// </summary>
        private string GetErrorString(string sParams, string sFFMPEGPath)
        {
            string sData = string.Empty;
            try
            {
                if (File.Exists(sFFMPEGPath))
                {
                    System.Diagnostics.ProcessStartInfo oProcessInfo = new System.Diagnostics.ProcessStartInfo(sFFMPEGPath);
                    oProcessInfo.Arguments = sParams;
                    oProcessInfo.CreateNoWindow = true;
                    oProcessInfo.ErrorDialog = false;
                    oProcessInfo.RedirectStandardOutput = true;
                    oProcessInfo.RedirectStandardError = true;
                    oProcessInfo.UseShellExecute = false;
                    oProcessInfo.RedirectStandardInput = true;
                    oProcessInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    System.Diagnostics.Process oProcess = new System.Diagnostics.Process();
                    oProcess.StartInfo = oProcessInfo;
                    oProcess.EnableRaisingEvents = true;
                    oProcess.Start();
                    // The device listing is written to standard error, not standard output, so
                    // only that stream is read. It is read before the wait, as an encoder that
                    // fills the pipe waits for a reader and would never exit.
                    sData = oProcess.StandardError.ReadToEnd();
                    oProcess.WaitForExit();
                    // The process is disposed only after it has exited normally.
                    oProcess.Dispose();
                }
                else
                {
                    Program.oErrorLog.Write("GetErrorString", "helper file not found", "frmMain");
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("GetErrorString", oExp.Message, "frmMain");
            }
            return sData;
        }
        #endregion

        #region private void button3_Click(object sender, EventArgs e)
        /// <summary>
        /// The button only forwards to PauseRecording.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                PauseRecording();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("button3_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region public void PauseRecording()
        /// <summary>
        /// A pause is a StopRecording call made with bRecordingPaused already true. ResumeRecording
        /// later starts a new recording pass and clears the flag.
        /// </summary>
        public void PauseRecording()
        {
            try
            {
                bRecordingPaused = true;
                StopRecording();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("PauseRecording", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void button4_Click(object sender, EventArgs e)
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                ResumeRecording();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("button4_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region public void ResumeRecording()
        /// <summary>
        /// Restarts capture after a pause. DirectShow mode goes entirely through
        /// ResumeRecordingDshow. Otherwise the method resets the start flags, prepares speaker and
        /// microphone capture, updates the controls and then starts either the video thread or, for
        /// audio only, speaker capture directly.
        /// </summary>
        public void ResumeRecording()
        {
            try
            {
                if (Program.bUseDshowDevice)
                {
                    ResumeRecordingDshow();
                    return;
                }
                bSpeakerRecordingNotStarted = false;

                // Resetting bAudioRecordingStarted lets speaker capture start exactly once more,
                // either from the first encoder stderr line or from the audio-only branch below.
                bAudioRecordingStarted = false;
                bRecordingPaused = false;
                if (lstAudioFiles == null)
                {
                    lstAudioFiles = new List<string>();
                }
                if (Program.bRecordSpeaker)
                {
                    if (captureDevice == null)
                    {
                        // The speaker capture device is created on first use and reused on later
                        // resumes. lstAudioFiles is cleared only when the speaker is recorded.
                        captureDevice = CreateWaveInDevice();
                    }
                    lstAudioFiles.Clear();
                }
                if (Program.bRecordMic)
                {
                    // The indexer throws KeyNotFoundException when the selected microphone is not
                    // in oDictNameWiseNumber. The outer catch then logs it, and the control update
                    // and video thread below never start.
                    deviceNumber = oDictNameWiseNumber[Program.sSelectedMicDevice];
                    // Every endpoint in lstWasapiDevices is unmuted, not only the selected
                    // microphone.
                    for (int i = 0; i < lstWasapiDevices.Count; i++)
                    {
                        MMDevice oWasapiDevice = lstWasapiDevices[i];
                        oWasapiDevice.AudioEndpointVolume.Mute = false;
                    }

                    oDt = DateTime.Now;
                    // The ticks of the current time name the file, so each resume writes a new mp3
                    // in the working directory, for example "638000000000000000.mp3".
                    sAudioMicFileName = Path.Combine(Program.sCurrentWorkingDirectory, oDt.Ticks.ToString() + ".mp3");
                    if (oInputAudio != null)
                    {
                        oInputAudio = null;
                    }
                    // A fresh cInputAudio is created for every resume, and the stop handler is
                    // attached to the new instance before recording starts.
                    oInputAudio = new cInputAudio();
                    oInputAudio.RecordingStopped += new cInputAudio.delRecordingStopped(oInputAudio_RecordingStopped);
                    oInputAudio.PrepareForRecording(sAudioMicFileName, deviceNumber);
                    oInputAudio.StartRecording();
                    // sAudioMicFileName is left empty when the microphone capture reports it did
                    // not start.
                    if (oInputAudio.bRecordingNotStarted)
                    {
                        sAudioMicFileName = string.Empty;
                    }
                }

                // The controls switch to the recording state before capture threads start.
                SetControlStates(true);
                if (!Program.bAudioOnly)
                {
                    // RecordVideo runs on a background thread. In this mode speaker capture begins
                    // only when the encoder writes its first stderr line.
                    Thread oThread = new System.Threading.Thread(RecordVideo);
                    oThread.IsBackground = true;
                    oThread.Start();
                }
                else
                { 
                    // No RecordVideo thread runs for audio only, so speaker capture starts here,
                    // oDtForAudioOnly records the start time and the busy flags are cleared
                    // directly.
                    if (!bAudioRecordingStarted)
                    {
                        oDtForAudioOnly = DateTime.Now;
                        bAudioRecordingStarted = true;
                        if (Program.bRecordSpeaker)
                        {
                            try
                            {
                                // A failure is logged and flagged in bSpeakerRecordingNotStarted;
                                // the resume is still treated as complete.
                                captureDevice.StartRecording();
                            }
                            catch (Exception oExp)
                            {
                                Program.oErrorLog.Write("ResumeRecording", oExp.Message, "frmMain");
                                bSpeakerRecordingNotStarted = true;
                            }
                        }
                        Program.bResumeProcessRunning = false;
                        Program.bStartProcessRunning = false;
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("ResumeRecording", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region public void ResumeRecordingDshow()
        /// <summary>
        /// Resumes the recording dshow.
        /// </summary>
        public void ResumeRecordingDshow()
        {
            try
            {
                // The DirectShow path only resets the flags and the audio file list and sets up no
                // speaker or microphone device. Its busy flags are cleared by the DirectShow
                // branch of the stderr handler on each line.
                bSpeakerRecordingNotStarted = false;
                bAudioRecordingStarted = false;
                bRecordingPaused = false;
                if (lstAudioFiles == null)
                {
                    lstAudioFiles = new List<string>();
                }
                lstAudioFiles.Clear();
                SetControlStates(true);
                // RecordVideoUsingDshow runs on a background thread, so the UI stays responsive
                // while it starts.
                Thread oThread = new Thread(RecordVideoUsingDshow);
                oThread.IsBackground = true;
                oThread.Start();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("ResumeRecordingDshow", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void button5_Click(object sender, EventArgs e)
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer discards; No leaves the recording untouched.
                if (MessageBox.Show("Do you want to discard recording.", "Discard Recording", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    DiscardRecording();
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("button5_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region public void DiscardRecording()
        public void DiscardRecording()
        {
            try
            {
                // Clearing lstRecordGroup and resetting the controls is all a discard does here;
                // no files are deleted by this method.
                lstRecordGroup.Clear();
                SetControlStates(false);
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("DiscardRecording", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void btnClose_Click(object sender, EventArgs e)
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The area-selection form releases its memory first, unless it was already
                // disposed, before the main form closes.
                if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                {
                    oAreaSelection.ClearMemory();
                }

                this.Close();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("DiscardRecording", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void pnlHeader_MouseDown(object sender, MouseEventArgs e)
        private void pnlHeader_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Program.DragForm(this, e);
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("pnlHeader_MouseDown", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void rdFullScreen_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Acts only on the change from custom to full screen. The unchecked event is ignored, and
        /// the bFullScreen guard keeps this handler and the tab handler from both applying the
        /// change.
        /// </summary>
        private void rdFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdFullScreen.Checked)
                {
                    if (Program.bFullScreen == false)
                    {
                        Program.bFullScreen = true;
                        SetAreaState();
                        // ShowAreaSelection recreates the overlay if needed and already calls
                        // ChangeResolution once before this second call.
                        ShowAreaSelection();
                        if (oAreaSelection != null)
                        {
                            oAreaSelection.ChangeResolution();
                        }
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("rdFullScreen_CheckedChanged", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void tabFullScreen_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// The tab twin of rdFullScreen_CheckedChanged, with the same guard and steps.
        /// </summary>
        private void tabFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabFullScreen.Checked)
                {
                    if (Program.bFullScreen == false)
                    {
                        Program.bFullScreen = true;
                        SetAreaState();
                        ShowAreaSelection();
                        if (oAreaSelection != null)
                        {
                            oAreaSelection.ChangeResolution();
                        }
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("tabFullScreen_CheckedChanged", oExp.Message, "frmMain");
            }
        }
        #endregion
        
        #region private void rdCustom_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// On a switch to custom, the saved custom rectangle is restored and corrected against the
        /// primary screen. Without a saved rectangle, an 800x600 area is centred instead. On a
        /// 1920x1080 screen that gives offsets (1920-800)/2 = 560 and (1080-600)/2 = 240. When
        /// bSkipCustomArea is set, the area is neither restored nor shown.
        /// </summary>
        private void rdCustom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdCustom.Checked)
                {
                    if (Program.bFullScreen == true)
                    {
                        Program.bFullScreen = false;
                        SetAreaState();

                        if (!bSkipCustomArea)
                        {
                            if(Program.nCustomResHeight > 0 && Program.nCustomResWidth > 0)
                            {
                                Program.nSelectedResWidth = cScreenshot.CorrectHeightWidth(Program.nCustomResWidth, Program.GetPrimaryBoundsWidth());
                                Program.nSelectedResHeight = cScreenshot.CorrectHeightWidth(Program.nCustomResHeight, Program.GetPrimaryBoundsHeight());
                                Program.nOffSetX = Program.nCustomOffSetX;
                                Program.nOffsetY = Program.nCustomOffsetY;
                            }
                            else
                            {
                                Program.nSelectedResWidth = 800;
                                Program.nSelectedResHeight = 600;
                                Program.nOffSetX = (Program.GetPrimaryBoundsWidth() - 800) / 2;
                                Program.nOffsetY = (Program.GetPrimaryBoundsHeight() - 600) / 2;
                            }
                            ShowAreaSelection();
                            if (oAreaSelection != null)
                            {
                                oAreaSelection.ChangeResolution();
                            }
                        }
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("rdCustom_CheckedChanged", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region public void ShowAreaSelection()
        /// <summary>
        /// Shows the capture-area overlay and keeps the main form on top of it.
        /// </summary>
        public void ShowAreaSelection()
        {
            try
            {
                // A closed form is disposed and cannot be shown again, so a disposed overlay is
                // replaced with a new instance.
                if (oAreaSelection != null && oAreaSelection.IsDisposed)
                {
                    oAreaSelection = null;
                }
                if (oAreaSelection == null)
                {
                    oAreaSelection = new frmRectAreaSelection();
                }
                oAreaSelection.Show();
                oAreaSelection.ChangeResolution();
                Program.oMainForm.BringToFront();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("ShowAreaSelection", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void tabCustom_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Unlike rdCustom_CheckedChanged, this only resizes an existing overlay. It neither
        /// restores the saved rectangle nor creates or shows the overlay.
        /// </summary>
        private void tabCustom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabCustom.Checked)
                {
                    if (Program.bFullScreen == true)
                    {
                        Program.bFullScreen = false;
                        SetAreaState();
                        if (oAreaSelection != null)
                        {
                            oAreaSelection.ChangeResolution();
                        }
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("tabCustom_CheckedChanged", oExp.Message, "frmMain");
            }
        }
        #endregion
        
        #region private void btnSpeakerIcon_Click(object sender, EventArgs e)
        /// <summary>
        /// The icon and the button share the same toggle, so a click on either flips the speaker
        /// option.
        /// </summary>
        private void btnSpeakerIcon_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bRecordSpeaker = !Program.bRecordSpeaker;
                SetSpeakerState();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnSpeakerIcon_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void btnSpeakerBtn_Click(object sender, EventArgs e)
        private void btnSpeakerBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bRecordSpeaker = !Program.bRecordSpeaker;
                SetSpeakerState();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnSpeakerBtn_Click", oExp.Message, "frmMain");
            }
        }
        #endregion
        
        #region private void btnMicrophoneIcon_Click(object sender, EventArgs e)
        /// <summary>
        /// The icon and the button share the same toggle, so a click on either flips the microphone
        /// option.
        /// </summary>
        private void btnMicrophoneIcon_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bRecordMic = !Program.bRecordMic;
                SetMicState();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnMicrophoneIcon_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void btnMicrophoneBtn_Click(object sender, EventArgs e)
        private void btnMicrophoneBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bRecordMic = !Program.bRecordMic;
                SetMicState();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnMicrophoneBtn_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void chkStop_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Ignored until bLoadComplete, so setting the initial state during load changes nothing.
        /// bTempStopAfter holds the requested state.
        /// </summary>
        private void chkStop_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bLoadComplete)
                {
                    return;
                }
                // An unregistered copy shows the notice only when the option is being turned on,
                // and then clears bTempStopAfter; the program setting stays off.
                if (!Program.bRegistered)
                {
                    if (bTempStopAfter)
                    {
                        MessageBox.Show(ScreenRecorder.Properties.Resources.Main_FeatureInRegistered, Program.sAppTitle);
                        bTempStopAfter = false;
                    }
                    return;
                }
                if (bTempStopAfter)
                {
                    Program.bStopRecordingAfter = true;
                }
                else
                {
                    Program.bStopRecordingAfter = false;
                }
                SetStopRecState();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("chkStop_CheckedChanged", oExp.Message, "frmMain");
            }
        }
        #endregion
        
        #region private void btnStopRecIcon_Click(object sender, EventArgs e)
        /// <summary>
        /// Program.bStopRecordingAfter and bTempStopAfter are toggled together so the two stay in
        /// step. An unregistered copy shows the notice only when the option is currently off, and
        /// changes nothing.
        /// </summary>
        private void btnStopRecIcon_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Program.bRegistered)
                {
                    if (!Program.bStopRecordingAfter)
                    {
                        MessageBox.Show(ScreenRecorder.Properties.Resources.Main_FeatureInRegistered, Program.sAppTitle);
                    }
                    return;
                }
                if (Program.bStopRecordingAfter)
                {
                    Program.bStopRecordingAfter = false;
                    bTempStopAfter = false;
                }
                else
                {
                    Program.bStopRecordingAfter = true;
                    bTempStopAfter = true;
                }
                SetStopRecState();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnStopRecIcon_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void btnRecordIcon_Click(object sender, EventArgs e)
        /// <summary>
        /// The icon and the button both only forward to StartRecording.
        /// </summary>
        private void btnRecordIcon_Click(object sender, EventArgs e)
        {
            try
            {
                StartRecording();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnRecordIcon_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void btnRecordBtn_Click(object sender, EventArgs e)
        private void btnRecordBtn_Click(object sender, EventArgs e)
        {
            try
            {
                StartRecording();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnRecordBtn_Click", oExp.Message, "frmMain");
            }
        }
        #endregion
                
        #region public void UpdateCustomResolution(int nWidth,int nHeight,int nLeft,int nTop)
        /// <summary>
        /// Setting the spinner values first raises ValueChanged when the values differ.
        /// UpdateCustomArea therefore runs before the Program fields below are written. A value
        /// outside a spinner's range throws, and the exception is logged with none of the Program
        /// fields updated.
        /// </summary>
        public void UpdateCustomResolution(int nWidth, int nHeight, int nLeft, int nTop)
        {
            try
            {
                nTxtWidth.Value = nWidth;
                nTxtHeight.Value = nHeight;
                Program.nSelectedResWidth = nWidth;
                Program.nSelectedResHeight = nHeight;
                Program.nOffSetX = nLeft;
                Program.nOffsetY = nTop;
                // The applied rectangle also becomes the saved custom rectangle that
                // rdCustom_CheckedChanged restores later.
                Program.nCustomOffSetX = Program.nOffSetX;
                Program.nCustomOffsetY = Program.nOffsetY;
                Program.nCustomResWidth = Program.nSelectedResWidth;
                Program.nCustomResHeight = Program.nSelectedResHeight;
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("UpdateCustomResolution", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void nTxtWidth_ValueChanged(object sender, EventArgs e)
        private void nTxtWidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
               UpdateCustomArea();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("nTxtWidth_ValueChanged", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void nTxtHeight_ValueChanged(object sender, EventArgs e)
        private void nTxtHeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateCustomArea();
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("nTxtHeight_ValueChanged", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void UpdateCustomArea()
        /// <summary>
        /// Shared by both spinners. bSkipCustomArea blocks every effect. The size is saved as the
        /// custom size only in custom mode, while the overlay is resized in either mode.
        /// </summary>
        private void UpdateCustomArea()
        {
            try
            {
                if (!bSkipCustomArea)
                {
                    if (!Program.bFullScreen)
                    {
                        Program.nCustomResWidth = (int)nTxtWidth.Value;
                        Program.nCustomResHeight = (int)nTxtHeight.Value;
                    }
                    if (oAreaSelection != null)
                    {
                        oAreaSelection.ChangeResolution((int)nTxtWidth.Value, (int)nTxtHeight.Value);
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("UpdateCustomArea", oExp.Message, "frmMain");
            }
        }
        #endregion
        
        #region private void btnSpeakerOptions_Click(object sender, EventArgs e)
        /// <summary>
        /// Highlights the menu entry whose Tag equals the selected speaker device. In DirectShow
        /// mode the entry tagged "Speaker" is also highlighted. Separators and other item types are
        /// skipped by the type-name check, and the menu opens 2 pixels below the button.
        /// </summary>
        private void btnSpeakerOptions_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < mnuSpeaker.Items.Count; i++)
                {
                    if (mnuSpeaker.Items[i].GetType().Name == "ToolStripMenuItem")
                    {
                        ToolStripMenuItem oMenuItem = (ToolStripMenuItem)mnuSpeaker.Items[i];
                        if(Program.sSelectedSpeakerDevice == Convert.ToString(oMenuItem.Tag))
                        {
                            oMenuItem.BackColor = Color.BurlyWood;
                        }
                        else if (Program.bUseDshowDevice && Convert.ToString(oMenuItem.Tag) == "Speaker")
                        {
                            oMenuItem.BackColor = Color.BurlyWood;
                        }
                        else
                        {
                            oMenuItem.BackColor = Color.White;
                        }
                    }
                }
                mnuSpeaker.Show(btnSpeakerOptions, new Point(0, btnSpeakerOptions.Height + 2));
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnSpeakerOptions_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        #region private void btnMicOptions_Click(object sender, EventArgs e)
        /// <summary>
        /// Highlights the entry whose Tag equals the selected microphone, with the same type-name
        /// filter and placement as the speaker menu.
        /// </summary>
        private void btnMicOptions_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < mnuMic.Items.Count; i++)
                {
                    if (mnuMic.Items[i].GetType().Name == "ToolStripMenuItem")
                    {
                        ToolStripMenuItem oMenuItem = (ToolStripMenuItem)mnuMic.Items[i];
                        if (Program.sSelectedMicDevice == Convert.ToString(oMenuItem.Tag))
                        {
                            oMenuItem.BackColor = Color.BurlyWood;
                        }
                        else
                        {
                            oMenuItem.BackColor = Color.White;
                        }
                    }
                }
                mnuMic.Show(btnMicOptions, new Point(0, btnMicOptions.Height + 2));
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("btnMicOptions_Click", oExp.Message, "frmMain");
            }
        }
        #endregion

        /// <summary>
        /// After the width passes validation it is made even, and the overlay's left position is
        /// then recalculated from the corrected value.
        /// </summary>
        private void nTxtWidth_Validated(object sender, EventArgs e)
        {
            try
            {
                CorrectWidth();
                if (oAreaSelection != null)
                {
                    oAreaSelection.ReCalculateLeftPos((int)nTxtWidth.Value);
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("nTxtWidth_Validated", oExp.Message, "frmMain");
            }
        }

        /// <summary>
        /// In custom mode, an odd width is rounded up, clamped to the primary screen width and made
        /// even again if the clamp left it odd. With a 1920-wide screen, 1365 becomes 1366. With a
        /// 1365-wide screen, 1365 becomes 1366, is clamped to 1365 and ends as 1364. Writing Value
        /// raises ValueChanged and so reaches UpdateCustomArea.
        /// </summary>
        private void CorrectWidth()
        {
            try
            {
                if (!Program.bFullScreen)
                {
                    int nCurrent = Convert.ToInt32(nTxtWidth.Value);
                    if (nCurrent % 2 != 0)
                    {
                        nCurrent = nCurrent + 1;
                        if (nCurrent > Program.GetPrimaryBoundsWidth())
                        {
                            nCurrent = Program.GetPrimaryBoundsWidth();
                        }
                        if (nCurrent % 2 != 0)
                        {
                            nCurrent--;
                        }
                        nTxtWidth.Value = nCurrent;
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("CorrectWidth", oExp.Message, "frmMain");
            }
        }

        /// <summary>
        /// After the height passes validation it is made even, and the overlay's top position is
        /// then recalculated from the corrected value.
        /// </summary>
        private void nTxtHeight_Validated(object sender, EventArgs e)
        {
            try
            {
                CorrectHeight();
                if (oAreaSelection != null)
                {
                    oAreaSelection.ReCalculateTopPos((int)nTxtHeight.Value);
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("nTxtHeight_Validated", oExp.Message, "frmMain");
            }
        }
        /// <summary>
        /// The same even-size rule as CorrectWidth against the primary screen height. On a
        /// 1080-high screen, 721 becomes 722. On a 767-high screen, 767 becomes 768, is clamped to
        /// 767 and ends as 766.
        /// </summary>
        private void CorrectHeight()
        {
            try
            {
                if (!Program.bFullScreen)
                {
                    int nCurrent = Convert.ToInt32(nTxtHeight.Value);
                    if (nCurrent % 2 != 0)
                    {
                        nCurrent = nCurrent + 1;
                        if (nCurrent > Program.GetPrimaryBoundsHeight())
                        {
                            nCurrent = Program.GetPrimaryBoundsHeight();
                        }
                        if (nCurrent % 2 != 0)
                        {
                            nCurrent--;
                        }
                        nTxtHeight.Value = nCurrent;
                    }
                }
            }
            catch (Exception oExp)
            {
                Program.oErrorLog.Write("CorrectHeight", oExp.Message, "frmMain");
            }
        }
    }
}
