/*
 * Starts the program and keeps, in static fields, the settings, paths, recording area, device
 * flags and registration state that the forms and helpers read and write. Main first sets the
 * app-data folder and the error log, then lets only one copy run through a named mutex; a second
 * copy posts the show-me message to the first one and exits. LoadSettings fills the fields from
 * defaults, the config file and the per-user registry key, sets the UI culture and verifies a
 * stored key again through RegisterVerify and AskService, all before the main form runs.
 * SaveInRegistry writes the values back under the same names, so each value it writes must stay
 * readable by the matching Convert call in LoadSettings. Smaller helpers measure the primary
 * screen, drag and raise windows, schedule an update check and end a running encoder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;

namespace ScreenRecorder
{
    /// <summary>
    /// Start of the program and the state every form shares: the settings loaded from the
    /// registry, the recording area, the devices found and the registration state.
    /// </summary>
    static class Program
    {
        #region Declaration

        #region Constants

        public static string sAppTitle = "IxdaLia Screen Recorder";
        public static string sApplicationName = "IxdaLia Screen Recorder";
        public static string sApplicationNameWithoutIxdalia = "Screen Recorder";
        public static string sCompanyNameShort = "IxdaLia";
        /// <summary>
        /// Relative to HKCU\Software; LoadSettings and SaveInRegistry both build the key path from
        /// it, so changing it starts the user with default settings.
        /// </summary>
        public static string sRegistrySubLocation = @"IxdaLia\ScreenRecorder";
        public static string sSetupSource = "app";
        public static string sSetupCampaign = "screenrecorder";
        public static string sAffiliateId = string.Empty;

        /// <summary>
        /// The program's own capture devices, as the encoder lists them: a name and the id that
        /// its alternative name holds. cWebcam hides every camera whose path holds the screen
        /// device's id, so neither id may be empty.
        /// </summary>
        public static string sDshowVideoDeviceName = "IxdaLia Screen Capture";
        public static string sDshowVideoDeviceId = "{4A7E3B52-91C6-4D0F-8E25-6B1F9C3A7D84}";
        public static string sDshowAudioDeviceName = "IxdaLia Speaker Capture";
        public static string sDshowAudioDeviceId = "{C2E81F47-5B3A-4C9D-A06E-7F4B2D8E1C35}";

        #endregion

        #region Paths

        /// <summary>
        /// Set at the start of Main, before the error log is made.
        /// </summary>
        public static string sAppdataFolderPath = string.Empty;
        /// <summary>
        /// Set in LoadSettings to ffmpeg.exe in the folder that holds the program's assembly.
        /// </summary>
        public static string sFFMPEGPath = string.Empty;
        public static string sCurrentWorkingDirectory = string.Empty;
        /// <summary>
        /// Starts as sRecordingLocationDefault and is replaced by a saved RecordingLocation when
        /// the registry has one.
        /// </summary>
        public static string sRecordingLocation = string.Empty;
        public static string sRecordingLocationDefault = string.Empty;
        public static string sCurrentVideoFileName = string.Empty;

        /// <summary>
        /// Address of the vendor's web service for registration and updates, from the
        /// ServiceUrl setting of the program's config file.
        /// </summary>
        public static string sServiceUrl = "https://vendor.example";

        #endregion

        #region Settings

        /// <summary>
        /// A culture name such as "en"; LoadSettings hands it to CultureInfo, and a name
        /// CultureInfo refuses leaves the UI culture unchanged.
        /// </summary>
        public static string sLanguageCode = "en";
        public static bool bFullScreen = true;
        public static bool bWithoutTaskBar;
        public static bool bAudioOnly;
        public static bool bRecordSpeaker = true;
        public static bool bRecordMic;
        public static bool bRecordWebcam;
        public static bool bRecordMouse = true;
        public static bool bShowCountdown = true;
        public static bool bStopRecordingAfter;
        /// <summary>
        /// Kept in the registry as an invariant-culture string, so 90.5 is stored as "90.5"
        /// whatever the user's locale.
        /// </summary>
        public static double nStopRecordingAfterSeconds;
        public static bool bOpenFileAfterCapture;
        public static bool bDoNotShowMessage;
        public static bool bAutoUpdate = true;

        public static string sSelectedSpeakerDevice = string.Empty;
        public static string sSelectedMicDevice = string.Empty;
        public static string sWebcamSelectedDevice = string.Empty;

        /// <summary>
        /// 2 is MOD_CONTROL, 118 is F7 and 117 is F6, so the defaults are Ctrl+F7 and Ctrl+F6.
        /// </summary>
        public static uint nStartStopShortcutModifier = 2u;
        public static uint nStartStopShortcutKey = 118u;
        public static string sStartStopShortcutDisplay = "Ctrl+F7";
        public static uint nPauseResumeShortcutModifier = 2u;
        public static uint nPauseResumeShortcutKey = 117u;
        public static string sPauseResumeShortcutDisplay = "Ctrl+F6";

        /// <summary>
        /// Zero or less after loading means no area was ever saved, and LoadSettings then sets the
        /// primary screen's full size.
        /// </summary>
        public static int nSelectedResWidth;
        public static int nSelectedResHeight;
        public static int nOffSetX;
        public static int nOffsetY;
        /// <summary>
        /// Kept apart from the selected area, so a custom area survives a switch back to full
        /// screen.
        /// </summary>
        public static int nCustomResWidth;
        public static int nCustomResHeight;
        public static int nCustomOffSetX;
        public static int nCustomOffsetY;

        #endregion

        #region Registration

        /// <summary>
        /// In the shown code only RegisterVerify sets this, and only when the service answers 0.
        /// </summary>
        public static bool bRegistered;
        public static bool bExpired;
        public static string sUserEmail = string.Empty;
        /// <summary>
        /// Held in plain text in memory; only its registry copy is encrypted, by NewEncryptDecrypt.
        /// </summary>
        public static string sRegKey = string.Empty;

        #endregion

        #region Runtime state

        public static cErrorLog oErrorLog;
        public static frmMain oMainForm;
        public static frmFinish ofrmFinish;
        public static cWebcam oWebcam;

        public static Dictionary<string, string> dictDshowMicDevice = new Dictionary<string, string>();
        public static bool bUseDshowDevice;
        public static bool bDshowVideoDeviceFound;
        public static bool bDshowAudioDeviceFound;
        public static bool bDshowMicDeviceFound;
        public static bool bWebcamDeviceFound;

        public static bool bRecordingStarted;
        public static bool bStartProcessRunning;
        public static bool bResumeProcessRunning;
        public static bool bPauseProcessRunning;
        public static bool bStopProcessRunning;

        public static DateTime dtCurrentBaseTime;
        public static DateTime dtStopBaseTime;
        public static double nPreviousElapsedTime;
        public static double nCurrentSegmentTime;
        public static double nPreviousSegmentsTime;

        /// <summary>
        /// The area of the running recording, kept at its start so that frmFinish can put it
        /// back.
        /// </summary>
        public static int nToUseTempOffSetX;
        public static int nToUseTempOffsetY;
        public static int nToUseTempSelectedResWidth;
        public static int nToUseTempSelectedResHeight;

        /// <summary>
        /// Physical desktop size; while either is 0, cScreenshot.ScaleRectangle leaves rectangles
        /// unscaled.
        /// </summary>
        public static int nActualWidthWithoutScale;
        public static int nActualHeightWithoutScale;

        public static bool bCaptured;
        public static bool bCaptureScrollingWindow;
        public static IntPtr ptrDesktophwnd = IntPtr.Zero;

        /// <summary>
        /// The encoder that joins the segments while frmFinish waits for it.
        /// </summary>
        public static Process oPreviousProcess;

        #endregion

        /// <summary>
        /// Held in a static field so the named mutex stays alive, and owned, for as long as the
        /// program runs.
        /// </summary>
        private static Mutex oInstanceMutex;

        /// <summary>
        /// PostMessage to this handle reaches every top-level window, including the running copy's
        /// main form.
        /// </summary>
        private const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// As hWndInsertAfter, -1 places the window above all windows that aren't topmost.
        /// </summary>
        private static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        /// <summary>
        /// With SWP_NOSIZE and SWP_NOMOVE, SetWindowPos ignores the position and size arguments and
        /// changes only the z-order.
        /// </summary>
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_SHOWWINDOW = 0x0040;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Posts without waiting for the receiver, so the second copy can exit at once.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The logger reads the folder in its constructor, so the folder comes first.
            sAppdataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), sCompanyNameShort, "ScreenRecorder");
            oErrorLog = new cErrorLog();

            try
            {
                bool bCreatedNew;
                // initiallyOwned true: the first copy gets the mutex, and bCreatedNew tells
                // whether this call made it or found it already there.
                oInstanceMutex = new Mutex(true, "IxdaLiaScreenRecorderInstance", out bCreatedNew);
                if (!bCreatedNew)
                {
                    // Another copy runs already: it shows itself when it gets msgShowMe.
                    PostMessage((IntPtr)HWND_BROADCAST, Win32Apis.msgShowMe, IntPtr.Zero, IntPtr.Zero);
                    // The second copy returns before LoadSettings, so it never reads or writes
                    // settings.
                    return;
                }

                // Settings are in place before frmMain is constructed, so the form can read them
                // from its first event on.
                LoadSettings();

                // No visual styles: frmFinish colours its progress bar with window messages that
                // Windows honours only on a bar without them.
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks until the main form closes; everything after startup runs inside this
                // message loop.
                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                // An exception that reaches here is logged by its message only, and Main then
                // returns, which ends the program.
                oErrorLog.Write("Main", ex.Message, "Program");
            }
        }

        #region Settings

        /// <summary>
        /// Sets the paths, reads the settings saved by SaveInRegistry (defaults where none are
        /// saved), applies the language to the UI culture and verifies a stored registration
        /// again with the service.
        /// </summary>
        public static void LoadSettings()
        {
            try
            {
                // ffmpeg.exe is looked for beside the program's own assembly, not on PATH.
                sFFMPEGPath = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "ffmpeg.exe");
                // CreateDirectory does nothing when the folder already exists, so each start can
                // call it.
                sCurrentWorkingDirectory = Path.Combine(Path.GetTempPath(), sCompanyNameShort + "ScreenRecorder");
                Directory.CreateDirectory(sCurrentWorkingDirectory);
                // Only the path is built here; this folder isn't created here.
                sRecordingLocationDefault = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos), sApplicationNameWithoutIxdalia);
                sRecordingLocation = sRecordingLocationDefault;

                // A ServiceUrl in the config file replaces the built-in address; a missing or
                // empty setting keeps it.
                string sUrl = ConfigurationManager.AppSettings["ServiceUrl"];
                if (!string.IsNullOrEmpty(sUrl))
                {
                    sServiceUrl = sUrl;
                }

                // OpenSubKey gives null when SaveInRegistry never ran, and every field then keeps
                // its default.
                using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(@"Software\" + sRegistrySubLocation))
                {
                    if (oKey != null)
                    {
                        // Each GetValue gets the field's current value as its default, so a value
                        // missing from the key leaves that field as it was.
                        sRecordingLocation = Convert.ToString(oKey.GetValue("RecordingLocation", sRecordingLocation));
                        sLanguageCode = Convert.ToString(oKey.GetValue("LanguageCode", sLanguageCode));
                        // SaveInRegistry stores bools as the strings "True" or "False", which
                        // Convert.ToBoolean parses back.
                        bFullScreen = Convert.ToBoolean(oKey.GetValue("FullScreen", bFullScreen));
                        bWithoutTaskBar = Convert.ToBoolean(oKey.GetValue("WithoutTaskBar", bWithoutTaskBar));
                        bRecordSpeaker = Convert.ToBoolean(oKey.GetValue("RecordSpeaker", bRecordSpeaker));
                        bRecordMic = Convert.ToBoolean(oKey.GetValue("RecordMic", bRecordMic));
                        bRecordWebcam = Convert.ToBoolean(oKey.GetValue("RecordWebcam", bRecordWebcam));
                        bRecordMouse = Convert.ToBoolean(oKey.GetValue("RecordMouse", bRecordMouse));
                        bShowCountdown = Convert.ToBoolean(oKey.GetValue("ShowCountdown", bShowCountdown));
                        bStopRecordingAfter = Convert.ToBoolean(oKey.GetValue("StopRecordingAfter", bStopRecordingAfter));
                        // Parsed with the invariant culture to match how SaveInRegistry wrote it:
                        // "90.5" reads back as 90.5 even where the decimal sign is a comma.
                        nStopRecordingAfterSeconds = Convert.ToDouble(oKey.GetValue("StopRecordingAfterSeconds", nStopRecordingAfterSeconds), CultureInfo.InvariantCulture);
                        bOpenFileAfterCapture = Convert.ToBoolean(oKey.GetValue("OpenFileAfterCapture", bOpenFileAfterCapture));
                        bDoNotShowMessage = Convert.ToBoolean(oKey.GetValue("DoNotShowMessage", bDoNotShowMessage));
                        bAutoUpdate = Convert.ToBoolean(oKey.GetValue("AutoUpdate", bAutoUpdate));
                        sSelectedSpeakerDevice = Convert.ToString(oKey.GetValue("SpeakerDevice", sSelectedSpeakerDevice));
                        sSelectedMicDevice = Convert.ToString(oKey.GetValue("MicDevice", sSelectedMicDevice));
                        sWebcamSelectedDevice = Convert.ToString(oKey.GetValue("WebcamDevice", sWebcamSelectedDevice));
                        // Stored as DWORD ints by SaveInRegistry; Convert.ToUInt32 turns them back
                        // into the modifier and key codes.
                        nStartStopShortcutModifier = Convert.ToUInt32(oKey.GetValue("StartStopShortcutModifier", nStartStopShortcutModifier));
                        nStartStopShortcutKey = Convert.ToUInt32(oKey.GetValue("StartStopShortcutKey", nStartStopShortcutKey));
                        sStartStopShortcutDisplay = Convert.ToString(oKey.GetValue("StartStopShortcutDisplay", sStartStopShortcutDisplay));
                        nPauseResumeShortcutModifier = Convert.ToUInt32(oKey.GetValue("PauseResumeShortcutModifier", nPauseResumeShortcutModifier));
                        nPauseResumeShortcutKey = Convert.ToUInt32(oKey.GetValue("PauseResumeShortcutKey", nPauseResumeShortcutKey));
                        sPauseResumeShortcutDisplay = Convert.ToString(oKey.GetValue("PauseResumeShortcutDisplay", sPauseResumeShortcutDisplay));
                        // A value that fails to convert throws to the outer catch, so every field
                        // after it, the culture and the key check keep their defaults.
                        nSelectedResWidth = Convert.ToInt32(oKey.GetValue("SelectedResWidth", nSelectedResWidth));
                        nSelectedResHeight = Convert.ToInt32(oKey.GetValue("SelectedResHeight", nSelectedResHeight));
                        nOffSetX = Convert.ToInt32(oKey.GetValue("OffSetX", nOffSetX));
                        nOffsetY = Convert.ToInt32(oKey.GetValue("OffsetY", nOffsetY));
                        nCustomResWidth = Convert.ToInt32(oKey.GetValue("CustomResWidth", nCustomResWidth));
                        nCustomResHeight = Convert.ToInt32(oKey.GetValue("CustomResHeight", nCustomResHeight));
                        nCustomOffSetX = Convert.ToInt32(oKey.GetValue("CustomOffSetX", nCustomOffSetX));
                        nCustomOffsetY = Convert.ToInt32(oKey.GetValue("CustomOffsetY", nCustomOffsetY));
                        sUserEmail = Convert.ToString(oKey.GetValue("UserEmail", sUserEmail));

                        // An empty RegKey leaves sRegKey empty, and the copy then stays
                        // unregistered.
                        string sStoredKey = Convert.ToString(oKey.GetValue("RegKey", string.Empty));
                        if (!string.IsNullOrEmpty(sStoredKey))
                        {
                            // Decrypted with the same fixed key that SaveInRegistry encrypts with,
                            // so the two must stay in step.
                            sRegKey = NewEncryptDecrypt().Decrypt(sStoredKey);
                        }
                    }
                }

                // A custom area that was never saved starts as the full primary screen.
                if (nSelectedResWidth <= 0 || nSelectedResHeight <= 0)
                {
                    // With a 1920 by 1080 primary screen in Screen's units, the area becomes 1920
                    // by 1080.
                    nSelectedResWidth = GetPrimaryBoundsWidth();
                    nSelectedResHeight = GetPrimaryBoundsHeight();
                }

                try
                {
                    // Set on the current thread, which is the thread Main runs frmMain on.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(sLanguageCode);
                }
                catch (Exception ex)
                {
                    // Only the culture step fails here; loading carries on with the UI culture
                    // unchanged.
                    oErrorLog.Write("LoadSettings culture", ex.Message, "Program");
                }

                // Nothing stored means unregistered; a stored key counts only when the service
                // accepts it again.
                if (!string.IsNullOrEmpty(sRegKey))
                {
                    string sMessage;
                    // The result and message are dropped: bRegistered turns true only when the
                    // service answers 0, and otherwise stays as it was. The call waits on the
                    // network before the main form appears.
                    RegisterVerify(sRegKey, out sMessage);
                }
            }
            catch (Exception ex)
            {
                // Settings read before the failing step keep their loaded values; the rest keep
                // their defaults.
                oErrorLog.Write("LoadSettings", ex.Message, "Program");
            }
        }

        /// <summary>
        /// Writes the settings and the current recording choices under
        /// HKCU\Software\sRegistrySubLocation, and the registration when the copy is registered.
        /// bDifferentEmail tells that the registration now belongs to another e-mail address.
        /// </summary>
        public static void SaveInRegistry(bool bDifferentEmail)
        {
            try
            {
                // CreateSubKey opens the key when it exists and creates it otherwise.
                using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(@"Software\" + sRegistrySubLocation))
                {
                    oKey.SetValue("RecordingLocation", sRecordingLocation);
                    oKey.SetValue("LanguageCode", sLanguageCode);
                    // A bool is written as its string form "True" or "False", which LoadSettings
                    // reads back with Convert.ToBoolean.
                    oKey.SetValue("FullScreen", bFullScreen);
                    oKey.SetValue("WithoutTaskBar", bWithoutTaskBar);
                    oKey.SetValue("RecordSpeaker", bRecordSpeaker);
                    oKey.SetValue("RecordMic", bRecordMic);
                    oKey.SetValue("RecordWebcam", bRecordWebcam);
                    oKey.SetValue("RecordMouse", bRecordMouse);
                    oKey.SetValue("ShowCountdown", bShowCountdown);
                    oKey.SetValue("StopRecordingAfter", bStopRecordingAfter);
                    // Written as an invariant-culture string so that LoadSettings can parse it the
                    // same way in any locale.
                    oKey.SetValue("StopRecordingAfterSeconds", nStopRecordingAfterSeconds.ToString(CultureInfo.InvariantCulture));
                    oKey.SetValue("OpenFileAfterCapture", bOpenFileAfterCapture);
                    oKey.SetValue("DoNotShowMessage", bDoNotShowMessage);
                    oKey.SetValue("AutoUpdate", bAutoUpdate);
                    // SetValue does not accept null, so an unset device name is written as an
                    // empty string.
                    oKey.SetValue("SpeakerDevice", sSelectedSpeakerDevice ?? string.Empty);
                    oKey.SetValue("MicDevice", sSelectedMicDevice ?? string.Empty);
                    oKey.SetValue("WebcamDevice", sWebcamSelectedDevice ?? string.Empty);
                    // Cast to int so the value is stored as a DWORD; LoadSettings turns it back
                    // with Convert.ToUInt32.
                    oKey.SetValue("StartStopShortcutModifier", (int)nStartStopShortcutModifier);
                    oKey.SetValue("StartStopShortcutKey", (int)nStartStopShortcutKey);
                    oKey.SetValue("StartStopShortcutDisplay", sStartStopShortcutDisplay);
                    oKey.SetValue("PauseResumeShortcutModifier", (int)nPauseResumeShortcutModifier);
                    oKey.SetValue("PauseResumeShortcutKey", (int)nPauseResumeShortcutKey);
                    oKey.SetValue("PauseResumeShortcutDisplay", sPauseResumeShortcutDisplay);
                    // Both the selected and the custom area are written on every save, so each is
                    // restored separately.
                    oKey.SetValue("SelectedResWidth", nSelectedResWidth);
                    oKey.SetValue("SelectedResHeight", nSelectedResHeight);
                    oKey.SetValue("OffSetX", nOffSetX);
                    oKey.SetValue("OffsetY", nOffsetY);
                    oKey.SetValue("CustomResWidth", nCustomResWidth);
                    oKey.SetValue("CustomResHeight", nCustomResHeight);
                    oKey.SetValue("CustomOffSetX", nCustomOffSetX);
                    oKey.SetValue("CustomOffsetY", nCustomOffsetY);

                    // Only a key the service accepted is stored, and it is kept encrypted.
                    if (bRegistered && !string.IsNullOrEmpty(sRegKey))
                    {
                        // When the copy is not registered, this block is skipped, and any RegKey
                        // and UserEmail written earlier stay in the key as they are.
                        oKey.SetValue("RegKey", NewEncryptDecrypt().Encrypt(sRegKey));
                        oKey.SetValue("UserEmail", sUserEmail ?? string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                oErrorLog.Write("SaveInRegistry", ex.Message, "Program");
            }
        }

        /// <summary>
        /// Encrypt and Decrypt both get an instance made here with the same EncKey, which is why a
        /// stored key can be read back.
        /// </summary>
        private static cEncryptDecrypt NewEncryptDecrypt()
        {
            cEncryptDecrypt oEncryptDecrypt = new cEncryptDecrypt();
            oEncryptDecrypt.EncKey = Encoding.ASCII.GetBytes("IxdaLiaScreenRecorderKey");
            return oEncryptDecrypt;
        }

        #endregion

        #region Registration and updates

        /// <summary>
        /// Asks the vendor's service about the key. 0 means accepted: the copy is then registered
        /// and the e-mail and expiry follow the answer. Any other value is a refusal, or -1 when
        /// the service can't be reached; sMessage says which.
        /// </summary>
        public static int RegisterVerify(string sKey, out string sMessage)
        {
            // These two defaults are what the caller gets when AskService returns null or the
            // answer throws.
            int nReturn = -1;
            sMessage = "The registration service can't be reached. Please try again later.";
            try
            {
                System.Collections.Specialized.NameValueCollection oValues = new System.Collections.Specialized.NameValueCollection();
                oValues["key"] = sKey;
                oValues["product"] = sApplicationName;
                oValues["version"] = Application.ProductVersion;

                // Returns null when the request or the JSON parse fails, which keeps the
                // unreachable defaults.
                Dictionary<string, object> oAnswer = AskService("register", oValues);
                if (oAnswer != null)
                {
                    // A missing "result" throws and is logged, returning -1; a missing "message"
                    // throws after nReturn is set, so that result comes back with the unreachable
                    // message.
                    nReturn = Convert.ToInt32(oAnswer["result"]);
                    sMessage = Convert.ToString(oAnswer["message"]);
                    // A refusal leaves bRegistered, sRegKey, sUserEmail and bExpired as they were.
                    if (nReturn == 0)
                    {
                        bRegistered = true;
                        sRegKey = sKey;
                        // An answer without "email" clears the stored address.
                        sUserEmail = oAnswer.ContainsKey("email") ? Convert.ToString(oAnswer["email"]) : string.Empty;
                        // An answer without "expired" counts as not expired.
                        bExpired = oAnswer.ContainsKey("expired") && Convert.ToBoolean(oAnswer["expired"]);
                    }
                }
            }
            catch (Exception ex)
            {
                oErrorLog.Write("RegisterVerify", ex.Message, "Program");
            }
            return nReturn;
        }

        /// <summary>
        /// Posts the values to sServiceUrl/sPath and returns its JSON answer, or null when the
        /// service can't be reached or gives no answer.
        /// </summary>
        public static Dictionary<string, object> AskService(string sPath, System.Collections.Specialized.NameValueCollection oValues)
        {
            try
            {
                using (WebClient oClient = new WebClient())
                {
                    oClient.Encoding = Encoding.UTF8;
                    // TrimEnd stops a doubled slash: a service URL ending in "/" and the path
                    // "register" give one "/" between them. The values go as a form-encoded POST
                    // body.
                    byte[] bAnswer = oClient.UploadValues(sServiceUrl.TrimEnd('/') + "/" + sPath, "POST", oValues);
                    // JavaScriptSerializer gives JSON numbers as int, long or decimal, which is
                    // why callers read fields through Convert; a body that isn't a JSON object
                    // throws and ends up as null.
                    return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(bAnswer));
                }
            }
            catch (Exception ex)
            {
                // The path is logged with the message, so failures of different service calls can
                // be told apart.
                oErrorLog.Write("AskService", sPath + ": " + ex.Message, "Program");
            }
            return null;
        }

        /// <summary>
        /// Makes a daily Task Scheduler task that starts the program with /astart so it can check
        /// for updates. The Task Scheduler exists on Windows only; elsewhere the library cannot
        /// even be constructed, and its finalizer would then end the process, so nothing is done.
        /// </summary>
        public static void CreateUpdateSchedule()
        {
            try
            {
                // Returning here skips the TaskService constructor altogether.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    return;
                }
                using (TaskService oTaskService = new TaskService())
                {
                    TaskDefinition oTask = oTaskService.NewTask();
                    oTask.RegistrationInfo.Description = sAppTitle;
                    // DaysInterval 1 makes the trigger fire every day.
                    oTask.Triggers.Add(new DailyTrigger { DaysInterval = 1 });
                    // The program's own path with /astart, run from its startup folder.
                    oTask.Actions.Add(new ExecAction(Application.ExecutablePath, "/astart", Application.StartupPath));
                    // The task is named after sApplicationName and stored in the root folder of
                    // the Task Scheduler.
                    oTaskService.RootFolder.RegisterTaskDefinition(sApplicationName, oTask);
                }
            }
            catch (Exception ex)
            {
                oErrorLog.Write("CreateUpdateSchedule", ex.Message, "Program");
            }
        }

        #endregion

        #region Screen and windows

        public static int GetPrimaryBoundsWidth()
        {
            // Bounds covers the whole primary screen, taskbar included, in Screen's units;
            // ScaleRectangle converts such sizes to physical pixels.
            return Screen.PrimaryScreen.Bounds.Width;
        }

        public static int GetPrimaryBoundsHeight()
        {
            return Screen.PrimaryScreen.Bounds.Height;
        }

        public static int GetPrimaryWorkingAreaWidth()
        {
            // WorkingArea leaves out the taskbar and docked bars, so it is at most the size of
            // Bounds.
            return Screen.PrimaryScreen.WorkingArea.Width;
        }

        public static int GetPrimaryWorkingAreaHeight()
        {
            return Screen.PrimaryScreen.WorkingArea.Height;
        }

        /// <summary>
        /// Moves a borderless form with the pointer for as long as the left button stays down
        /// after the MouseDown that calls this.
        /// </summary>
        public static void DragForm(Form oForm, MouseEventArgs e)
        {
            try
            {
                // Only the left button drags; any other button returns at once.
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                // The pointer and the form's start positions are kept so each step moves by the
                // total offset from the start, not by the last step.
                Point pStart = Cursor.Position;
                Point pFormStart = oForm.Location;
                // Control.MouseButtons reads the button's live state, so the loop ends on release
                // even when the pointer has left the form.
                while (Control.MouseButtons == MouseButtons.Left)
                {
                    Point pNow = Cursor.Position;
                    // Starting at a cursor of (100,100) with the form at (50,50), a cursor at
                    // (130,90) puts the form at (80,40).
                    oForm.Location = new Point(pFormStart.X + pNow.X - pStart.X, pFormStart.Y + pNow.Y - pStart.Y);
                    // DoEvents keeps the forms painting while this loop holds the UI thread, and
                    // Sleep keeps the loop from spinning at full speed.
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                oErrorLog.Write("DragForm", ex.Message, "Program");
            }
        }

        public static void ShowWindowsTopMost(IntPtr hWnd)
        {
            try
            {
                // The zero position and size are ignored because of the flags; SWP_SHOWWINDOW also
                // shows a hidden window.
                SetWindowPos(hWnd, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_SHOWWINDOW);
            }
            catch (Exception ex)
            {
                oErrorLog.Write("ShowWindowsTopMost", ex.Message, "Program");
            }
        }

        #endregion

        /// <summary>
        /// Ends the encoder of a save that is still running, so the closing finish form leaves
        /// no encoder behind.
        /// </summary>
        public static void StopPreviousProcess()
        {
            try
            {
                // The flag is cleared before the kill, so it is false even when no encoder is
                // running or the kill fails.
                bStopProcessRunning = false;
                if (oPreviousProcess != null && !oPreviousProcess.HasExited)
                {
                    // Kill returns without waiting for the encoder to exit.
                    oPreviousProcess.Kill();
                }
            }
            catch (Exception ex)
            {
                oErrorLog.Write("StopPreviousProcess", ex.Message, "Program");
            }
        }
    }
}
