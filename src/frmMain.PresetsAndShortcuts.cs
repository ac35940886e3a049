/*
 * Handles main-window events for picking a preset capture size, expanding or collapsing the
 * settings panel, choosing the output folder and recording keyboard shortcuts. A preset menu click
 * turns text such as "1280x720" into a width and height and centres that area on the primary
 * screen. It writes the size and offsets to both the selected and the custom fields on Program,
 * then updates the numeric boxes and the area-selection overlay to match. Both shortcut text boxes
 * send their KeyDown events to CaptureShortcutKey, which fills that box's own display string,
 * modifier mask and key code through ref parameters. Each handler catches its exceptions and
 * writes them to Program.oErrorLog instead of letting them reach the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Management;
using System.IO.Ports;
using Microsoft.Win32;
using NAudio;
using NAudio.Wave;
using NAudio.CoreAudioApi;
using NAudio.CoreAudioApi.Interfaces;
using NAudio.FileFormats.Wav;
using NAudio.Lame;
using DirectShowLib;
using Microsoft.Win32.TaskScheduler;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        #region "Control Events"

        /// <summary>
        /// Applies a preset size picked from the sizes menu, for example "1280x720" on a 1920x1080
        /// primary screen gives offsets (1920-1280)/2 = 320 and (1080-720)/2 = 180; integer
        /// division drops halves, so 1366 wide gives 277, and a preset larger than the screen gives
        /// a negative offset.
        /// </summary>
        private void mnuPresetResItems_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem curMenu = (ToolStripMenuItem)sender;
                string sText = curMenu.Text;
                if (!string.IsNullOrEmpty(sText))
                {
                    // Splits on a lowercase "x" only; text with no "x" leaves one element, so
                    // asRes[1] throws and the click is only logged, and non-numeric parts make
                    // Convert.ToInt32 throw the same way.
                    string[] asRes = sText.Split(new string[] {"x"}, StringSplitOptions.None);
                    int nWidth = Convert.ToInt32(asRes[0]);
                    int nHeight = Convert.ToInt32(asRes[1]);
                    // The radio button is switched from code only when it is not already checked,
                    // and bSkipCustomArea is held true just for that switch so anything reading it
                    // during the change sees true.
                    if (!rdCustom.Checked)
                    {
                        bSkipCustomArea = true;
                        rdCustom.Checked = true;
                        bSkipCustomArea = false;
                    }
                    // The selected values and the custom values are set to the same numbers, so
                    // both sets describe the centred preset area after this point.
                    Program.nSelectedResWidth = nWidth;
                    Program.nSelectedResHeight = nHeight;
                    Program.nOffSetX = (Program.GetPrimaryBoundsWidth() - (nWidth)) / 2;
                    Program.nOffsetY = (Program.GetPrimaryBoundsHeight() - (nHeight)) / 2;
                    Program.nCustomOffSetX = Program.nOffSetX;
                    Program.nCustomOffsetY = Program.nOffsetY;
                    Program.nCustomResWidth = Program.nSelectedResWidth;
                    Program.nCustomResHeight = Program.nSelectedResHeight;
                    // The overlay is shown before the numeric boxes change and before
                    // ChangeResolution is called; oAreaSelection is still null-checked afterwards,
                    // so the resize is skipped if no overlay object exists.
                    ShowAreaSelection();
                    // The flag is raised again around the numeric box updates, because these
                    // assignments come from code rather than from the user typing. A NumericUpDown
                    // throws if the value lies outside its Minimum and Maximum, and that exception
                    // ends up in the catch below.
                    bSkipCustomArea = true;
                    nTxtWidth.Value = nWidth;
                    nTxtHeight.Value = nHeight;
                    bSkipCustomArea = false;
                    if (oAreaSelection != null)
                    {
                        // The overlay is given the same size and the centred offsets that were
                        // just stored on Program.
                        oAreaSelection.ChangeResolution(nWidth, nHeight, Program.nOffSetX, Program.nOffsetY);
                    }
                }
            }
            catch(Exception ex)
            {
                Program.oErrorLog.Write("mnuPresetResItems_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Drops the sizes menu just under the button, 2 pixels below its bottom edge, so each
        /// preset item can be clicked and handled by mnuPresetResItems_Click.
        /// </summary>
        private void btnPresetResolution_Click(object sender, EventArgs e)
        {
            try
            {
                mnuSizes.Show(btnPresetResolution, new Point(0, btnPresetResolution.Height + 2));
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnPresetResolution_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Toggles the settings area between two fixed layouts: expanded at 322 pixels high,
        /// showing pnlOtherSettings, and collapsed at 252 pixels, hiding it. The 70-pixel
        /// difference is the room the panel needs.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (!bExpanded)
                {
                    bExpanded = true;
                    // The button image switches to an up arrow with a top inset of 6 when
                    // expanded, and back to the drop arrow with an inset of 4 when collapsed.
                    btnSettings.AdvancedImageSettings[0].ImageNormal = Properties.Resources.up_arrow_active;
                    btnSettings.AdvancedImageSettings[0].ImageTop = 6;
                    this.Height = 322;
                    // The bottom border label sits one pixel above the new form height, and the
                    // side labels take the full height, so the drawn frame follows the resize.
                    lblBottom.Top = 321;
                    lblLeft.Height = 322;
                    lblRight.Height = 322;
                    pnlOtherSettings.Visible = true;
                }
                else
                {
                    bExpanded = false;
                    btnSettings.AdvancedImageSettings[0].ImageNormal = Properties.Resources.drop_arrow;
                    btnSettings.AdvancedImageSettings[0].ImageTop = 4;
                    this.Height = 252;
                    lblBottom.Top = 251;
                    lblLeft.Height = 252;
                    lblRight.Height = 252;
                    pnlOtherSettings.Visible = false;
                }
                // Forces the button to repaint at once so the swapped arrow image shows without
                // waiting for the next paint.
                btnSettings.Refresh();
                //calling the event of the main form
                if (MainFormSizeChanged != null)
                {
                    // Subscribers are told about the height change only after the layout is final;
                    // the null check covers the case where no handler is attached.
                    MainFormSizeChanged(this);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnSettings_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Opens a folder picker that starts at the folder typed in txtLocation, or at
        /// Program.sRecordingLocationDefault when the box is empty.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string sFolder = string.Empty;
                if (!string.IsNullOrEmpty(txtLocation.Text))
                {
                    sFolder = txtLocation.Text;
                }
                else
                {
                    sFolder = Program.sRecordingLocationDefault;
                }
                FolderBrowser2 oFolderBrowser = new FolderBrowser2();
                oFolderBrowser.DirectoryPath = sFolder;
                // A return value of 0 together with a non-empty path is taken as a chosen folder;
                // any other result leaves the text box as it was.
                int nReturn = oFolderBrowser.ShowDialog(this.Handle);
                if (nReturn == 0 && !string.IsNullOrEmpty(oFolderBrowser.DirectoryPath))
                {
                    txtLocation.Text = oFolderBrowser.DirectoryPath;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnBrowse_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Records the start/stop shortcut into its own temporary display, modifier and key fields.
        /// </summary>
        private void txtStartStop_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CaptureShortcutKey(txtStartStop, e, ref sTempStartStopShortcutDisplay, ref nTempStartStopShortcutModifier, ref nTempStartStopShortcutKey);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("txtStartStop_KeyDown", ex.Message, "frmMain");
            }
        }
        
        /// <summary>
        /// Same as the start/stop handler, but the pause/resume box fills its own separate
        /// temporary fields, so the two shortcuts never overwrite each other.
        /// </summary>
        private void txtPauseResume_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                CaptureShortcutKey(txtPauseResume, e, ref sTempPauseResumeShortcutDisplay, ref nTempPauseResumeShortcutModifier, ref nTempPauseResumeShortcutKey);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("txtPauseResume_KeyDown", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Builds a shortcut from one key press: the key is first checked against an ignore list,
        /// then mapped to a label, and only then are the text box and the three ref values written.
        /// The ignore list is rebuilt on every call.
        /// </summary>
        private void CaptureShortcutKey(TextBox oTextbox, KeyEventArgs e, ref string sTempShortcutDisplay,
            ref uint nTempShortcutModifier, ref uint nTempShortcutKey)
        {
            try
            {
                // Lone modifier presses (Ctrl, Alt as Keys.Menu, Shift, both Win keys) and lock
                // keys are ignored here. Pressing Ctrl by itself therefore changes nothing, and
                // the combination is captured when the non-modifier key arrives with e.Control
                // set.
                List<Keys> lstIgnoredKeys = new List<Keys>();
                lstIgnoredKeys.Add(Keys.ControlKey);
                lstIgnoredKeys.Add(Keys.Menu);
                lstIgnoredKeys.Add(Keys.ShiftKey);
                lstIgnoredKeys.Add(Keys.LWin);
                lstIgnoredKeys.Add(Keys.RWin);
                lstIgnoredKeys.Add(Keys.Capital);
                lstIgnoredKeys.Add(Keys.NumLock);
                lstIgnoredKeys.Add(Keys.Scroll);
                lstIgnoredKeys.Add(Keys.Add);
                lstIgnoredKeys.Add(Keys.Subtract);
                lstIgnoredKeys.Add(Keys.Multiply);
                lstIgnoredKeys.Add(Keys.Divide);
                lstIgnoredKeys.Add(Keys.OemBackslash);
                lstIgnoredKeys.Add(Keys.OemMinus);
                lstIgnoredKeys.Add(Keys.Oemplus);
                lstIgnoredKeys.Add(Keys.Back);
                lstIgnoredKeys.Add(Keys.Enter);
                lstIgnoredKeys.Add(Keys.Next);
                lstIgnoredKeys.Add(Keys.Insert);
                lstIgnoredKeys.Add(Keys.Home);
                lstIgnoredKeys.Add(Keys.Prior);
                lstIgnoredKeys.Add(Keys.Delete);
                lstIgnoredKeys.Add(Keys.End);
                // Ignored keys leave the text box and all ref values exactly as they were.
                if (!lstIgnoredKeys.Contains(e.KeyCode))
                {
                    string sKeyIdentified = string.Empty;
                    // Maps the key to the label shown to the user. Keys with no case here, such as
                    // the numeric keypad digits, leave the label empty, and the earlier shortcut
                    // is kept.
                    switch(e.KeyCode)
                    {
                        case Keys.D0:
                            sKeyIdentified = "0";
                            break;
                        case Keys.D1:
                            sKeyIdentified = "1";
                            break;
                        case Keys.D2:
                            sKeyIdentified = "2";
                            break;
                        case Keys.D3:
                            sKeyIdentified = "3";
                            break;
                        case Keys.D4:
                            sKeyIdentified = "4";
                            break;
                        case Keys.D5:
                            sKeyIdentified = "5";
                            break;
                        case Keys.D6:
                            sKeyIdentified = "6";
                            break;
                        case Keys.D7:
                            sKeyIdentified = "7";
                            break;
                        case Keys.D8:
                            sKeyIdentified = "8";
                            break;
                        case Keys.D9:
                            sKeyIdentified = "9";
                            break;
                        case Keys.A:
                            sKeyIdentified = "A";
                            break;
                        case Keys.B:
                            sKeyIdentified = "B";
                            break;
                        case Keys.C:
                            sKeyIdentified = "C";
                            break;
                        case Keys.D:
                            sKeyIdentified = "D";
                            break;
                        case Keys.Decimal:
                            sKeyIdentified = ".";
                            break;
                        case Keys.Down:
                            sKeyIdentified = "Down";
                            break;
                        case Keys.E:
                            sKeyIdentified = "E";
                            break;
                        case Keys.End:
                            sKeyIdentified = "End";
                            break;
                        case Keys.F:
                            sKeyIdentified = "F";
                            break;
                        case Keys.F1:
                            sKeyIdentified = "F1";
                            break;
                        case Keys.F10:
                            sKeyIdentified = "F10";
                            break;
                        case Keys.F11:
                            sKeyIdentified = "F11";
                            break;
                        case Keys.F12:
                            sKeyIdentified = "F12";
                            break;
                        case Keys.F13:
                            sKeyIdentified = "F13";
                            break;
                        case Keys.F14:
                            sKeyIdentified = "F14";
                            break;
                        case Keys.F15:
                            sKeyIdentified = "F15";
                            break;
                        case Keys.F16:
                            sKeyIdentified = "F16";
                            break;
                        case Keys.F17:
                            sKeyIdentified = "F17";
                            break;
                        case Keys.F18:
                            sKeyIdentified = "F18";
                            break;
                        case Keys.F19:
                            sKeyIdentified = "F19";
                            break;
                        case Keys.F2:
                            sKeyIdentified = "F2";
                            break;
                        case Keys.F20:
                            sKeyIdentified = "F20";
                            break;
                        case Keys.F21:
                            sKeyIdentified = "F21";
                            break;
                        case Keys.F22:
                            sKeyIdentified = "F22";
                            break;
                        case Keys.F23:
                            sKeyIdentified = "F23";
                            break;
                        case Keys.F24:
                            sKeyIdentified = "F24";
                            break;
                        case Keys.F3:
                            sKeyIdentified = "F3";
                            break;
                        case Keys.F4:
                            sKeyIdentified = "F4";
                            break;
                        case Keys.F5:
                            sKeyIdentified = "F5";
                            break;
                        case Keys.F6:
                            sKeyIdentified = "F6";
                            break;
                        case Keys.F7:
                            sKeyIdentified = "F7";
                            break;
                        case Keys.F8:
                            sKeyIdentified = "F8";
                            break;
                        case Keys.F9:
                            sKeyIdentified = "F9";
                            break;
                        case Keys.G:
                            sKeyIdentified = "G";
                            break;
                        case Keys.H:
                            sKeyIdentified = "H";
                            break;
                        case Keys.I:
                            sKeyIdentified = "I";
                            break;
                        case Keys.J:
                            sKeyIdentified = "J";
                            break;
                        case Keys.K:
                            sKeyIdentified = "K";
                            break;
                        case Keys.L:
                            sKeyIdentified = "L";
                            break;
                        case Keys.Left:
                            sKeyIdentified = "Left";
                            break;
                        case Keys.M:
                            sKeyIdentified = "M";
                            break;
                        case Keys.N:
                            sKeyIdentified = "N";
                            break;
                        case Keys.O:
                            sKeyIdentified = "O";
                            break;
                        case Keys.P:
                            sKeyIdentified = "P";
                            break;
                        case Keys.Q:
                            sKeyIdentified = "Q";
                            break;
                        case Keys.R:
                            sKeyIdentified = "R";
                            break;
                        case Keys.Right:
                            sKeyIdentified = "Right";
                            break;
                        case Keys.S:
                            sKeyIdentified = "S";
                            break;
                        case Keys.Space:
                            sKeyIdentified = "Space";
                            break;
                        case Keys.T:
                            sKeyIdentified = "T";
                            break;
                        case Keys.Tab:
                            sKeyIdentified = "Tab";
                            break;
                        case Keys.U:
                            sKeyIdentified = "U";
                            break;
                        case Keys.Up:
                            sKeyIdentified = "Up";
                            break;
                        case Keys.V:
                            sKeyIdentified = "V";
                            break;
                        case Keys.W:
                            sKeyIdentified = "W";
                            break;
                        case Keys.X:
                            sKeyIdentified = "X";
                            break;
                        case Keys.Y:
                            sKeyIdentified = "Y";
                            break;
                        case Keys.Z:
                            sKeyIdentified = "Z";
                            break;
                        default:
                            break;
                    }
                    // Only a recognised key rewrites the shortcut. From here the modifier mask,
                    // the display text and the key code are all replaced together.
                    if (!string.IsNullOrEmpty(sKeyIdentified))
                    {
                        string sText = string.Empty;
                        // The mask is cleared before the OR steps, so a modifier released since
                        // the last capture does not stay set. Alt is bit 1, Ctrl is bit 2 and
                        // Shift is bit 4.
                        nTempShortcutModifier = 0;
                        if (e.Alt)
                        {
                            sText += "Alt";
                            nTempShortcutModifier |= 1;
                        }
                        // The text always lists modifiers in the order Alt, Ctrl, Shift, whatever
                        // order they were pressed in, and each one after the first is joined with
                        // "+".
                        if (e.Control)
                        {
                            if (!string.IsNullOrEmpty(sText))
                            {
                                sText += "+";
                            }
                            sText += "Ctrl";
                            nTempShortcutModifier |= 2;
                        }
                        if (e.Shift)
                        {
                            if (!string.IsNullOrEmpty(sText))
                            {
                                sText += "+";
                            }
                            sText += "Shift";
                            nTempShortcutModifier |= 4;
                        }
                        // The "+" before the key is added only when at least one modifier is
                        // present. Ctrl+Shift+F9 gives the text "Ctrl+Shift+F9" and a mask of 6,
                        // while F9 alone gives "F9" and a mask of 0.
                        if (!string.IsNullOrEmpty(sText))
                        {
                            sText += "+";
                        }
                        sText += sKeyIdentified;
                        oTextbox.Text = sText;
                        sTempShortcutDisplay = sText;
                        // KeyCode holds only the key without its modifier bits, so the modifiers
                        // are kept solely in nTempShortcutModifier.
                        nTempShortcutKey = (uint)e.KeyCode;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CaptureShortcutKey", ex.Message, "frmMain");
            }
        }

        #endregion
    }
}
