/*
 * Fills the webcam, speaker and microphone drop-down menus with the devices found on the machine,
 * and keeps the main form's settings panel and on/off buttons in step with the static Program
 * fields. The webcam menu comes from the DirectShow list held by Program.oWebcam. The speaker menu
 * comes from NAudio's WASAPI render endpoints. The microphone menu comes from WaveIn devices,
 * which are matched against the default WASAPI capture endpoint. Each menu is rebuilt from
 * scratch, ends with a separator and a refresh item, and clicking a device item copies its Tag
 * into the matching Program selection string. Every method here catches its own exceptions and
 * writes them to Program.oErrorLog instead of rethrowing, so a failure can leave a menu or a
 * control only partly updated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using ScreenRecorder.Properties;
using Timer = System.Windows.Forms.Timer;
using Microsoft.Win32;
using NAudio.Wave;
using NAudio.CoreAudioApi;
using Microsoft.Win32.TaskScheduler;
using System.Diagnostics.CodeAnalysis;

using DirectShowLib;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Rebuilds the webcam menu and settles Program.sWebcamSelectedDevice. Example: if the
        /// saved selection is "Cam B" and the devices are ["Cam A", "Cam B"], foundDev becomes true
        /// and "Cam B" is kept; if only ["Cam A"] is listed, foundDev stays false and the selection
        /// becomes "Cam A"; with no cameras, it becomes the empty string.
        /// </summary>
        private void LoadWebcamDevices()
        {
            try
            {
                // Asks the webcam object to enumerate again before capDevices is read below.
                Program.oWebcam.ListDevices();

                // Clearing removes the old separator and refresh item as well, so repeated
                // refreshes don't pile up duplicate entries.
                mnuWebcam.Items.Clear();

                string firstDev = string.Empty;
                bool foundDev = false;
                // Cleared first, so that a refresh that finds no camera leaves it false.
                Program.bWebcamDeviceFound = false;

                if (Program.oWebcam.capDevices != null && Program.oWebcam.capDevices.Length > 0)
                {
                    for (int i = 0; i < Program.oWebcam.capDevices.Length; i++)
                    {
                        Program.bWebcamDeviceFound = true;

                        DsDevice oDev = Program.oWebcam.capDevices[i];

                        // The item name carries the loop index, while the Tag carries the device
                        // name; the Tag is what identifies the device when the item is clicked.
                        ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(oDev.Name, null, webcam_Click, "webcam" + i.ToString());
                        toolStripMenuItem.TextImageRelation = TextImageRelation.TextBeforeImage;
                        toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        toolStripMenuItem.Tag = oDev.Name;

                        mnuWebcam.Items.Add(toolStripMenuItem);

                        // The comparison is exact and case-sensitive, so a renamed camera counts
                        // as not found and the selection falls back to the first device.
                        if (!string.IsNullOrEmpty(Program.sWebcamSelectedDevice) && Program.sWebcamSelectedDevice == oDev.Name)
                        {
                            foundDev = true;
                        }

                        // When nothing was selected, the first camera becomes the selection;
                        // foundDev stays false in that case, but the !foundDev check below then sets
                        // the same first camera again.
                        if (string.IsNullOrEmpty(Program.sWebcamSelectedDevice))
                        {
                            Program.sWebcamSelectedDevice = oDev.Name;
                        }

                        if (string.IsNullOrEmpty(firstDev))
                        {
                            firstDev = oDev.Name;
                        }
                    }
                }

                // A separator is added only when at least one camera item exists, so an empty list
                // shows just the refresh entry.
                if (mnuWebcam.Items.Count > 0)
                {
                    mnuWebcam.Items.Add(new ToolStripSeparator());
                }

                ToolStripMenuItem toolStripMenuItemWebcam = new ToolStripMenuItem(Resources.Main_RefreshList, null, webcamrefresh_Click, "webcamrefresh");
                toolStripMenuItemWebcam.TextImageRelation = TextImageRelation.TextBeforeImage;
                toolStripMenuItemWebcam.DisplayStyle = ToolStripItemDisplayStyle.Text;
                // The refresh item's Tag is "-1" rather than a device name, so it can't match any
                // camera.
                toolStripMenuItemWebcam.Tag = "-1";
                mnuWebcam.Items.Add(toolStripMenuItemWebcam);

                // Reached both when the saved name disappeared and when nothing was saved; with no
                // cameras, firstDev is still empty here.
                if (!foundDev)
                {
                    Program.sWebcamSelectedDevice = firstDev;
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("LoadWebcamDevices", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Handles the Click event of webcamrefresh control. Reloads the webcam list.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void webcamrefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds only the webcam menu; this handler doesn't repaint the webcam buttons,
            // which follow bWebcamDeviceFound only when SetWebcamState runs.
            try
            {
                LoadWebcamDevices();
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("webcamrefresh_Click", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Returns whether the settings panel may be left. It returns true at once when the panel
        /// isn't shown. Otherwise it compares the panel's edited values with the saved Program
        /// values and, on any difference, asks Yes/No/Cancel: Cancel returns false, No discards,
        /// and Yes returns the result of ValidateAndSaveSettings. If an exception is caught, the
        /// method returns whatever bRet held at that moment.
        /// </summary>
        private bool CheckAndProcessSettings()
        {
            bool bRet = true;

            try
            {
                if (!pnlSettings.Visible)
                {
                    return bRet;
                }

                // Only the location, the two shortcut display strings, the stop-after flag and
                // time, and the mouse and countdown checkboxes take part in this comparison.
                bool bSettingsChanged = false;

                // Compare settings
                if (Program.sRecordingLocation != txtLocation.Text)
                {
                    bSettingsChanged = true;
                }

                // Shortcuts are compared by their display strings only; the temp key and modifier
                // values aren't compared.
                if (sTempStartStopShortcutDisplay != Program.sStartStopShortcutDisplay)
                {
                    bSettingsChanged = true;
                }

                if (sTempPauseResumeShortcutDisplay != Program.sPauseResumeShortcutDisplay)
                {
                    bSettingsChanged = true;
                }

                if (bTempStopAfter != Program.bStopRecordingAfter)
                {
                    bSettingsChanged = true;
                }

                // The time is compared only when stop-after is on in the panel. Example: 1 h 2 min
                // 3 s gives a TimeSpan of 3723 seconds, which is compared with
                // nStopRecordingAfterSeconds.
                if (bTempStopAfter)
                {
                    TimeSpan ts = new TimeSpan(Convert.ToInt32(nTxtHr.Value), Convert.ToInt32(nTxtMin.Value), Convert.ToInt32(nTxtSec.Value));
                    if (Program.nStopRecordingAfterSeconds != ts.TotalSeconds)
                    {
                        bSettingsChanged = true;
                    }
                }

                if (chkRecordMouse.Checked != Program.bRecordMouse)
                {
                    bSettingsChanged = true;
                }

                if (chkShowCountDown.Checked != Program.bShowCountdown)
                {
                    bSettingsChanged = true;
                }

                if (bSettingsChanged)
                {
                    // The first button, Yes, is the default, so pressing Enter chooses to save.
                    DialogResult dr = MessageBox.Show(Resources.Main_SettingsNotSaved, Program.sAppTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    if (dr == DialogResult.Cancel)
                    {
                        // Cancel blocks leaving the panel and re-checks the settings tab.
                        bRet = false;
                        tabSettings.Checked = true;
                    }
                    else if (dr == DialogResult.No)
                    {
                        bRet = true;
                        // Hotkey ids 1 (start/stop) and 2 (pause/resume) are registered again with
                        // the saved Program key and modifier, not the nTemp values edited in the
                        // panel, because No discards the edits.
                        RegisterHotKey(this.Handle, 1, Program.nStartStopShortcutModifier, Program.nStartStopShortcutKey);
                        RegisterHotKey(this.Handle, 2, Program.nPauseResumeShortcutModifier, Program.nPauseResumeShortcutKey);
                        Program.bStartProcessRunning = false;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        // On Yes, the result depends entirely on ValidateAndSaveSettings; when
                        // that fails, the method returns false and goes back to the settings tab,
                        // and no hotkey is registered in this method on that path.
                        bRet = ValidateAndSaveSettings();

                        if (!bRet)
                        {
                            tabSettings.Checked = true;
                        }
                        else
                        {
                            Program.bStartProcessRunning = false;
                        }
                    }
                }
                else
                {
                    // With nothing pending, the same two saved hotkeys are registered as on the No
                    // path, and bStartProcessRunning is cleared.
                    RegisterHotKey(this.Handle, 1, Program.nStartStopShortcutModifier, Program.nStartStopShortcutKey);
                    RegisterHotKey(this.Handle, 2, Program.nPauseResumeShortcutModifier, Program.nPauseResumeShortcutKey);
                    Program.bStartProcessRunning = false;
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("CheckAndProcessSettings", exp.Message, "frmMain");
            }

            return bRet;
        }

        #region Load Settings based on registry

        /// <summary>
        /// Setup the label with the data of the settings saved in registry
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Copies the saved Program values into the panel controls; chkShowMessage shows
                // the inverse of bDoNotShowMessage.
                txtLocation.Text = Program.sRecordingLocation;

                if (Program.bRecordMouse) chkRecordMouse.Checked = true;
                else chkRecordMouse.Checked = false;

                if (Program.bShowCountdown) chkShowCountDown.Checked = true;
                else chkShowCountDown.Checked = false;

                txtStartStop.Text = Program.sStartStopShortcutDisplay;

                txtPauseResume.Text = Program.sPauseResumeShortcutDisplay;

                chkShowMessage.Checked = !Program.bDoNotShowMessage;

                chkUpdateAutomaticaly.Checked = Program.bAutoUpdate;

                // The temp shortcut fields are seeded with the saved values.
                // CheckAndProcessSettings compares these fields with Program's display strings, so
                // it sees no change until the user edits a shortcut.
                sTempStartStopShortcutDisplay = Program.sStartStopShortcutDisplay;
                nTempStartStopShortcutKey = Program.nStartStopShortcutKey;
                nTempStartStopShortcutModifier = Program.nStartStopShortcutModifier;

                sTempPauseResumeShortcutDisplay = Program.sPauseResumeShortcutDisplay;
                nTempPauseResumeShortcutKey = Program.nPauseResumeShortcutKey;
                nTempPauseResumeShortcutModifier = Program.nPauseResumeShortcutModifier;
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("LoadSettings", exp.Message, "frmMain");
            }
        }

        #endregion

        /// <summary>
        /// To set the Speaker State
        /// Depends on whether it is activated or not
        /// </summary>
        private void SetSpeakerState()
        {
            try
            {
                // The icon background, the overlay image and the three toggle images all switch
                // together with Program.bRecordSpeaker; the pressed image reuses the normal one.
                // The options button is usable only while speaker recording is on.
                if (Program.bRecordSpeaker)
                {
                    btnSpeakerIcon.NormalImage = Resources.icon_bg_enable;
                    btnSpeakerIcon.AdvancedImageSettings[0].ImageNormal = Resources.speaker_on;

                    btnSpeakerBtn.NormalImage = Resources.on_btn_n;
                    btnSpeakerBtn.HoverImage = Resources.on_btn_h;
                    btnSpeakerBtn.DownImage = Resources.on_btn_n;

                    btnSpeakerOptions.Enabled = true;
                }
                else
                {
                    btnSpeakerIcon.NormalImage = Resources.icon_bg_disable;
                    btnSpeakerIcon.AdvancedImageSettings[0].ImageNormal = Resources.speaker_off;

                    btnSpeakerBtn.NormalImage = Resources.off_btn_n;
                    btnSpeakerBtn.HoverImage = Resources.off_btn_h;
                    btnSpeakerBtn.DownImage = Resources.off_btn_n;

                    btnSpeakerOptions.Enabled = false;
                }

                // Refresh repaints the buttons right away, so the swapped images show without
                // waiting for a later paint.
                btnSpeakerIcon.Refresh();
                btnSpeakerBtn.Refresh();
                btnSpeakerOptions.Refresh();
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("SetSpeakerState", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// To set the Mic State
        /// Depends on whether it is activated or not
        /// </summary>
        private void SetMicState()
        {
            try
            {
                // Same pattern as the speaker buttons, driven by Program.bRecordMic; the mic
                // options button is enabled only while mic recording is on.
                if (Program.bRecordMic)
                {
                    btnMicrophoneIcon.NormalImage = Resources.icon_bg_enable;
                    btnMicrophoneIcon.AdvancedImageSettings[0].ImageNormal = Resources.mic_on;

                    btnMicrophoneBtn.NormalImage = Resources.on_btn_n;
                    btnMicrophoneBtn.HoverImage = Resources.on_btn_h;
                    btnMicrophoneBtn.DownImage = Resources.on_btn_n;

                    btnMicOptions.Enabled = true;
                }
                else
                {
                    btnMicrophoneIcon.NormalImage = Resources.icon_bg_disable;
                    btnMicrophoneIcon.AdvancedImageSettings[0].ImageNormal = Resources.mic_off;

                    btnMicrophoneBtn.NormalImage = Resources.off_btn_n;
                    btnMicrophoneBtn.HoverImage = Resources.off_btn_h;
                    btnMicrophoneBtn.DownImage = Resources.off_btn_n;

                    btnMicOptions.Enabled = false;
                }

                btnMicrophoneIcon.Refresh();
                btnMicrophoneBtn.Refresh();
                btnMicOptions.Refresh();
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("SetMicState", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// To set the Webcam State
        /// Depends on whether it is activated or not
        /// </summary>
        private void SetWebcamState()
        {
            try
            {
                // There are three outcomes. If recording is on, a camera is found and the
                // audio-only tab isn't checked, the buttons show on images and everything is
                // enabled. If recording is off but a camera is available, the buttons show off
                // images, the icon and toggle stay clickable and only the options button is
                // disabled. If no camera is found or the audio tab is checked, everything is
                // disabled. Example: bRecordWebcam true with bWebcamDeviceFound false goes to the
                // else branch and then to the disabled case.
                if (Program.bRecordWebcam && Program.bWebcamDeviceFound && !tabRecordAudio.Checked)
                {
                    btnWebcamIcon.NormalImage = Resources.icon_bg_enable;
                    btnWebcamIcon.AdvancedImageSettings[0].ImageNormal = Resources.camera_on;

                    btnWebcamBtn.NormalImage = Resources.on_btn_n;
                    btnWebcamBtn.HoverImage = Resources.on_btn_h;
                    btnWebcamBtn.DownImage = Resources.on_btn_n;

                    btnWebcamOptions.Enabled = true;
                    btnWebcamIcon.Enabled = true;
                    btnWebcamBtn.Enabled = true;
                    
                    btnWebcamIcon.Cursor = Cursors.Hand;
                    btnWebcamBtn.Cursor = Cursors.Hand;
                    btnWebcamOptions.Cursor = Cursors.Hand;
                    
                    lblWebcam.Enabled = true;

                    pnlWebcam.Refresh();
                }
                else
                {
                    btnWebcamIcon.NormalImage = Resources.icon_bg_disable;
                    btnWebcamIcon.AdvancedImageSettings[0].ImageNormal = Resources.camera_off;

                    btnWebcamBtn.NormalImage = Resources.off_btn_n;
                    btnWebcamBtn.HoverImage = Resources.off_btn_h;
                    btnWebcamBtn.DownImage = Resources.off_btn_n;

                    btnWebcamOptions.Enabled = false;
                    btnWebcamOptions.Cursor = Cursors.Default;

                    // This test covers the two other parts of the outer condition, so its else
                    // branch runs only when bRecordWebcam is false while a camera is present and
                    // the audio tab isn't checked.
                    if (!Program.bWebcamDeviceFound || tabRecordAudio.Checked)
                    {
                        lblWebcam.Enabled = false;
                        btnWebcamIcon.Enabled = false;
                        btnWebcamBtn.Enabled = false;

                        btnWebcamIcon.Cursor = Cursors.Default;
                        btnWebcamBtn.Cursor = Cursors.Default;

                        pnlWebcam.Refresh();
                    }
                    else
                    {
                        lblWebcam.Enabled = true;
                        btnWebcamIcon.Enabled = true;
                        btnWebcamBtn.Enabled = true;

                        btnWebcamIcon.Cursor = Cursors.Hand;
                        btnWebcamBtn.Cursor = Cursors.Hand;

                        pnlWebcam.Refresh();
                    }
                }

                // The area selection window is told after every state change, but only if it
                // exists and hasn't been disposed.
                if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                {
                    oAreaSelection.ShowHideWebcam();
                }

                btnWebcamIcon.Refresh();
                btnWebcamBtn.Refresh();
                btnWebcamOptions.Refresh();
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("SetWebcamState", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Public entry that forwards to the area selection window behind the same null and
        /// disposed guard, without touching this form's own webcam buttons.
        /// </summary>
        public void ShowHideWebcam()
        {
            try
            {
                if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                {
                    oAreaSelection.ShowHideWebcam();
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("ShowHideWebcam", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// To set the display State for the Area Tab
        /// Depends on whether fullscreen or custom area is selected
        /// </summary>
        private void SetAreaState()
        {
            try
            {
                // Program.bFullScreen decides which radio button and tab are checked and which
                // label pair is bold. The Checked properties are written only when they aren't
                // already set.
                if (Program.bFullScreen)
                {
                    Program.bFullScreen = true;
                    if (!rdFullScreen.Checked)
                    {
                        rdFullScreen.Checked = true;
                    }

                    // New Font objects are built from the current family and size with
                    // GraphicsUnit.Pixel, bold for the chosen option and regular for the other.
                    rdFullScreen.Font = new Font(rdFullScreen.Font.FontFamily, rdFullScreen.Font.Size, FontStyle.Bold, GraphicsUnit.Pixel);
                    lblFullscreen.Font = new Font(lblFullscreen.Font.FontFamily, lblFullscreen.Font.Size, FontStyle.Bold, GraphicsUnit.Pixel);

                    if (!tabFullScreen.Checked)
                    {
                        tabFullScreen.Checked = true;
                    }

                    rdCustom.Font = new Font(rdCustom.Font.FontFamily, rdCustom.Font.Size, FontStyle.Regular, GraphicsUnit.Pixel);
                    lblCustom.Font = new Font(lblCustom.Font.FontFamily, lblCustom.Font.Size, FontStyle.Regular, GraphicsUnit.Pixel);

                    pnlRes.Enabled = true;

                    // bSkipCustomArea is set to true only while nTxtWidth and nTxtHeight are
                    // written from code, and is set back to false at the end of the branch.
                    bSkipCustomArea = true;
                    // In this branch bFullScreen is already true, so the choice depends only on
                    // bWithoutTaskBar: the full primary-screen bounds when the taskbar is
                    // included, and the working area when it is left out.
                    if (Program.bFullScreen && !Program.bWithoutTaskBar)
                    {
                        nTxtWidth.Value = Program.GetPrimaryBoundsWidth();
                        nTxtHeight.Value = Program.GetPrimaryBoundsHeight();
                    }
                    else
                    {
                        nTxtWidth.Value = Program.GetPrimaryWorkingAreaWidth();
                        nTxtHeight.Value = Program.GetPrimaryWorkingAreaHeight();
                    }

                    lblW.Enabled = true;
                    lblW.ForeColor = Color.FromArgb(169, 148, 136);

                    lblH.ForeColor = Color.FromArgb(169, 148, 136);

                    // In full screen the size boxes show the screen size but are disabled, because
                    // the size follows the screen.
                    nTxtWidth.Enabled = false;
                    lblH.Enabled = true;
                    nTxtHeight.Enabled = false;

                    bSkipCustomArea = false;
                }
                else
                {
                    Program.bFullScreen = false;
                    if (!rdCustom.Checked)
                    {
                        rdCustom.Checked = true;
                    }

                    rdCustom.Font = new Font(rdCustom.Font.FontFamily, rdCustom.Font.Size, FontStyle.Bold, GraphicsUnit.Pixel);
                    lblCustom.Font = new Font(lblCustom.Font.FontFamily, lblCustom.Font.Size, FontStyle.Bold, GraphicsUnit.Pixel);

                    if (!tabCustom.Checked)
                    {
                        tabCustom.Checked = true;
                    }

                    rdFullScreen.Font = new Font(rdFullScreen.Font.FontFamily, rdFullScreen.Font.Size, FontStyle.Regular, GraphicsUnit.Pixel);
                    lblFullscreen.Font = new Font(lblFullscreen.Font.FontFamily, lblFullscreen.Font.Size, FontStyle.Regular, GraphicsUnit.Pixel);

                    pnlRes.Enabled = true;

                    bSkipCustomArea = true;

                    // A custom width or height of 0 counts as unset and is replaced by the primary
                    // bounds or the working area, depending on bWithoutTaskBar, and the new value
                    // is written back to Program. Example: nCustomResWidth 0 with bWithoutTaskBar
                    // false takes GetPrimaryBoundsWidth().
                    if (Program.nCustomResWidth == 0)
                    {
                        if (!Program.bWithoutTaskBar)
                        {
                            Program.nCustomResWidth = Program.GetPrimaryBoundsWidth();
                        }
                        else
                        {
                            Program.nCustomResWidth = Program.GetPrimaryWorkingAreaWidth();
                        }
                    }

                    if (Program.nCustomResHeight == 0)
                    {
                        if (!Program.bWithoutTaskBar)
                        {
                            Program.nCustomResHeight = Program.GetPrimaryBoundsHeight();
                        }
                        else
                        {
                            Program.nCustomResHeight = Program.GetPrimaryWorkingAreaHeight();
                        }
                    }

                    nTxtWidth.Value = Program.nCustomResWidth;
                    nTxtHeight.Value = Program.nCustomResHeight;

                    lblW.Enabled = true;
                    lblW.ForeColor = Color.FromArgb(169, 148, 136);

                    lblH.ForeColor = Color.FromArgb(169, 148, 136);

                    // In custom mode the size boxes are enabled so the user can edit the area.
                    nTxtWidth.Enabled = true;
                    lblH.Enabled = true;
                    nTxtHeight.Enabled = true;


                    bSkipCustomArea = false;
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("SetAreaState", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// To set the display State for the Stop Rec after checkbox
        /// Depends on whether it is activated or not
        /// </summary>
        private void SetStopRecState()
        {
            try
            {
                // The stop timer counts as active only when both bStopRecordingAfter and
                // bRegistered are true; otherwise the disabled look is applied even if stop-after
                // is set.
                if (Program.bStopRecordingAfter && Program.bRegistered)
                {
                    btnStopRecIcon.NormalImage = Resources.icon_bg_enable;
                    btnStopRecIcon.AdvancedImageSettings[0].ImageNormal = Resources.timer_on;
                    pnlTime.Enabled = true;
                    lblHr.Enabled = true;
                    lblMin.Enabled = true;
                    lblSec.Enabled = true;
                    lblHr.ForeColor = Color.FromArgb(185, 153, 136);
                    lblMin.ForeColor = Color.FromArgb(185, 153, 136);
                    lblSec.ForeColor = Color.FromArgb(185, 153, 136);

                    // An all-zero duration is raised to one second, so an active timer never shows
                    // 0:00:00. Example: 0 h, 0 min, 0 s becomes 0 h, 0 min, 1 s.
                    if (nTxtHr.Value == 0 && nTxtMin.Value == 0 && nTxtSec.Value == 0) nTxtSec.Value = 1;

                }
                else
                {
                    btnStopRecIcon.NormalImage = Resources.icon_bg_disable;
                    btnStopRecIcon.AdvancedImageSettings[0].ImageNormal = Resources.timer_off;
                    pnlTime.Enabled = false;
                    // In the off state the labels stay enabled and are only dimmed through their
                    // color, while pnlTime itself is disabled.
                    lblHr.Enabled = true;
                    lblMin.Enabled = true;
                    lblSec.Enabled = true;
                    lblHr.ForeColor = Color.FromArgb(110, 95, 87);
                    lblMin.ForeColor = Color.FromArgb(110, 95, 87);
                    lblSec.ForeColor = Color.FromArgb(110, 95, 87);
                }

                btnStopRecIcon.Refresh();
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("SetStopRecState", exp.Message, "frmMain");
            }
        }

        #region Sound Devices

        /// <summary>
        /// Fills the speaker menu from the active WASAPI render endpoints, keyed in oDictSpeaker by
        /// display name, and stores the active capture endpoints in lstWasapiDevices.
        /// Program.sSelectedSpeakerDevice ends as the saved name if it is still present; otherwise
        /// it becomes the default render endpoint's name when nothing was saved, or the first name
        /// when the saved one has gone.
        /// </summary>
        private void LoadWasapiDevicesMenu()
        {
            try
            {
                var deviceEnumerator = new MMDeviceEnumerator();
                var captureDevices = deviceEnumerator.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active).ToList();
                oDictSpeaker.Clear();
                mnuSpeaker.Items.Clear();

                // The dictionary and menu are cleared before this lookup, so if the lookup throws,
                // the outer catch logs it and the speaker menu stays empty. The microphone loader
                // guards its own default lookup separately.
                var defaultDev = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console);

                // This field receives the capture list, not the render list used for the menu
                // below.
                lstWasapiDevices = captureDevices;
                // Render (playback) endpoints fill the speaker menu.
                List<MMDevice> wasapiRenderDevices = deviceEnumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active).ToList();

                string firstDev = string.Empty;
                string defDev = string.Empty;

                for (int j = 0; j < wasapiRenderDevices.Count; j++)
                {
                    string sFriendlyName = string.Empty;
                    var mmDevice = wasapiRenderDevices[j];
                    sFriendlyName = mmDevice.FriendlyName;
                    // Duplicate friendly names get the loop index appended so they can serve as
                    // dictionary keys. Example: two "Speakers (USB)" endpoints at j = 0 and j = 1
                    // become "Speakers (USB)" and "Speakers (USB)1".
                    if (oDictSpeaker.ContainsKey(sFriendlyName))
                    {
                        sFriendlyName += j.ToString();
                    }
                    oDictSpeaker.Add(sFriendlyName, mmDevice);

                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(sFriendlyName, null, speaker_Click, "speaker" + j.ToString());
                    toolStripMenuItem.TextImageRelation = TextImageRelation.TextBeforeImage;
                    toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    toolStripMenuItem.Tag = sFriendlyName;
                    mnuSpeaker.Items.Add(toolStripMenuItem);

                    // The default is matched by endpoint ID, and defDev stores the possibly
                    // suffixed key, so it can be looked up in oDictSpeaker.
                    if (mmDevice.ID == defaultDev.ID)
                    {
                        defDev = sFriendlyName;
                    }

                    if (string.IsNullOrEmpty(firstDev))
                    {
                        firstDev = sFriendlyName;
                    }
                }

                if (mnuSpeaker.Items.Count > 0)
                {
                    mnuSpeaker.Items.Add(new ToolStripSeparator());
                }

                ToolStripMenuItem toolStripMenuItemRefresh = new ToolStripMenuItem(Resources.Main_RefreshList, null, speakerrefresh_click, "speakerrefresh");
                toolStripMenuItemRefresh.TextImageRelation = TextImageRelation.TextBeforeImage;
                toolStripMenuItemRefresh.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolStripMenuItemRefresh.Tag = "-1";
                mnuSpeaker.Items.Add(toolStripMenuItemRefresh);

                // An empty selection prefers the system default and falls back to the first
                // device; a saved name that is no longer in the dictionary falls back to the first
                // device, not the default.
                if (string.IsNullOrEmpty(Program.sSelectedSpeakerDevice))
                {
                    if (!string.IsNullOrEmpty(defDev))
                    {
                        Program.sSelectedSpeakerDevice = defDev;
                    }
                    else
                    {
                        Program.sSelectedSpeakerDevice = firstDev;
                    }
                }
                else
                {
                    if (!oDictSpeaker.ContainsKey(Program.sSelectedSpeakerDevice))
                    {
                        Program.sSelectedSpeakerDevice = firstDev;
                    }
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("LoadWasapiDevicesMenu", exp.Message, "frmMain");
            }
        }


        /// <summary>
        /// Handles the Click event of a speaker device menu item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void speaker_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds the oDictSpeaker key, including any numeric suffix, so the stored
                // selection can be looked up in that dictionary. A sender that isn't a
                // ToolStripMenuItem makes the cast throw, and the exception is logged.
                ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

                Program.sSelectedSpeakerDevice = Convert.ToString(toolStripMenuItem.Tag);
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("speaker_Click", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Handles the Click event of speakerrefresh control. Reloads the audio device lists.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void speakerrefresh_click(object sender, EventArgs e)
        {
            try
            {
                // Program.bUseDshowDevice picks the device source. Without DirectShow, both the
                // speaker and the microphone menus are rebuilt even though the refresh was clicked
                // in the speaker menu. With DirectShow, GetDshowDeviceList runs before
                // CheckAndPopulateDshowDevices.
                if (!Program.bUseDshowDevice)
                {
                    LoadWasapiDevicesMenu();
                    LoadWaveInDevicesMenu();
                }
                else
                {
                    GetDshowDeviceList();
                    CheckAndPopulateDshowDevices();
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("speakerrefresh_click", exp.Message, "frmMain");
            }
        }

        public void RefreshAudioDevices()
        {
            try
            {
                // Does the same work as the speaker refresh handler, but is public so code outside
                // the menus can trigger it.
                if (!Program.bUseDshowDevice)
                {
                    LoadWasapiDevicesMenu();
                    LoadWaveInDevicesMenu();
                }
                else
                {
                    GetDshowDeviceList();
                    CheckAndPopulateDshowDevices();
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("RefreshAudioDevices", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Handles the Click event of a microphone device menu item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void mic_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the clicked item's Tag, which is the oDictNameWiseNumber key (possibly
                // suffixed), as the selected microphone.
                ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

                Program.sSelectedMicDevice = Convert.ToString(toolStripMenuItem.Tag);
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("mic_Click", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Handles the Click event of micrefresh control. Reloads the audio device lists.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void micrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The same rebuild as the speaker refresh, with the WaveIn menu built first. The
                // two loaders touch separate menus, dictionaries and selection fields, so the
                // order only changes which one is rebuilt first.
                if (!Program.bUseDshowDevice)
                {
                    LoadWaveInDevicesMenu();
                    LoadWasapiDevicesMenu();
                }
                else
                {
                    GetDshowDeviceList();
                    CheckAndPopulateDshowDevices();
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("micrefresh_Click", exp.Message, "frmMain");
            }
        }

        /// <summary>
        /// Fills the microphone menu with the wave-in devices
        /// and selects the default device when none is selected
        /// </summary>
        private void LoadWaveInDevicesMenu()
        {
            // Lists WaveIn devices by index and records each display name's WaveIn index in
            // oDictNameWiseNumber. The default device is found by asking WASAPI for the default
            // capture endpoint and taking its position in the active capture collection; a WaveIn
            // device counts as the default only when its index equals that position and its
            // lowered product name is a prefix of the endpoint's lowered friendly name.
            try
            {
                mnuMic.Items.Clear();
                oDictNameWiseNumber.Clear();

                var deviceEnumerator = new MMDeviceEnumerator();

                MMDevice defaultDev = null;

                // The default lookup has its own try, so a missing default capture device only
                // leaves defaultDev null and the menu is still filled.
                try
                {
                    defaultDev = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Console);
                }
                catch (Exception exp) 
                {
                    Program.oErrorLog.Write("LoadWaveInDevicesMenu default device", exp.Message, "frmMain");
                }

                Dictionary<string, int> idWiseNumber = new Dictionary<string, int>();
                Dictionary<string, string> idWiseName = new Dictionary<string, string>();
                MMDeviceCollection captureDevices = deviceEnumerator.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active);

                for (int i = 0; i < captureDevices.Count; i++)
                {
                    // Each endpoint has its own try, so one failing property read or a duplicate
                    // ID skips just that endpoint.
                    try
                    {
                        MMDevice device = captureDevices[i];

                        idWiseNumber.Add(device.ID, i);
                        idWiseName.Add(device.ID, device.FriendlyName);
                    }
                    catch (Exception exp)
                    {
                        Program.oErrorLog.Write("LoadWaveInDevicesMenu", "oExMmcol=" + exp.Message + captureDevices.Count, "frmMain");
                    }
                }

                captureDevices = null;

                deviceEnumerator = null;

                string firstDev = string.Empty;
                // -2 means no default was matched; -1 can't serve as that marker because the
                // WaveIn loop starts at index -1.
                int defDevice = -2;
                string defDeviceName = string.Empty;

                if (defaultDev != null)
                {
                    if (idWiseNumber.ContainsKey(defaultDev.ID))
                    {
                        defDevice = idWiseNumber[defaultDev.ID];

                        defDeviceName = idWiseName[defaultDev.ID];
                        if (!string.IsNullOrEmpty(defDeviceName))
                        {
                            defDeviceName = defDeviceName.ToLower();
                        }
                    }
                }

                string defDev = string.Empty;
                List<WaveInCapabilities> waveInCapabilities = new List<WaveInCapabilities>();

                // Index -1 is queried as well. Any device whose lowered product name is "microsoft
                // sound mapper" is skipped, so it gets no menu item and no dictionary entry.
                for (int i = -1; i < WaveIn.DeviceCount; i++)
                {
                    try
                    {
                        WaveInCapabilities waveInCapability = WaveIn.GetCapabilities(i);

                        string sFriendlyName = waveInCapability.ProductName;
                        string sProductName = sFriendlyName;

                        // Duplicate product names get the index appended, and the prefix match
                        // below still uses the unsuffixed sProductName. Example: a second "USB
                        // Mic" at i = 2 becomes "USB Mic2".
                        if (oDictNameWiseNumber.ContainsKey(sFriendlyName))
                        {
                            sFriendlyName += i.ToString();
                        }

                        // Devices with an empty product name are left out of the menu entirely.
                        if (!string.IsNullOrEmpty(sProductName))
                        {
                            sProductName = sProductName.ToLower();
                            if (sProductName == "microsoft sound mapper")
                            {
                                continue;
                            }

                            waveInCapabilities.Add(waveInCapability);
                            oDictNameWiseNumber.Add(sFriendlyName, i);
                            
                            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(sFriendlyName, null, mic_Click, "mic" + i.ToString());
                            toolStripMenuItem.TextImageRelation = TextImageRelation.TextBeforeImage;
                            toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                            toolStripMenuItem.Tag = sFriendlyName;
                            mnuMic.Items.Add(toolStripMenuItem);

                            // Example: the default endpoint sits at position 1 with friendly name
                            // "Microphone (USB Audio Device)"; WaveIn device 1 with product name
                            // "Microphone (USB Audio" matches once both are lowered, so its menu
                            // name becomes defDev.
                            if (defDevice != -2 && defDevice == i && defDeviceName.StartsWith(sProductName))
                            {
                                defDev = sFriendlyName;
                            }

                            if (string.IsNullOrEmpty(firstDev) && sProductName != "microsoft sound mapper")
                            {
                                firstDev = sFriendlyName;
                            }
                        }
                    }
                    catch (Exception exp) 
                    {
                        Program.oErrorLog.Write("LoadWaveInDevicesMenu", "oExWebin=" + exp.Message, "frmMain");
                    }
                }

                if (mnuMic.Items.Count > 0)
                {
                    mnuMic.Items.Add(new ToolStripSeparator());
                }

                ToolStripMenuItem toolStripMenuItemRefresh = new ToolStripMenuItem(Resources.Main_RefreshList, null, micrefresh_Click, "micrefresh");
                toolStripMenuItemRefresh.TextImageRelation = TextImageRelation.TextBeforeImage;
                toolStripMenuItemRefresh.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolStripMenuItemRefresh.Tag = "-1";
                mnuMic.Items.Add(toolStripMenuItemRefresh);

                // Unlike the speaker menu, both an empty selection and a selection that is no
                // longer listed fall back to the default device first and to the first listed
                // device second; with no devices, the selection becomes empty.
                if (string.IsNullOrEmpty(Program.sSelectedMicDevice) || !oDictNameWiseNumber.ContainsKey(Program.sSelectedMicDevice))
                {
                    if (!string.IsNullOrEmpty(defDev))
                    {
                        Program.sSelectedMicDevice = defDev;
                    }
                    else
                    {
                        Program.sSelectedMicDevice = firstDev;
                    }
                }
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("LoadWaveInDevicesMenu", exp.Message, "frmMain");
            }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Starts a recording through StartRecording; any exception is logged rather than
            // shown.
            try
            {
                StartRecording();
            }
            catch (Exception exp)
            {
                Program.oErrorLog.Write("button1_Click", exp.Message, "frmMain");
            }
        }
    }

}
