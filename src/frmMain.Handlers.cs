/*
 * Handles the main recorder window's messages, timers, tabs and menus, and writes the user's
 * choices into Program's static settings. Hotkeys are registered on this form's handle: id 1 is
 * start/stop, id 2 is pause/resume, and ids 3 to 7 are the PrtSc screenshot keys. WndProc
 * dispatches on that id. The settings tab unregisters ids 1 and 2 while it is open,
 * ValidateAndSaveSettings registers them again, and OnFormClosed releases all of them. Start-up
 * work waits for tmrinitprocess, which runs once the window is up. Each event handler catches its
 * own exceptions and logs them to Program.oErrorLog under its own name, so a failure ends that
 * handler only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        #region Declaration

        /// <summary>
        /// Windows posts this message when a registered hotkey is pressed. Its WParam carries the
        /// id given to RegisterHotKey, which WndProc compares with 1, 2 and the range 3 to 7.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// The screenshot shortcuts the Screenshots tab shows under its buttons, all on the PrtSc
        /// key, registered as hotkeys 3 to 7: PrtSc (full screen), Ctrl+Alt+PrtSc (without the
        /// taskbar), Shift+PrtSc (a window), Alt+PrtSc (the active window) and Ctrl+PrtSc (a
        /// rectangle). MOD_ALT is 1, MOD_CONTROL 2 and MOD_SHIFT 4. They are fixed, so the
        /// settings leave them alone.
        /// </summary>
        private const uint VK_SNAPSHOT = 0x2C;
        /// <summary>
        /// A screenshot hotkey id is this value plus an index into aScreenshotHotkeyModifiers,
        /// giving 3 to 7 for its five entries. Ids 1 and 2 are left to start/stop and pause/resume.
        /// </summary>
        private const int nFirstScreenshotHotkey = 3;
        /// <summary>
        /// The order matters: entry i pairs with entry i of the click array in WndProc. For
        /// example, index 1 (2 | 1 = 3, Ctrl+Alt) is registered as id 4 and runs
        /// btnFullScreenNoTaskbar_Click.
        /// </summary>
        private static readonly uint[] aScreenshotHotkeyModifiers = { 0, 2 | 1, 4, 1, 2 };

        /// <summary>
        /// Language menu item names and the language codes they choose.
        /// </summary>
        private static readonly Dictionary<string, string> oDictLanguageCodes = new Dictionary<string, string>
        {
            { "mnuEnglish", "en" }, { "mnuDanish", "da" }, { "mnuDutch", "nl" }, { "mnuHindi", "hi" },
            { "mnuFinnish", "fi" }, { "mnuFrench", "fr" }, { "mnuGerman", "de" }, { "mnuItalian", "it" },
            { "mnuNorwegian", "no" }, { "mnuPortuguese", "pt" }, { "mnuSpanish", "es" }, { "mnuSwedish", "sv" },
            { "mnuRussian", "ru" }, { "mnuJapanese", "ja" }, { "mnuChineseSimplified", "zh-CHS" },
            { "mnuChineseTraditional", "zh-CHT" }, { "mnuTurkish", "tr" }, { "mnuPolish", "pl" }
        };

        #endregion

        #region Window

        /// <summary>
        /// Start/stop (id 1), pause/resume (id 2) and screenshot (ids 3 to 7) hotkeys, the "show
        /// me" message of a second start, and the webcam graph's events.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Every message, handled here or not, still reaches base.WndProc after the try, even
            // when a branch throws, so the form's normal message handling goes on.
            try
            {
                if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == 1)
                {
                    // With nothing recording the start/stop key starts a recording; while one
                    // runs, frmActions listens to the event and stops it.
                    if (!Program.bRecordingStarted)
                    {
                        StartRecording();
                    }
                    else if (StartStopShortcutKeyPressed != null)
                    {
                        // With no subscriber attached, pressing start/stop during a recording does
                        // nothing here.
                        StartStopShortcutKeyPressed(this);
                    }
                }
                else if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == 2)
                {
                    if (PauseResumeShortcutKeyPressed != null)
                    {
                        // Passes listeners the current paused flag; this method does not change
                        // the flag itself.
                        PauseResumeShortcutKeyPressed(this, bRecordingPaused);
                    }
                }
                else if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() >= nFirstScreenshotHotkey && m.WParam.ToInt32() < nFirstScreenshotHotkey + aScreenshotHotkeyModifiers.Length)
                {
                    // A screenshot shortcut does exactly what its button does.
                    EventHandler[] aClicks = { btnFullscreen_Click, btnFullScreenNoTaskbar_Click, btnWindow_Click, btnActiveWindow_Click, btnSelectRect_Click };
                    // The range check above keeps the index between 0 and 4. For example, id 5
                    // gives index 2 and runs btnWindow_Click, the same as pressing Shift+PrtSc.
                    aClicks[m.WParam.ToInt32() - nFirstScreenshotHotkey](this, EventArgs.Empty);
                }
                else if (m.Msg == (int)Win32Apis.msgShowMe)
                {
                    // Show brings back a hidden window, a minimized one is restored, and Activate
                    // then brings it to the front.
                    this.Show();
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    this.Activate();
                }
                else if (m.Msg == cWebcam.WM_GRAPHNOTIFY && Program.oWebcam != null)
                {
                    // The null check means graph messages that arrive with no webcam object are
                    // ignored.
                    Program.oWebcam.HandleGraphEvent();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("WndProc", ex.Message, "frmMain");
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// The rest of the start, once the window is up: hotkeys, the speaker and microphone
        /// menus of the program's own capture devices, the record tab with its area, and the
        /// registration, update and message timers.
        /// </summary>
        private void tmrinitprocess_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is switched off first so this start-up work runs only once.
                tmrinitprocess.Enabled = false;

                // Registered against this form's handle, so the WM_HOTKEY messages come to WndProc
                // above.
                RegisterHotKey(this.Handle, 1, Program.nStartStopShortcutModifier, Program.nStartStopShortcutKey);
                RegisterHotKey(this.Handle, 2, Program.nPauseResumeShortcutModifier, Program.nPauseResumeShortcutKey);
                for (int i = 0; i < aScreenshotHotkeyModifiers.Length; i++)
                {
                    RegisterHotKey(this.Handle, nFirstScreenshotHotkey + i, aScreenshotHotkeyModifiers[i], VK_SNAPSHOT);
                }

                // Fills the menus only when Program.bUseDshowDevice is set; otherwise that method
                // returns at once.
                CheckAndPopulateDshowDevices();

                // The tab is set from the saved flag. ShowRecordTab then reads Program.bAudioOnly
                // itself, not the tab.
                if (Program.bAudioOnly)
                {
                    tabRecordAudio.Checked = true;
                }
                else
                {
                    tabRecordVideo.Checked = true;
                }
                ShowRecordTab();

                tmrRegister.Enabled = true;
                // Automatic update checks run only when the saved setting allows them.
                tmrUpdate.Enabled = Program.bAutoUpdate;
                tmrMessage.Enabled = true;
                // tmrHide minimizes the window once, on its first tick.
                tmrHide.Enabled = bAutostartminimized;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrinitprocess_Tick", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// A start with /astart goes to the taskbar at once.
        /// </summary>
        private void tmrHide_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrHide.Enabled = false;
                this.WindowState = FormWindowState.Minimized;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrHide_Tick", ex.Message, "frmMain");
            }
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Minimized;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnMinimize_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// The area overlay goes with the window: hidden while it is minimized, shown again when
        /// it comes back on the record tab.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    // The flag records the minimize, so only a restore from minimized shows the
                    // overlay again. Ordinary resizes of a normal window pass through both
                    // branches without doing anything.
                    bMinimized = true;
                    if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                    {
                        oAreaSelection.Hide();
                    }
                }
                else if (bMinimized)
                {
                    bMinimized = false;
                    // The overlay returns only if the record panel is showing and screen recording
                    // is on.
                    if (pnlVideo.Visible && !Program.bAudioOnly)
                    {
                        ShowAreaSelection();
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("frmMain_Resize", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// The hotkeys belong to this window, and the choices made in it are kept for the next
        /// start.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                // Unregistering happens before base.OnFormClosed while the handle is still valid;
                // all seven ids are released.
                UnregisterHotKey(this.Handle, 1);
                UnregisterHotKey(this.Handle, 2);
                for (int i = 0; i < aScreenshotHotkeyModifiers.Length; i++)
                {
                    UnregisterHotKey(this.Handle, nFirstScreenshotHotkey + i);
                }
                Program.SaveInRegistry(false);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("OnFormClosed", ex.Message, "frmMain");
            }
            base.OnFormClosed(e);
        }

        #endregion

        #region Tabs

        private void tabRecordVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // When CheckAndProcessSettings returns false, the tab switch stops here and
                // Program.bAudioOnly is left as it was.
                if (!CheckAndProcessSettings())
                {
                    return;
                }
                // Acts only when the click left this tab checked.
                if (tabRecordVideo.Checked)
                {
                    Program.bAudioOnly = false;
                    ShowRecordTab();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tabRecordVideo_Click", ex.Message, "frmMain");
            }
        }

        private void tabRecordAudio_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckAndProcessSettings())
                {
                    return;
                }
                if (tabRecordAudio.Checked)
                {
                    Program.bAudioOnly = true;
                    ShowRecordTab();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tabRecordAudio_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Both record tabs share the video panel. Audio only records no screen, so there the
        /// area choice is off and its overlay hidden; SetWebcamState turns the webcam off too.
        /// </summary>
        private void ShowRecordTab()
        {
            try
            {
                pnlVideo.Visible = true;
                pnlSettings.Visible = false;
                pnlScreenshots.Visible = false;

                // These are the area controls, greyed out in audio-only mode and enabled for
                // video.
                foreach (Control oControl in new Control[] { pnlSelectAreaHeading, lblFullscreen, lblCustom, rdFullScreen, rdCustom, btnFullScrOption, btnPresetResolution, panel3, pnlRes, lblVideosize })
                {
                    oControl.Enabled = !Program.bAudioOnly;
                }

                if (Program.bAudioOnly)
                {
                    if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                    {
                        oAreaSelection.Hide();
                    }
                }
                else
                {
                    ShowAreaSelection();
                }
                // Called in both branches, so the webcam state follows the tab either way.
                SetWebcamState();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ShowRecordTab", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// While the shortcuts are edited the hotkeys are off, so pressing them types them in;
        /// CheckAndProcessSettings registers them again when the tab is left.
        /// </summary>
        private void tabSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // A click that leaves the tab unchecked, or comes while the panel already shows,
                // is ignored. This keeps LoadSettings from overwriting edits in progress.
                if (!tabSettings.Checked || pnlSettings.Visible)
                {
                    return;
                }
                pnlSettings.Visible = true;
                pnlVideo.Visible = false;
                pnlScreenshots.Visible = false;
                LoadSettings();

                if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                {
                    oAreaSelection.Hide();
                }

                // Only start/stop and pause/resume are released; the screenshot ids 3 to 7 stay
                // registered.
                UnregisterHotKey(this.Handle, 1);
                UnregisterHotKey(this.Handle, 2);
                Program.bStartProcessRunning = true;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tabSettings_Click", ex.Message, "frmMain");
            }
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked is set first because tabSettings_Click returns while the tab is
                // unchecked.
                tabSettings.Checked = true;
                tabSettings_Click(tabSettings, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuSettings_Click", ex.Message, "frmMain");
            }
        }

        private void btnSettingsIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // The point is relative to the button: its left edge, 2 pixels below its bottom.
                // For example, a button 30 pixels high opens the menu at y = 32.
                mnuOptionsContextMenu.Show(btnSettingsIcon, new Point(0, btnSettingsIcon.Height + 2));
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnSettingsIcon_Click", ex.Message, "frmMain");
            }
        }

        #endregion

        #region Area

        private void lblFullscreen_Click(object sender, EventArgs e)
        {
            try
            {
                // The label only sets the radio button, whose own handler then changes the area.
                rdFullScreen.Checked = true;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblFullscreen_Click", ex.Message, "frmMain");
            }
        }

        private void lblCustom_Click(object sender, EventArgs e)
        {
            try
            {
                rdCustom.Checked = true;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblCustom_Click", ex.Message, "frmMain");
            }
        }

        private void btnFullScrOption_Click(object sender, EventArgs e)
        {
            try
            {
                mnuFullScreen.Show(btnFullScrOption, new Point(0, btnFullScrOption.Height + 2));
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnFullScrOption_Click", ex.Message, "frmMain");
            }
        }

        private void mnuFullscreenWithTaskBar_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before SelectFullScreen so the redrawn area already uses the new
                // choice.
                Program.bWithoutTaskBar = false;
                SelectFullScreen();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuFullscreenWithTaskBar_Click", ex.Message, "frmMain");
            }
        }

        private void mnuFullscreenWithoutTaskBar_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bWithoutTaskBar = true;
                SelectFullScreen();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuFullscreenWithoutTaskBar_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// rdFullScreen's handler acts only when coming from a custom area, so an area that is
        /// full screen already is redrawn here for the changed taskbar choice.
        /// </summary>
        private void SelectFullScreen()
        {
            if (Program.bFullScreen)
            {
                SetAreaState();
                ShowAreaSelection();
            }
            else
            {
                rdFullScreen.Checked = true;
            }
        }

        #endregion

        #region Settings

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ValidateAndSaveSettings();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnSave_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Applies the settings tab to Program, saves it and registers the hotkeys again. False,
        /// with a message, when the folder can't be used or both hotkeys are the same key (one
        /// window can't register one key twice); nothing is applied then.
        /// </summary>
        private bool ValidateAndSaveSettings()
        {
            try
            {
                // Trimmed so spaces around a typed path do not become part of the folder name.
                string sLocation = txtLocation.Text.Trim();
                try
                {
                    // Does nothing for an existing folder and creates any missing parents. An
                    // empty or invalid path throws, which the catch turns into the message.
                    Directory.CreateDirectory(sLocation);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The folder \"" + sLocation + "\" can't be used for recordings: " + ex.Message, Program.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Rejected only when both the modifier and the key match; Ctrl+F7 against Alt+F7
                // is accepted.
                if (nTempStartStopShortcutModifier == nTempPauseResumeShortcutModifier && nTempStartStopShortcutKey == nTempPauseResumeShortcutKey)
                {
                    MessageBox.Show("Start/stop and pause/resume need two different shortcuts.", Program.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Reached only after both checks pass, so a rejected save leaves every Program
                // value unchanged.
                Program.sRecordingLocation = sLocation;
                Program.sStartStopShortcutDisplay = sTempStartStopShortcutDisplay;
                Program.nStartStopShortcutModifier = nTempStartStopShortcutModifier;
                Program.nStartStopShortcutKey = nTempStartStopShortcutKey;
                Program.sPauseResumeShortcutDisplay = sTempPauseResumeShortcutDisplay;
                Program.nPauseResumeShortcutModifier = nTempPauseResumeShortcutModifier;
                Program.nPauseResumeShortcutKey = nTempPauseResumeShortcutKey;
                Program.bStopRecordingAfter = bTempStopAfter;
                // With stop-after off, the stored seconds keep their earlier value.
                if (bTempStopAfter)
                {
                    // The hour, minute and second boxes are combined into seconds; for example, 1
                    // h 30 min 0 s gives 5400.
                    Program.nStopRecordingAfterSeconds = new TimeSpan(Convert.ToInt32(nTxtHr.Value), Convert.ToInt32(nTxtMin.Value), Convert.ToInt32(nTxtSec.Value)).TotalSeconds;
                }
                Program.bRecordMouse = chkRecordMouse.Checked;
                Program.bShowCountdown = chkShowCountDown.Checked;
                Program.bDoNotShowMessage = !chkShowMessage.Checked;
                Program.bAutoUpdate = chkUpdateAutomaticaly.Checked;
                Program.SaveInRegistry(false);

                // The old keys are released before the new ones are registered under the same ids.
                UnregisterHotKey(this.Handle, 1);
                UnregisterHotKey(this.Handle, 2);
                RegisterHotKey(this.Handle, 1, Program.nStartStopShortcutModifier, Program.nStartStopShortcutKey);
                RegisterHotKey(this.Handle, 2, Program.nPauseResumeShortcutModifier, Program.nPauseResumeShortcutKey);
                return true;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ValidateAndSaveSettings", ex.Message, "frmMain");
            }
            // Reached after an unexpected exception has been logged.
            return false;
        }

        private void lnkReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the temporary values and the two boxes change here; Program keeps its
                // shortcuts until ValidateAndSaveSettings runs.
                sTempStartStopShortcutDisplay = "Ctrl+F7";
                nTempStartStopShortcutModifier = 2u;
                nTempStartStopShortcutKey = 118u;
                sTempPauseResumeShortcutDisplay = "Ctrl+F6";
                nTempPauseResumeShortcutModifier = 2u;
                nTempPauseResumeShortcutKey = 117u;
                txtStartStop.Text = sTempStartStopShortcutDisplay;
                txtPauseResume.Text = sTempPauseResumeShortcutDisplay;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lnkReset_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// A key that KeyDown did not take (a lone modifier, say) leaves the box showing the
        /// shortcut last taken.
        /// </summary>
        private void txtStartStop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The box is reset to the stored display text on every key release.
                txtStartStop.Text = sTempStartStopShortcutDisplay;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("txtStartStop_KeyUp", ex.Message, "frmMain");
            }
        }

        #endregion

        #region Language

        private void btnFlag_Click(object sender, EventArgs e)
        {
            try
            {
                mnuLanguage.Show(btnFlag, new Point(0, btnFlag.Height + 2));
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnFlag_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// The flag and the captions are set when the form is built, so a new language is saved
        /// and the program starts again with it.
        /// </summary>
        private void mnuLanguageItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked item's Name is the key. A name missing from oDictLanguageCodes
                // throws KeyNotFoundException, which is logged below.
                string sCode = oDictLanguageCodes[((ToolStripItem)sender).Name];
                // Choosing the language already in use neither saves nor restarts.
                if (sCode != Program.sLanguageCode)
                {
                    Program.sLanguageCode = sCode;
                    // Saved before Restart so the new instance starts with the chosen code.
                    Program.SaveInRegistry(false);
                    Application.Restart();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("mnuLanguageItem_Click", ex.Message, "frmMain");
            }
        }

        #endregion

        #region Devices

        private void btnWebcamIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // Both webcam buttons toggle the same flag, and SetWebcamState applies it.
                Program.bRecordWebcam = !Program.bRecordWebcam;
                SetWebcamState();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnWebcamIcon_Click", ex.Message, "frmMain");
            }
        }

        private void btnWebcamBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bRecordWebcam = !Program.bRecordWebcam;
                SetWebcamState();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnWebcamBtn_Click", ex.Message, "frmMain");
            }
        }

        private void btnWebcamOptions_Click(object sender, EventArgs e)
        {
            try
            {
                mnuWebcam.Show(btnWebcamOptions, new Point(0, btnWebcamOptions.Height + 2));
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnWebcamOptions_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// With the program's own capture devices, the speaker menu holds the program's speaker
        /// device and the microphone menu the encoder's microphones, keyed by their ids; the
        /// default microphone is chosen when the saved one is gone.
        /// </summary>
        private void CheckAndPopulateDshowDevices()
        {
            try
            {
                // Without the program's own devices, the menus are left as they are.
                if (!Program.bUseDshowDevice)
                {
                    return;
                }

                // Each menu is cleared first so repeated calls do not add duplicate items.
                mnuSpeaker.Items.Clear();
                mnuSpeaker.Items.Add(NewDeviceItem(Program.sDshowAudioDeviceName, "Speaker", speaker_Click));
                mnuSpeaker.Items.Add(new ToolStripSeparator());
                // The refresh item is tagged "-1", apart from the device ids and the "Speaker"
                // tag.
                mnuSpeaker.Items.Add(NewDeviceItem(Properties.Resources.Main_RefreshList, "-1", speakerrefresh_click));

                mnuMic.Items.Clear();
                foreach (KeyValuePair<string, string> oDevice in Program.dictDshowMicDevice)
                {
                    mnuMic.Items.Add(NewDeviceItem(oDevice.Value, oDevice.Key, mic_Click));
                }
                // The separator is added only when there is at least one microphone above the
                // refresh item.
                if (mnuMic.Items.Count > 0)
                {
                    mnuMic.Items.Add(new ToolStripSeparator());
                }
                mnuMic.Items.Add(NewDeviceItem(Properties.Resources.Main_RefreshList, "-1", micrefresh_Click));

                // A null saved id is looked up as an empty string, so it counts as missing.
                if (!Program.dictDshowMicDevice.ContainsKey(Program.sSelectedMicDevice ?? string.Empty))
                {
                    Program.sSelectedMicDevice = string.Empty;
                    if (Program.dictDshowMicDevice.ContainsKey(sDefaultMicId))
                    {
                        Program.sSelectedMicDevice = sDefaultMicId;
                    }
                    else
                    {
                        // Takes the first key in the dictionary's enumeration order. With no
                        // microphones the selection stays empty, and with only an unknown saved id
                        // and no default id the first listed microphone is chosen.
                        foreach (string sKey in Program.dictDshowMicDevice.Keys)
                        {
                            Program.sSelectedMicDevice = sKey;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CheckAndPopulateDshowDevices", ex.Message, "frmMain");
            }
        }

        private ToolStripMenuItem NewDeviceItem(string sText, string sTag, EventHandler oClick)
        {
            // Builds a text-only item with the given click handler. Its Tag carries the device id
            // or marker that the handler receives.
            ToolStripMenuItem oItem = new ToolStripMenuItem(sText, null, oClick);
            oItem.TextImageRelation = TextImageRelation.TextBeforeImage;
            oItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            oItem.Tag = sTag;
            return oItem;
        }

        #endregion
    }
}
