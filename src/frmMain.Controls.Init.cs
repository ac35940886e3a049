/*
 * Sets the look, layout, value limits and event handlers of the form's tabs, panels and inputs.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every control field used here must already be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            BorderSettings borderSettings1 = new BorderSettings();
            BorderSettings borderSettings2 = new BorderSettings();
            BorderSettings borderSettings3 = new BorderSettings();
            TabButton3State.InnerButton innerButton1 = new TabButton3State.InnerButton();
            BorderSettings borderSettings4 = new BorderSettings();
            BorderSettings borderSettings5 = new BorderSettings();
            BorderSettings borderSettings6 = new BorderSettings();
            BorderSettings borderSettings7 = new BorderSettings();
            BorderSettings borderSettings8 = new BorderSettings();
            BorderSettings borderSettings9 = new BorderSettings();
            BorderSettings borderSettings10 = new BorderSettings();
            BorderSettings borderSettings11 = new BorderSettings();
            TabButton3State.InnerButton innerButton2 = new TabButton3State.InnerButton();
            BorderSettings borderSettings12 = new BorderSettings();
            BorderSettings borderSettings13 = new BorderSettings();
            BorderSettings borderSettings14 = new BorderSettings();
            BorderSettings borderSettings15 = new BorderSettings();
            TabButton3State.InnerButton innerButton3 = new TabButton3State.InnerButton();
            BorderSettings borderSettings16 = new BorderSettings();
            BorderSettings borderSettings17 = new BorderSettings();
            BorderSettings borderSettings18 = new BorderSettings();
            BorderSettings borderSettings19 = new BorderSettings();
            TabButton3State.InnerButton innerButton4 = new TabButton3State.InnerButton();
            BorderSettings borderSettings20 = new BorderSettings();
            BorderSettings borderSettings21 = new BorderSettings();
            BorderSettings borderSettings22 = new BorderSettings();
            BorderSettings borderSettings23 = new BorderSettings();
            BorderSettings borderSettings24 = new BorderSettings();
            BorderSettings borderSettings25 = new BorderSettings();
            BorderSettings borderSettings26 = new BorderSettings();
            BorderSettings borderSettings27 = new BorderSettings();
            
//
// tabCustom
//
borderSettings1.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings1.BottomBorderWidth = 0;
borderSettings1.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings1.LeftBorderWidth = 0;
borderSettings1.RightBorderColor = System.Drawing.Color.Empty;
borderSettings1.RightBorderWidth = 0;
borderSettings1.TopBorderColor = System.Drawing.Color.Empty;
borderSettings1.TopBorderWidth = 0;
this.tabCustom.DownBorderSettings = borderSettings1;
this.tabCustom.DownFont = null;
this.tabCustom.DownForecolor = System.Drawing.Color.White;
this.tabCustom.DownImage = global::ScreenRecorder.Properties.Resources.area_custom_selected;
this.tabCustom.HoverBackColor = System.Drawing.Color.Black;
borderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings2.BottomBorderWidth = 0;
borderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings2.LeftBorderWidth = 0;
borderSettings2.RightBorderColor = System.Drawing.Color.Empty;
borderSettings2.RightBorderWidth = 0;
borderSettings2.TopBorderColor = System.Drawing.Color.Empty;
borderSettings2.TopBorderWidth = 0;
this.tabCustom.HoverBorderSettings = borderSettings2;
this.tabCustom.HoverFont = null;
this.tabCustom.HoverForecolor = System.Drawing.Color.White;
this.tabCustom.HoverImage = global::ScreenRecorder.Properties.Resources.area_custom_not_hover;
this.tabCustom.LeftDisabledImage = null;
this.tabCustom.LeftDownImage = null;
this.tabCustom.LeftHoverImage = null;
this.tabCustom.LeftNormalImage = null;
this.tabCustom.LoadingComplete = false;
this.tabCustom.Location = new System.Drawing.Point(127, 3);
this.tabCustom.Name = "tabCustom";
borderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings3.BottomBorderWidth = 0;
borderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings3.LeftBorderWidth = 0;
borderSettings3.RightBorderColor = System.Drawing.Color.Empty;
borderSettings3.RightBorderWidth = 0;
borderSettings3.TopBorderColor = System.Drawing.Color.Empty;
borderSettings3.TopBorderWidth = 0;
this.tabCustom.NormalBorderSettings = borderSettings3;
this.tabCustom.NormalImage = global::ScreenRecorder.Properties.Resources.area_custom_not_hover;
this.tabCustom.ResizableButton = false;
this.tabCustom.RightDisabledImage = null;
this.tabCustom.RightDownImage = null;
this.tabCustom.RightHoverImage = null;
this.tabCustom.RightNormalImage = null;
this.tabCustom.Size = new System.Drawing.Size(56, 38);
this.tabCustom.TabIndex = 69;
this.tabCustom.TextHeight = ((float)(0f));
this.tabCustom.TextLeft = ((float)(0f));
this.tabCustom.TextTop = ((float)(0f));
this.tabCustom.TextWidth = ((float)(0f));
this.tabCustom.ThreePartImage = false;
this.tabCustom.UseColorTransition = false;
this.tabCustom.UseCompatibleTextRendering = true;
this.tabCustom.UseTextHeight = false;
this.tabCustom.UseTextLeft = false;
this.tabCustom.UseTextTop = false;
this.tabCustom.UseTextWidth = false;
this.tabCustom.UseVisualStyleBackColor = true;
this.tabCustom.WrapText = false;
this.tabCustom.CheckedChanged += new System.EventHandler(this.tabCustom_CheckedChanged);
// 
// pnlRes
// 
this.pnlRes.BackColor = System.Drawing.Color.FromArgb(26, 20, 17);
this.pnlRes.Controls.Add(this.nTxtHeight);
this.pnlRes.Controls.Add(this.nTxtWidth);
this.pnlRes.Controls.Add(this.lblH);
this.pnlRes.Controls.Add(this.lblW);
this.pnlRes.Location = new System.Drawing.Point(28, 132);
this.pnlRes.Name = "pnlRes";
this.pnlRes.Size = new System.Drawing.Size(177, 31);
this.pnlRes.TabIndex = 78;
// 
// nTxtHeight
// 
this.nTxtHeight.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
this.nTxtHeight.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
this.nTxtHeight.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.nTxtHeight.Location = new System.Drawing.Point(116, 4);
this.nTxtHeight.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
this.nTxtHeight.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            0});
this.nTxtHeight.Name = "nTxtHeight";
this.nTxtHeight.Size = new System.Drawing.Size(50, 23);
this.nTxtHeight.TabIndex = 62;
this.nTxtHeight.Value = new decimal(new int[] {
            1080,
            0,
            0,
            0});
this.nTxtHeight.ValueChanged += new System.EventHandler(this.nTxtHeight_ValueChanged);
this.nTxtHeight.Validated += new System.EventHandler(this.nTxtHeight_Validated);
//
// nTxtWidth
//
this.nTxtWidth.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
this.nTxtWidth.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
this.nTxtWidth.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.nTxtWidth.Location = new System.Drawing.Point(28, 4);
this.nTxtWidth.Margin = new System.Windows.Forms.Padding(0);
this.nTxtWidth.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
this.nTxtWidth.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            0});
this.nTxtWidth.Name = "nTxtWidth";
this.nTxtWidth.Size = new System.Drawing.Size(50, 23);
this.nTxtWidth.TabIndex = 61;
this.nTxtWidth.Value = new decimal(new int[] {
            1920,
            0,
            0,
            0});
this.nTxtWidth.ValueChanged += new System.EventHandler(this.nTxtWidth_ValueChanged);
this.nTxtWidth.Validated += new System.EventHandler(this.nTxtWidth_Validated);
//
// lblH
//
this.lblH.AutoSize = true;
this.lblH.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblH.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.lblH.Location = new System.Drawing.Point(100, 7);
this.lblH.Name = "lblH";
this.lblH.Size = new System.Drawing.Size(16, 15);
this.lblH.TabIndex = 59;
this.lblH.Text = "H";
//
// lblW
//
this.lblW.AutoSize = true;
this.lblW.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblW.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.lblW.Location = new System.Drawing.Point(7, 7);
this.lblW.Name = "lblW";
this.lblW.Size = new System.Drawing.Size(19, 15);
this.lblW.TabIndex = 57;
this.lblW.Text = "W";
//
// pnlTime
//
this.pnlTime.BackColor = System.Drawing.Color.FromArgb(26, 20, 17);
this.pnlTime.Controls.Add(this.nTxtMin);
this.pnlTime.Controls.Add(this.nTxtSec);
this.pnlTime.Controls.Add(this.nTxtHr);
this.pnlTime.Location = new System.Drawing.Point(8, 132);
this.pnlTime.Name = "pnlTime";
this.pnlTime.Size = new System.Drawing.Size(112, 31);
this.pnlTime.TabIndex = 79;
// 
// nTxtMin
// 
this.nTxtMin.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
this.nTxtMin.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
this.nTxtMin.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.nTxtMin.Location = new System.Drawing.Point(39, 4);
this.nTxtMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
this.nTxtMin.Name = "nTxtMin";
this.nTxtMin.Size = new System.Drawing.Size(34, 23);
this.nTxtMin.TabIndex = 63;
//
// nTxtSec
//
this.nTxtSec.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
this.nTxtSec.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
this.nTxtSec.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.nTxtSec.Location = new System.Drawing.Point(74, 4);
this.nTxtSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
this.nTxtSec.Name = "nTxtSec";
this.nTxtSec.Size = new System.Drawing.Size(34, 23);
this.nTxtSec.TabIndex = 62;
//
// nTxtHr
//
this.nTxtHr.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
this.nTxtHr.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
this.nTxtHr.ForeColor = System.Drawing.Color.FromArgb(169, 148, 136);
this.nTxtHr.Location = new System.Drawing.Point(4, 4);
this.nTxtHr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
this.nTxtHr.Name = "nTxtHr";
this.nTxtHr.Size = new System.Drawing.Size(34, 23);
this.nTxtHr.TabIndex = 61;
// 
// lblHr
// 
this.lblHr.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblHr.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblHr.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
this.lblHr.Location = new System.Drawing.Point(11, 163);
this.lblHr.Margin = new System.Windows.Forms.Padding(0);
this.lblHr.Name = "lblHr";
this.lblHr.Size = new System.Drawing.Size(34, 13);
this.lblHr.TabIndex = 80;
this.lblHr.Text = "hr";
this.lblHr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
// 
// lblMin
// 
this.lblMin.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblMin.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblMin.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
this.lblMin.Location = new System.Drawing.Point(47, 163);
this.lblMin.Margin = new System.Windows.Forms.Padding(0);
this.lblMin.Name = "lblMin";
this.lblMin.Size = new System.Drawing.Size(34, 13);
this.lblMin.TabIndex = 81;
this.lblMin.Text = "min";
this.lblMin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
// 
// lblSec
// 
this.lblSec.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblSec.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblSec.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
this.lblSec.Location = new System.Drawing.Point(82, 163);
this.lblSec.Margin = new System.Windows.Forms.Padding(0);
this.lblSec.Name = "lblSec";
this.lblSec.Size = new System.Drawing.Size(34, 13);
this.lblSec.TabIndex = 82;
this.lblSec.Text = "sec";
this.lblSec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
// 
// mnuSpeaker
// 
this.mnuSpeaker.Name = "mnuSpeaker";
this.mnuSpeaker.ShowImageMargin = false;
this.mnuSpeaker.Size = new System.Drawing.Size(36, 4);
// 
// mnuMic
// 
this.mnuMic.Name = "mnuMic";
this.mnuMic.ShowImageMargin = false;
this.mnuMic.Size = new System.Drawing.Size(36, 4);
// 
// mnuSizes
// 
this.mnuSizes.AutoSize = false;
this.mnuSizes.Name = "mnuSizes";
this.mnuSizes.ShowImageMargin = false;
this.mnuSizes.Size = new System.Drawing.Size(86, 115);
// 
// pnlOtherSettings
// 
this.pnlOtherSettings.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
this.pnlOtherSettings.Controls.Add(this.lblOther);
this.pnlOtherSettings.Controls.Add(this.pictureBox2);
this.pnlOtherSettings.Controls.Add(this.lblCheckForUpdate);
this.pnlOtherSettings.Controls.Add(this.chkShowMessage);
this.pnlOtherSettings.Controls.Add(this.chkUpdateAutomaticaly);
this.pnlOtherSettings.Controls.Add(this.lblCountdown);
this.pnlOtherSettings.Controls.Add(this.pictureBox1);
this.pnlOtherSettings.Controls.Add(this.chkShowCountDown);
this.pnlOtherSettings.Controls.Add(this.txtPauseResume);
this.pnlOtherSettings.Controls.Add(this.lblPauseResume);
this.pnlOtherSettings.Controls.Add(this.txtStartStop);
this.pnlOtherSettings.Controls.Add(this.lblStartStop);
this.pnlOtherSettings.Controls.Add(this.chkRecordMouse);
this.pnlOtherSettings.Controls.Add(this.btnBrowse);
this.pnlOtherSettings.Controls.Add(this.txtLocation);
this.pnlOtherSettings.Controls.Add(this.lblShortcut);
this.pnlOtherSettings.Controls.Add(this.lblMouse);
this.pnlOtherSettings.Controls.Add(this.lblSaveTo);
this.pnlOtherSettings.Controls.Add(this.picShortcut);
this.pnlOtherSettings.Controls.Add(this.picMouse);
this.pnlOtherSettings.Controls.Add(this.picSave);
this.pnlOtherSettings.Location = new System.Drawing.Point(2, 8);
this.pnlOtherSettings.Name = "pnlOtherSettings";
this.pnlOtherSettings.Size = new System.Drawing.Size(663, 175);
this.pnlOtherSettings.TabIndex = 88;
// 
// lblOther
// 
this.lblOther.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblOther.ForeColor = System.Drawing.Color.White;
this.lblOther.Location = new System.Drawing.Point(40, 158);
this.lblOther.Name = "lblOther";
this.lblOther.Size = new System.Drawing.Size(94, 15);
this.lblOther.TabIndex = 74;
this.lblOther.Text = "Other:";
//
// pictureBox2
//
this.pictureBox2.Image = global::ScreenRecorder.Properties.Resources.setting_icon_16;
this.pictureBox2.Location = new System.Drawing.Point(16, 158);
this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
this.pictureBox2.Name = "pictureBox2";
this.pictureBox2.Size = new System.Drawing.Size(16, 16);
this.pictureBox2.TabIndex = 73;
this.pictureBox2.TabStop = false;
//
// lblCheckForUpdate
//
this.lblCheckForUpdate.AutoSize = true;
this.lblCheckForUpdate.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblCheckForUpdate.ForeColor = System.Drawing.Color.FromArgb(152, 152, 152);
this.lblCheckForUpdate.Location = new System.Drawing.Point(161, 157);
this.lblCheckForUpdate.Margin = new System.Windows.Forms.Padding(0);
this.lblCheckForUpdate.Name = "lblCheckForUpdate";
this.lblCheckForUpdate.Size = new System.Drawing.Size(180, 15);
this.lblCheckForUpdate.TabIndex = 72;
this.lblCheckForUpdate.Text = "Check for update automatically";
//
// chkShowMessage
//
this.chkShowMessage.AutoSize = true;
this.chkShowMessage.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.chkShowMessage.ForeColor = System.Drawing.Color.White;
this.chkShowMessage.Location = new System.Drawing.Point(395, 156);
this.chkShowMessage.Name = "chkShowMessage";
this.chkShowMessage.Size = new System.Drawing.Size(108, 19);
this.chkShowMessage.TabIndex = 71;
this.chkShowMessage.Text = "Show Message";
this.chkShowMessage.UseVisualStyleBackColor = true;
//
// chkUpdateAutomaticaly
//
this.chkUpdateAutomaticaly.AutoSize = true;
this.chkUpdateAutomaticaly.Checked = true;
this.chkUpdateAutomaticaly.CheckState = System.Windows.Forms.CheckState.Checked;
this.chkUpdateAutomaticaly.Enabled = false;
this.chkUpdateAutomaticaly.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.chkUpdateAutomaticaly.ForeColor = System.Drawing.Color.White;
this.chkUpdateAutomaticaly.Location = new System.Drawing.Point(143, 158);
this.chkUpdateAutomaticaly.Name = "chkUpdateAutomaticaly";
this.chkUpdateAutomaticaly.Size = new System.Drawing.Size(15, 14);
this.chkUpdateAutomaticaly.TabIndex = 70;
this.chkUpdateAutomaticaly.UseVisualStyleBackColor = true;
//
// lblCountdown
//
this.lblCountdown.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblCountdown.ForeColor = System.Drawing.Color.White;
this.lblCountdown.Location = new System.Drawing.Point(40, 88);
this.lblCountdown.Name = "lblCountdown";
this.lblCountdown.Size = new System.Drawing.Size(94, 15);
this.lblCountdown.TabIndex = 69;
this.lblCountdown.Text = "Countdown:";
//
// pictureBox1
//
this.pictureBox1.Image = global::ScreenRecorder.Properties.Resources.count_icon_16;
this.pictureBox1.Location = new System.Drawing.Point(15, 88);
this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.Size = new System.Drawing.Size(16, 16);
this.pictureBox1.TabIndex = 68;
this.pictureBox1.TabStop = false;
//
// chkShowCountDown
//
this.chkShowCountDown.AutoSize = true;
this.chkShowCountDown.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.chkShowCountDown.ForeColor = System.Drawing.Color.White;
this.chkShowCountDown.Location = new System.Drawing.Point(143, 88);
this.chkShowCountDown.Name = "chkShowCountDown";
this.chkShowCountDown.Size = new System.Drawing.Size(126, 19);
this.chkShowCountDown.TabIndex = 67;
this.chkShowCountDown.Text = "Show CountDown";
this.chkShowCountDown.UseVisualStyleBackColor = true;
// 
// txtPauseResume
// 
this.txtPauseResume.BackColor = System.Drawing.Color.White;
this.txtPauseResume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.txtPauseResume.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.txtPauseResume.Location = new System.Drawing.Point(549, 121);
this.txtPauseResume.Margin = new System.Windows.Forms.Padding(0);
this.txtPauseResume.Name = "txtPauseResume";
this.txtPauseResume.ReadOnly = true;
this.txtPauseResume.Size = new System.Drawing.Size(104, 22);
this.txtPauseResume.TabIndex = 66;
this.txtPauseResume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPauseResume_KeyDown);
//
// lblPauseResume
//
this.lblPauseResume.AutoSize = true;
this.lblPauseResume.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblPauseResume.ForeColor = System.Drawing.Color.White;
this.lblPauseResume.Location = new System.Drawing.Point(392, 123);
this.lblPauseResume.Margin = new System.Windows.Forms.Padding(0);
this.lblPauseResume.Name = "lblPauseResume";
this.lblPauseResume.Size = new System.Drawing.Size(146, 15);
this.lblPauseResume.TabIndex = 65;
this.lblPauseResume.Text = "Pause/Resume recording";
// 
// txtStartStop
// 
this.txtStartStop.BackColor = System.Drawing.Color.White;
this.txtStartStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.txtStartStop.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.txtStartStop.Location = new System.Drawing.Point(269, 121);
this.txtStartStop.Margin = new System.Windows.Forms.Padding(0);
this.txtStartStop.Name = "txtStartStop";
this.txtStartStop.ReadOnly = true;
this.txtStartStop.Size = new System.Drawing.Size(104, 22);
this.txtStartStop.TabIndex = 64;
this.txtStartStop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartStop_KeyDown);
this.txtStartStop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtStartStop_KeyUp);
//
// lblStartStop
//
this.lblStartStop.AutoSize = true;
this.lblStartStop.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblStartStop.ForeColor = System.Drawing.Color.White;
this.lblStartStop.Location = new System.Drawing.Point(142, 123);
this.lblStartStop.Margin = new System.Windows.Forms.Padding(0);
this.lblStartStop.Name = "lblStartStop";
this.lblStartStop.Size = new System.Drawing.Size(123, 15);
this.lblStartStop.TabIndex = 63;
this.lblStartStop.Text = "Start/Stop recording";
// 
// chkRecordMouse
// 
this.chkRecordMouse.AutoSize = true;
this.chkRecordMouse.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.chkRecordMouse.ForeColor = System.Drawing.Color.White;
this.chkRecordMouse.Location = new System.Drawing.Point(143, 53);
this.chkRecordMouse.Name = "chkRecordMouse";
this.chkRecordMouse.Size = new System.Drawing.Size(205, 19);
this.chkRecordMouse.TabIndex = 62;
this.chkRecordMouse.Text = "Show Mouse Move in Recording";
this.chkRecordMouse.UseVisualStyleBackColor = true;
// 
// btnBrowse
// 
this.btnBrowse.BackColor = System.Drawing.Color.White;
this.btnBrowse.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
this.btnBrowse.DisabledColor = System.Drawing.Color.White;
this.btnBrowse.DownColor = System.Drawing.Color.White;
this.btnBrowse.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.btnBrowse.ForeColor = System.Drawing.Color.Black;
this.btnBrowse.HoverColor = System.Drawing.Color.White;
this.btnBrowse.Location = new System.Drawing.Point(575, 12);
this.btnBrowse.Name = "btnBrowse";
this.btnBrowse.NormalColor = System.Drawing.Color.White;
this.btnBrowse.Size = new System.Drawing.Size(75, 22);
this.btnBrowse.TabIndex = 61;
this.btnBrowse.Text = "Browse...";
this.btnBrowse.UseCompatibleTextRendering = true;
this.btnBrowse.UseVisualStyleBackColor = false;
this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
//
// txtLocation
//
this.txtLocation.BackColor = System.Drawing.Color.White;
this.txtLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.txtLocation.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.txtLocation.Location = new System.Drawing.Point(143, 12);
this.txtLocation.Margin = new System.Windows.Forms.Padding(0);
this.txtLocation.Name = "txtLocation";
this.txtLocation.ReadOnly = true;
this.txtLocation.Size = new System.Drawing.Size(433, 22);
this.txtLocation.TabIndex = 60;
// 
// lblShortcut
// 
this.lblShortcut.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblShortcut.ForeColor = System.Drawing.Color.White;
this.lblShortcut.Location = new System.Drawing.Point(40, 123);
this.lblShortcut.Name = "lblShortcut";
this.lblShortcut.Size = new System.Drawing.Size(94, 15);
this.lblShortcut.TabIndex = 59;
this.lblShortcut.Text = "Shortcut:";
//
// lblMouse
//
this.lblMouse.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblMouse.ForeColor = System.Drawing.Color.White;
this.lblMouse.Location = new System.Drawing.Point(40, 53);
this.lblMouse.Name = "lblMouse";
this.lblMouse.Size = new System.Drawing.Size(94, 15);
this.lblMouse.TabIndex = 58;
this.lblMouse.Text = "Mouse:";
// 
// lblSaveTo
// 
this.lblSaveTo.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.lblSaveTo.ForeColor = System.Drawing.Color.White;
this.lblSaveTo.Location = new System.Drawing.Point(40, 14);
this.lblSaveTo.Name = "lblSaveTo";
this.lblSaveTo.Size = new System.Drawing.Size(99, 15);
this.lblSaveTo.TabIndex = 57;
this.lblSaveTo.Text = "Save to:";
// 
// picShortcut
// 
this.picShortcut.Image = global::ScreenRecorder.Properties.Resources.shortcut_icon_16;
this.picShortcut.Location = new System.Drawing.Point(16, 122);
this.picShortcut.Margin = new System.Windows.Forms.Padding(0);
this.picShortcut.Name = "picShortcut";
this.picShortcut.Size = new System.Drawing.Size(16, 16);
this.picShortcut.TabIndex = 2;
this.picShortcut.TabStop = false;
//
// picMouse
//
this.picMouse.Image = global::ScreenRecorder.Properties.Resources.mouse_icon_16;
this.picMouse.Location = new System.Drawing.Point(16, 52);
this.picMouse.Margin = new System.Windows.Forms.Padding(0);
this.picMouse.Name = "picMouse";
this.picMouse.Size = new System.Drawing.Size(16, 16);
this.picMouse.TabIndex = 1;
this.picMouse.TabStop = false;
//
// picSave
//
this.picSave.Image = global::ScreenRecorder.Properties.Resources.save_icon_16;
this.picSave.Location = new System.Drawing.Point(16, 13);
this.picSave.Margin = new System.Windows.Forms.Padding(0);
this.picSave.Name = "picSave";
this.picSave.Size = new System.Drawing.Size(16, 16);
this.picSave.TabIndex = 0;
this.picSave.TabStop = false;
// 
// lnkReset
// 
this.lnkReset.ActiveLinkColor = System.Drawing.Color.Black;
this.lnkReset.AutoSize = true;
this.lnkReset.Cursor = System.Windows.Forms.Cursors.Hand;
this.lnkReset.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
this.lnkReset.ForeColor = System.Drawing.Color.White;
this.lnkReset.LinkColor = System.Drawing.Color.White;
this.lnkReset.Location = new System.Drawing.Point(686, 131);
this.lnkReset.Name = "lnkReset";
this.lnkReset.Size = new System.Drawing.Size(89, 15);
this.lnkReset.TabIndex = 90;
this.lnkReset.TabStop = true;
this.lnkReset.Text = "Reset to default";
this.lnkReset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.lnkReset.VisitedLinkColor = System.Drawing.Color.Black;
this.lnkReset.Click += new System.EventHandler(this.lnkReset_Click);
// 
// timer1
// 
this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
// 
// mnuFullScreen
// 
this.mnuFullScreen.AutoSize = false;
this.mnuFullScreen.Name = "mnuSizes";
this.mnuFullScreen.ShowImageMargin = false;
this.mnuFullScreen.Size = new System.Drawing.Size(106, 50);
//
// lblSep2
//
this.lblSep2.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblSep2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.lblSep2.Location = new System.Drawing.Point(227, 0);
this.lblSep2.Name = "lblSep2";
this.lblSep2.Size = new System.Drawing.Size(1, 195);
this.lblSep2.TabIndex = 93;
//
// lblSep5
//
this.lblSep5.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblSep5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.lblSep5.Location = new System.Drawing.Point(456, 0);
this.lblSep5.Name = "lblSep5";
this.lblSep5.Size = new System.Drawing.Size(1, 195);
this.lblSep5.TabIndex = 94;
//
// lblSep7
//
this.lblSep7.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblSep7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.lblSep7.Location = new System.Drawing.Point(566, 0);
this.lblSep7.Name = "lblSep7";
this.lblSep7.Size = new System.Drawing.Size(1, 195);
this.lblSep7.TabIndex = 95;
//
// lblSep10
//
this.lblSep10.BackColor = System.Drawing.Color.FromArgb(57, 48, 43);
this.lblSep10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.lblSep10.Location = new System.Drawing.Point(696, 0);
this.lblSep10.Name = "lblSep10";
this.lblSep10.Size = new System.Drawing.Size(1, 195);
this.lblSep10.TabIndex = 96;
// 
// pnlTabs
// 
this.pnlTabs.BackColor = System.Drawing.Color.FromArgb(26, 20, 17);
this.pnlTabs.Controls.Add(this.tabScreenshots);
this.pnlTabs.Controls.Add(this.tabRegisterNow);
this.pnlTabs.Controls.Add(this.tabSettings);
this.pnlTabs.Controls.Add(this.tabRecordAudio);
this.pnlTabs.Controls.Add(this.tabRecordVideo);
this.pnlTabs.Controls.Add(this.tabRecommended);
this.pnlTabs.Location = new System.Drawing.Point(1, 28);
this.pnlTabs.Name = "pnlTabs";
this.pnlTabs.Size = new System.Drawing.Size(810, 29);
this.pnlTabs.TabIndex = 102;
//
// tabScreenshots
//
innerButton1.Bounds = new System.Drawing.Rectangle(0, 0, 0, 0);
innerButton1.ButtonState = eButtonState.Normal;
innerButton1.DownImage = null;
innerButton1.HoverImage = null;
innerButton1.NormalImage = null;
innerButton1.ShowButton = false;
innerButton1.ToolTipText = "";
this.tabScreenshots.CloseButton = innerButton1;
this.tabScreenshots.ControlId = 0;
this.tabScreenshots.Cursor = System.Windows.Forms.Cursors.Hand;
this.tabScreenshots.DisabledBackColor = System.Drawing.Color.Black;
borderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings4.BottomBorderWidth = 0;
borderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings4.LeftBorderWidth = 0;
borderSettings4.RightBorderColor = System.Drawing.Color.Empty;
borderSettings4.RightBorderWidth = 0;
borderSettings4.TopBorderColor = System.Drawing.Color.Empty;
borderSettings4.TopBorderWidth = 0;
this.tabScreenshots.DisabledBorderSettings = borderSettings4;
this.tabScreenshots.DisabledFont = null;
this.tabScreenshots.DisabledForecolor = System.Drawing.Color.White;
this.tabScreenshots.DisabledImage = null;
this.tabScreenshots.DownBackColor = System.Drawing.Color.Black;
borderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings5.BottomBorderWidth = 0;
borderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings5.LeftBorderWidth = 0;
borderSettings5.RightBorderColor = System.Drawing.Color.Empty;
borderSettings5.RightBorderWidth = 0;
borderSettings5.TopBorderColor = System.Drawing.Color.Empty;
borderSettings5.TopBorderWidth = 0;
this.tabScreenshots.DownBorderSettings = borderSettings5;
this.tabScreenshots.DownFont = null;
this.tabScreenshots.DownForecolor = System.Drawing.Color.White;
this.tabScreenshots.DownImage = global::ScreenRecorder.Properties.Resources.tab_select;
this.tabScreenshots.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.tabScreenshots.ForeColor = System.Drawing.Color.White;
this.tabScreenshots.HoverBackColor = System.Drawing.Color.White;
borderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings6.BottomBorderWidth = 0;
borderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings6.LeftBorderWidth = 0;
borderSettings6.RightBorderColor = System.Drawing.Color.Empty;
borderSettings6.RightBorderWidth = 0;
borderSettings6.TopBorderColor = System.Drawing.Color.Empty;
borderSettings6.TopBorderWidth = 0;
this.tabScreenshots.HoverBorderSettings = borderSettings6;
this.tabScreenshots.HoverFont = null;
this.tabScreenshots.HoverForecolor = System.Drawing.Color.White;
this.tabScreenshots.HoverImage = global::ScreenRecorder.Properties.Resources.tab_hover;
this.tabScreenshots.LeftDisabledImage = null;
this.tabScreenshots.LeftDownImage = null;
this.tabScreenshots.LeftHoverImage = null;
this.tabScreenshots.LeftNormalImage = null;
this.tabScreenshots.LoadingComplete = false;
this.tabScreenshots.Location = new System.Drawing.Point(254, 3);
this.tabScreenshots.Name = "tabScreenshots";
borderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings7.BottomBorderWidth = 0;
borderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings7.LeftBorderWidth = 0;
borderSettings7.RightBorderColor = System.Drawing.Color.Empty;
borderSettings7.RightBorderWidth = 0;
borderSettings7.TopBorderColor = System.Drawing.Color.Empty;
borderSettings7.TopBorderWidth = 0;
this.tabScreenshots.NormalBorderSettings = borderSettings7;
this.tabScreenshots.NormalImage = global::ScreenRecorder.Properties.Resources.tab_normal;
this.tabScreenshots.ResizableButton = false;
this.tabScreenshots.RightDisabledImage = null;
this.tabScreenshots.RightDownImage = null;
this.tabScreenshots.RightHoverImage = null;
this.tabScreenshots.RightNormalImage = null;
this.tabScreenshots.Size = new System.Drawing.Size(124, 26);
this.tabScreenshots.TabIndex = 107;
this.tabScreenshots.TabStop = true;
this.tabScreenshots.Text = "Screenshots";
this.tabScreenshots.TextHeight = ((float)(0f));
this.tabScreenshots.TextLeft = ((float)(0f));
this.tabScreenshots.TextTop = ((float)(0f));
this.tabScreenshots.TextWidth = ((float)(0f));
this.tabScreenshots.ThreePartImage = false;
this.tabScreenshots.UseColorTransition = false;
this.tabScreenshots.UseCompatibleTextRendering = true;
this.tabScreenshots.UseTextHeight = false;
this.tabScreenshots.UseTextLeft = false;
this.tabScreenshots.UseTextTop = false;
this.tabScreenshots.UseTextWidth = false;
this.tabScreenshots.UseVisualStyleBackColor = true;
this.tabScreenshots.WrapText = false;
this.tabScreenshots.Click += new System.EventHandler(this.tabScreenshots_Click);
//
// tabRegisterNow
//
this.tabRegisterNow.ControlId = 0;
this.tabRegisterNow.Cursor = System.Windows.Forms.Cursors.Hand;
this.tabRegisterNow.DisabledBackColor = System.Drawing.Color.Black;
borderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings8.BottomBorderWidth = 0;
borderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings8.LeftBorderWidth = 0;
borderSettings8.RightBorderColor = System.Drawing.Color.Empty;
borderSettings8.RightBorderWidth = 0;
borderSettings8.TopBorderColor = System.Drawing.Color.Empty;
borderSettings8.TopBorderWidth = 0;
this.tabRegisterNow.DisabledBorderSettings = borderSettings8;
this.tabRegisterNow.DisabledFont = null;
this.tabRegisterNow.DisabledForecolor = System.Drawing.Color.FromArgb(255, 120, 0);
this.tabRegisterNow.DisabledImage = null;
this.tabRegisterNow.DownBackColor = System.Drawing.Color.Black;
borderSettings9.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings9.BottomBorderWidth = 0;
borderSettings9.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings9.LeftBorderWidth = 0;
borderSettings9.RightBorderColor = System.Drawing.Color.Empty;
borderSettings9.RightBorderWidth = 0;
borderSettings9.TopBorderColor = System.Drawing.Color.Empty;
borderSettings9.TopBorderWidth = 0;
this.tabRegisterNow.DownBorderSettings = borderSettings9;
this.tabRegisterNow.DownFont = null;
this.tabRegisterNow.DownForecolor = System.Drawing.Color.FromArgb(255, 120, 0);
this.tabRegisterNow.DownImage = global::ScreenRecorder.Properties.Resources.tab_select;
this.tabRegisterNow.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.tabRegisterNow.ForeColor = System.Drawing.Color.FromArgb(255, 120, 0);
this.tabRegisterNow.HoverBackColor = System.Drawing.Color.White;
borderSettings10.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings10.BottomBorderWidth = 0;
borderSettings10.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings10.LeftBorderWidth = 0;
borderSettings10.RightBorderColor = System.Drawing.Color.Empty;
borderSettings10.RightBorderWidth = 0;
borderSettings10.TopBorderColor = System.Drawing.Color.Empty;
borderSettings10.TopBorderWidth = 0;
this.tabRegisterNow.HoverBorderSettings = borderSettings10;
this.tabRegisterNow.HoverFont = null;
this.tabRegisterNow.HoverForecolor = System.Drawing.Color.FromArgb(255, 120, 0);
this.tabRegisterNow.HoverImage = global::ScreenRecorder.Properties.Resources.tab_hover;
this.tabRegisterNow.LeftDisabledImage = null;
this.tabRegisterNow.LeftDownImage = null;
this.tabRegisterNow.LeftHoverImage = null;
this.tabRegisterNow.LeftNormalImage = null;
this.tabRegisterNow.Location = new System.Drawing.Point(502, 3);
this.tabRegisterNow.Name = "tabRegisterNow";
borderSettings11.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings11.BottomBorderWidth = 0;
borderSettings11.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings11.LeftBorderWidth = 0;
borderSettings11.RightBorderColor = System.Drawing.Color.Empty;
borderSettings11.RightBorderWidth = 0;
borderSettings11.TopBorderColor = System.Drawing.Color.Empty;
borderSettings11.TopBorderWidth = 0;
this.tabRegisterNow.NormalBorderSettings = borderSettings11;
this.tabRegisterNow.NormalImage = global::ScreenRecorder.Properties.Resources.tab_normal;
this.tabRegisterNow.ResizableButton = false;
this.tabRegisterNow.RightDisabledImage = null;
this.tabRegisterNow.RightDownImage = null;
this.tabRegisterNow.RightHoverImage = null;
this.tabRegisterNow.RightNormalImage = null;
this.tabRegisterNow.Size = new System.Drawing.Size(124, 26);
this.tabRegisterNow.TabIndex = 105;
this.tabRegisterNow.Text = "Register Now";
this.tabRegisterNow.TextHeight = ((float)(0f));
this.tabRegisterNow.TextLeft = ((float)(0f));
this.tabRegisterNow.TextTop = ((float)(0f));
this.tabRegisterNow.TextWidth = ((float)(0f));
this.tabRegisterNow.ThreePartImage = false;
this.tabRegisterNow.UseColorTransition = false;
this.tabRegisterNow.UseCompatibleTextRendering = true;
this.tabRegisterNow.UseDefaultAppearance = false;
this.tabRegisterNow.UseTextHeight = false;
this.tabRegisterNow.UseTextLeft = false;
this.tabRegisterNow.UseTextTop = false;
this.tabRegisterNow.UseTextWidth = false;
this.tabRegisterNow.UseVisualStyleBackColor = true;
this.tabRegisterNow.WrapText = false;
this.tabRegisterNow.Click += new System.EventHandler(this.tabRegisterNow_Click);
//
// tabSettings
//
innerButton2.Bounds = new System.Drawing.Rectangle(0, 0, 0, 0);
innerButton2.ButtonState = eButtonState.Normal;
innerButton2.DownImage = null;
innerButton2.HoverImage = null;
innerButton2.NormalImage = null;
innerButton2.ShowButton = false;
innerButton2.ToolTipText = "";
this.tabSettings.CloseButton = innerButton2;
this.tabSettings.ControlId = 0;
this.tabSettings.Cursor = System.Windows.Forms.Cursors.Hand;
this.tabSettings.DisabledBackColor = System.Drawing.Color.Black;
borderSettings12.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings12.BottomBorderWidth = 0;
borderSettings12.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings12.LeftBorderWidth = 0;
borderSettings12.RightBorderColor = System.Drawing.Color.Empty;
borderSettings12.RightBorderWidth = 0;
borderSettings12.TopBorderColor = System.Drawing.Color.Empty;
borderSettings12.TopBorderWidth = 0;
this.tabSettings.DisabledBorderSettings = borderSettings12;
this.tabSettings.DisabledFont = null;
this.tabSettings.DisabledForecolor = System.Drawing.Color.White;
this.tabSettings.DisabledImage = null;
this.tabSettings.DownBackColor = System.Drawing.Color.Black;
borderSettings13.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings13.BottomBorderWidth = 0;
borderSettings13.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings13.LeftBorderWidth = 0;
borderSettings13.RightBorderColor = System.Drawing.Color.Empty;
borderSettings13.RightBorderWidth = 0;
borderSettings13.TopBorderColor = System.Drawing.Color.Empty;
borderSettings13.TopBorderWidth = 0;
this.tabSettings.DownBorderSettings = borderSettings13;
this.tabSettings.DownFont = null;
this.tabSettings.DownForecolor = System.Drawing.Color.White;
this.tabSettings.DownImage = global::ScreenRecorder.Properties.Resources.tab_select;
this.tabSettings.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.tabSettings.ForeColor = System.Drawing.Color.White;
this.tabSettings.HoverBackColor = System.Drawing.Color.White;
borderSettings14.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings14.BottomBorderWidth = 0;
borderSettings14.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings14.LeftBorderWidth = 0;
borderSettings14.RightBorderColor = System.Drawing.Color.Empty;
borderSettings14.RightBorderWidth = 0;
borderSettings14.TopBorderColor = System.Drawing.Color.Empty;
borderSettings14.TopBorderWidth = 0;
this.tabSettings.HoverBorderSettings = borderSettings14;
this.tabSettings.HoverFont = null;
this.tabSettings.HoverForecolor = System.Drawing.Color.White;
this.tabSettings.HoverImage = global::ScreenRecorder.Properties.Resources.tab_hover;
this.tabSettings.LeftDisabledImage = null;
this.tabSettings.LeftDownImage = null;
this.tabSettings.LeftHoverImage = null;
this.tabSettings.LeftNormalImage = null;
this.tabSettings.LoadingComplete = false;
this.tabSettings.Location = new System.Drawing.Point(378, 3);
this.tabSettings.Name = "tabSettings";
borderSettings15.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings15.BottomBorderWidth = 0;
borderSettings15.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings15.LeftBorderWidth = 0;
borderSettings15.RightBorderColor = System.Drawing.Color.Empty;
borderSettings15.RightBorderWidth = 0;
borderSettings15.TopBorderColor = System.Drawing.Color.Empty;
borderSettings15.TopBorderWidth = 0;
this.tabSettings.NormalBorderSettings = borderSettings15;
this.tabSettings.NormalImage = global::ScreenRecorder.Properties.Resources.tab_normal;
this.tabSettings.ResizableButton = false;
this.tabSettings.RightDisabledImage = null;
this.tabSettings.RightDownImage = null;
this.tabSettings.RightHoverImage = null;
this.tabSettings.RightNormalImage = null;
this.tabSettings.Size = new System.Drawing.Size(124, 26);
this.tabSettings.TabIndex = 104;
this.tabSettings.TabStop = true;
this.tabSettings.Text = "Settings";
this.tabSettings.TextHeight = ((float)(0f));
this.tabSettings.TextLeft = ((float)(0f));
this.tabSettings.TextTop = ((float)(0f));
this.tabSettings.TextWidth = ((float)(0f));
this.tabSettings.ThreePartImage = false;
this.tabSettings.UseColorTransition = false;
this.tabSettings.UseCompatibleTextRendering = true;
this.tabSettings.UseTextHeight = false;
this.tabSettings.UseTextLeft = false;
this.tabSettings.UseTextTop = false;
this.tabSettings.UseTextWidth = false;
this.tabSettings.UseVisualStyleBackColor = true;
this.tabSettings.WrapText = false;
this.tabSettings.Click += new System.EventHandler(this.tabSettings_Click);
//
// tabRecordAudio
//
innerButton3.Bounds = new System.Drawing.Rectangle(0, 0, 0, 0);
innerButton3.ButtonState = eButtonState.Normal;
innerButton3.DownImage = null;
innerButton3.HoverImage = null;
innerButton3.NormalImage = null;
innerButton3.ShowButton = false;
innerButton3.ToolTipText = "";
this.tabRecordAudio.CloseButton = innerButton3;
this.tabRecordAudio.ControlId = 0;
this.tabRecordAudio.Cursor = System.Windows.Forms.Cursors.Hand;
this.tabRecordAudio.DisabledBackColor = System.Drawing.Color.Black;
borderSettings16.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings16.BottomBorderWidth = 0;
borderSettings16.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings16.LeftBorderWidth = 0;
borderSettings16.RightBorderColor = System.Drawing.Color.Empty;
borderSettings16.RightBorderWidth = 0;
borderSettings16.TopBorderColor = System.Drawing.Color.Empty;
borderSettings16.TopBorderWidth = 0;
this.tabRecordAudio.DisabledBorderSettings = borderSettings16;
this.tabRecordAudio.DisabledFont = null;
this.tabRecordAudio.DisabledForecolor = System.Drawing.Color.White;
this.tabRecordAudio.DisabledImage = null;
this.tabRecordAudio.DownBackColor = System.Drawing.Color.Black;
borderSettings17.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings17.BottomBorderWidth = 0;
borderSettings17.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings17.LeftBorderWidth = 0;
borderSettings17.RightBorderColor = System.Drawing.Color.Empty;
borderSettings17.RightBorderWidth = 0;
borderSettings17.TopBorderColor = System.Drawing.Color.Empty;
borderSettings17.TopBorderWidth = 0;
this.tabRecordAudio.DownBorderSettings = borderSettings17;
this.tabRecordAudio.DownFont = null;
this.tabRecordAudio.DownForecolor = System.Drawing.Color.White;
this.tabRecordAudio.DownImage = global::ScreenRecorder.Properties.Resources.tab_select;
this.tabRecordAudio.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.tabRecordAudio.ForeColor = System.Drawing.Color.White;
this.tabRecordAudio.HoverBackColor = System.Drawing.Color.White;
borderSettings18.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings18.BottomBorderWidth = 0;
borderSettings18.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings18.LeftBorderWidth = 0;
borderSettings18.RightBorderColor = System.Drawing.Color.Empty;
borderSettings18.RightBorderWidth = 0;
borderSettings18.TopBorderColor = System.Drawing.Color.Empty;
borderSettings18.TopBorderWidth = 0;
this.tabRecordAudio.HoverBorderSettings = borderSettings18;
this.tabRecordAudio.HoverFont = null;
this.tabRecordAudio.HoverForecolor = System.Drawing.Color.White;
this.tabRecordAudio.HoverImage = global::ScreenRecorder.Properties.Resources.tab_hover;
this.tabRecordAudio.LeftDisabledImage = null;
this.tabRecordAudio.LeftDownImage = null;
this.tabRecordAudio.LeftHoverImage = null;
this.tabRecordAudio.LeftNormalImage = null;
this.tabRecordAudio.LoadingComplete = false;
this.tabRecordAudio.Location = new System.Drawing.Point(130, 3);
this.tabRecordAudio.Name = "tabRecordAudio";
borderSettings19.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings19.BottomBorderWidth = 0;
borderSettings19.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings19.LeftBorderWidth = 0;
borderSettings19.RightBorderColor = System.Drawing.Color.Empty;
borderSettings19.RightBorderWidth = 0;
borderSettings19.TopBorderColor = System.Drawing.Color.Empty;
borderSettings19.TopBorderWidth = 0;
this.tabRecordAudio.NormalBorderSettings = borderSettings19;
this.tabRecordAudio.NormalImage = global::ScreenRecorder.Properties.Resources.tab_normal;
this.tabRecordAudio.ResizableButton = false;
this.tabRecordAudio.RightDisabledImage = null;
this.tabRecordAudio.RightDownImage = null;
this.tabRecordAudio.RightHoverImage = null;
this.tabRecordAudio.RightNormalImage = null;
this.tabRecordAudio.Size = new System.Drawing.Size(124, 26);
this.tabRecordAudio.TabIndex = 103;
this.tabRecordAudio.TabStop = true;
this.tabRecordAudio.Text = "Record Audio";
this.tabRecordAudio.TextHeight = ((float)(0f));
this.tabRecordAudio.TextLeft = ((float)(0f));
this.tabRecordAudio.TextTop = ((float)(0f));
this.tabRecordAudio.TextWidth = ((float)(0f));
this.tabRecordAudio.ThreePartImage = false;
this.tabRecordAudio.UseColorTransition = false;
this.tabRecordAudio.UseCompatibleTextRendering = true;
this.tabRecordAudio.UseTextHeight = false;
this.tabRecordAudio.UseTextLeft = false;
this.tabRecordAudio.UseTextTop = false;
this.tabRecordAudio.UseTextWidth = false;
this.tabRecordAudio.UseVisualStyleBackColor = true;
this.tabRecordAudio.WrapText = false;
this.tabRecordAudio.Click += new System.EventHandler(this.tabRecordAudio_Click);
//
// tabRecordVideo
//
innerButton4.Bounds = new System.Drawing.Rectangle(0, 0, 0, 0);
innerButton4.ButtonState = eButtonState.Normal;
innerButton4.DownImage = null;
innerButton4.HoverImage = null;
innerButton4.NormalImage = null;
innerButton4.ShowButton = false;
innerButton4.ToolTipText = "";
this.tabRecordVideo.CloseButton = innerButton4;
this.tabRecordVideo.ControlId = 0;
this.tabRecordVideo.Cursor = System.Windows.Forms.Cursors.Hand;
this.tabRecordVideo.DisabledBackColor = System.Drawing.Color.Black;
borderSettings20.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings20.BottomBorderWidth = 0;
borderSettings20.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings20.LeftBorderWidth = 0;
borderSettings20.RightBorderColor = System.Drawing.Color.Empty;
borderSettings20.RightBorderWidth = 0;
borderSettings20.TopBorderColor = System.Drawing.Color.Empty;
borderSettings20.TopBorderWidth = 0;
this.tabRecordVideo.DisabledBorderSettings = borderSettings20;
this.tabRecordVideo.DisabledFont = null;
this.tabRecordVideo.DisabledForecolor = System.Drawing.Color.White;
this.tabRecordVideo.DisabledImage = null;
this.tabRecordVideo.DownBackColor = System.Drawing.Color.Black;
borderSettings21.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings21.BottomBorderWidth = 0;
borderSettings21.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings21.LeftBorderWidth = 0;
borderSettings21.RightBorderColor = System.Drawing.Color.Empty;
borderSettings21.RightBorderWidth = 0;
borderSettings21.TopBorderColor = System.Drawing.Color.Empty;
borderSettings21.TopBorderWidth = 0;
this.tabRecordVideo.DownBorderSettings = borderSettings21;
this.tabRecordVideo.DownFont = null;
this.tabRecordVideo.DownForecolor = System.Drawing.Color.White;
this.tabRecordVideo.DownImage = global::ScreenRecorder.Properties.Resources.tab_select;
this.tabRecordVideo.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.tabRecordVideo.ForeColor = System.Drawing.Color.White;
this.tabRecordVideo.HoverBackColor = System.Drawing.Color.White;
borderSettings22.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings22.BottomBorderWidth = 0;
borderSettings22.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings22.LeftBorderWidth = 0;
borderSettings22.RightBorderColor = System.Drawing.Color.Empty;
borderSettings22.RightBorderWidth = 0;
borderSettings22.TopBorderColor = System.Drawing.Color.Empty;
borderSettings22.TopBorderWidth = 0;
this.tabRecordVideo.HoverBorderSettings = borderSettings22;
this.tabRecordVideo.HoverFont = null;
this.tabRecordVideo.HoverForecolor = System.Drawing.Color.White;
this.tabRecordVideo.HoverImage = global::ScreenRecorder.Properties.Resources.tab_hover;
this.tabRecordVideo.LeftDisabledImage = null;
this.tabRecordVideo.LeftDownImage = null;
this.tabRecordVideo.LeftHoverImage = null;
this.tabRecordVideo.LeftNormalImage = null;
this.tabRecordVideo.LoadingComplete = false;
this.tabRecordVideo.Location = new System.Drawing.Point(6, 3);
this.tabRecordVideo.Name = "tabRecordVideo";
borderSettings23.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings23.BottomBorderWidth = 0;
borderSettings23.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings23.LeftBorderWidth = 0;
borderSettings23.RightBorderColor = System.Drawing.Color.Empty;
borderSettings23.RightBorderWidth = 0;
borderSettings23.TopBorderColor = System.Drawing.Color.Empty;
borderSettings23.TopBorderWidth = 0;
this.tabRecordVideo.NormalBorderSettings = borderSettings23;
this.tabRecordVideo.NormalImage = global::ScreenRecorder.Properties.Resources.tab_normal;
this.tabRecordVideo.ResizableButton = false;
this.tabRecordVideo.RightDisabledImage = null;
this.tabRecordVideo.RightDownImage = null;
this.tabRecordVideo.RightHoverImage = null;
this.tabRecordVideo.RightNormalImage = null;
this.tabRecordVideo.Size = new System.Drawing.Size(124, 26);
this.tabRecordVideo.TabIndex = 102;
this.tabRecordVideo.TabStop = true;
this.tabRecordVideo.Text = "Record Video";
this.tabRecordVideo.TextHeight = ((float)(0f));
this.tabRecordVideo.TextLeft = ((float)(0f));
this.tabRecordVideo.TextTop = ((float)(0f));
this.tabRecordVideo.TextWidth = ((float)(0f));
this.tabRecordVideo.ThreePartImage = false;
this.tabRecordVideo.UseColorTransition = false;
this.tabRecordVideo.UseCompatibleTextRendering = true;
this.tabRecordVideo.UseTextHeight = false;
this.tabRecordVideo.UseTextLeft = false;
this.tabRecordVideo.UseTextTop = false;
this.tabRecordVideo.UseTextWidth = false;
this.tabRecordVideo.UseVisualStyleBackColor = true;
this.tabRecordVideo.WrapText = false;
this.tabRecordVideo.Click += new System.EventHandler(this.tabRecordVideo_Click);
//
// tabRecommended
//
this.tabRecommended.ControlId = 0;
this.tabRecommended.Cursor = System.Windows.Forms.Cursors.Hand;
this.tabRecommended.DisabledBackColor = System.Drawing.Color.Empty;
borderSettings24.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings24.BottomBorderWidth = 0;
borderSettings24.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings24.LeftBorderWidth = 0;
borderSettings24.RightBorderColor = System.Drawing.Color.Empty;
borderSettings24.RightBorderWidth = 0;
borderSettings24.TopBorderColor = System.Drawing.Color.Empty;
borderSettings24.TopBorderWidth = 0;
this.tabRecommended.DisabledBorderSettings = borderSettings24;
this.tabRecommended.DisabledFont = null;
this.tabRecommended.DisabledForecolor = System.Drawing.Color.Empty;
this.tabRecommended.DisabledImage = null;
this.tabRecommended.DownBackColor = System.Drawing.Color.Empty;
borderSettings25.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings25.BottomBorderWidth = 0;
borderSettings25.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings25.LeftBorderWidth = 0;
borderSettings25.RightBorderColor = System.Drawing.Color.Empty;
borderSettings25.RightBorderWidth = 0;
borderSettings25.TopBorderColor = System.Drawing.Color.Empty;
borderSettings25.TopBorderWidth = 0;
this.tabRecommended.DownBorderSettings = borderSettings25;
this.tabRecommended.DownFont = null;
this.tabRecommended.DownForecolor = System.Drawing.Color.Empty;
this.tabRecommended.DownImage = global::ScreenRecorder.Properties.Resources.tab_select;
this.tabRecommended.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.tabRecommended.ForeColor = System.Drawing.Color.FromArgb(149, 168, 211);
this.tabRecommended.HoverBackColor = System.Drawing.Color.Empty;
borderSettings26.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings26.BottomBorderWidth = 0;
borderSettings26.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings26.LeftBorderWidth = 0;
borderSettings26.RightBorderColor = System.Drawing.Color.Empty;
borderSettings26.RightBorderWidth = 0;
borderSettings26.TopBorderColor = System.Drawing.Color.Empty;
borderSettings26.TopBorderWidth = 0;
this.tabRecommended.HoverBorderSettings = borderSettings26;
this.tabRecommended.HoverFont = null;
this.tabRecommended.HoverForecolor = System.Drawing.Color.Empty;
this.tabRecommended.HoverImage = global::ScreenRecorder.Properties.Resources.tab_hover;
this.tabRecommended.LeftDisabledImage = null;
this.tabRecommended.LeftDownImage = null;
this.tabRecommended.LeftHoverImage = null;
this.tabRecommended.LeftNormalImage = null;
this.tabRecommended.Location = new System.Drawing.Point(502, 3);
this.tabRecommended.Name = "tabRecommended";
borderSettings27.BottomBorderColor = System.Drawing.Color.Empty;
borderSettings27.BottomBorderWidth = 0;
borderSettings27.LeftBorderColor = System.Drawing.Color.Empty;
borderSettings27.LeftBorderWidth = 0;
borderSettings27.RightBorderColor = System.Drawing.Color.Empty;
borderSettings27.RightBorderWidth = 0;
borderSettings27.TopBorderColor = System.Drawing.Color.Empty;
borderSettings27.TopBorderWidth = 0;
this.tabRecommended.NormalBorderSettings = borderSettings27;
this.tabRecommended.NormalImage = global::ScreenRecorder.Properties.Resources.tab_normal;
this.tabRecommended.ResizableButton = false;
this.tabRecommended.RightDisabledImage = null;
this.tabRecommended.RightDownImage = null;
this.tabRecommended.RightHoverImage = null;
this.tabRecommended.RightNormalImage = null;
this.tabRecommended.Size = new System.Drawing.Size(124, 26);
this.tabRecommended.TabIndex = 106;
this.tabRecommended.Text = "Recommended";
this.tabRecommended.TextHeight = ((float)(0f));
this.tabRecommended.TextLeft = ((float)(0f));
this.tabRecommended.TextTop = ((float)(0f));
this.tabRecommended.TextWidth = ((float)(0f));
this.tabRecommended.ThreePartImage = false;
this.tabRecommended.UseColorTransition = false;
this.tabRecommended.UseCompatibleTextRendering = true;
this.tabRecommended.UseDefaultAppearance = false;
this.tabRecommended.UseTextHeight = false;
this.tabRecommended.UseTextLeft = false;
this.tabRecommended.UseTextTop = false;
this.tabRecommended.UseTextWidth = false;
this.tabRecommended.UseVisualStyleBackColor = true;
this.tabRecommended.Visible = false;
this.tabRecommended.WrapText = false;
this.tabRecommended.Click += new System.EventHandler(this.tabRecommended_Click);
// 
// pnlSettings
// 
this.pnlSettings.Controls.Add(this.lnkOpenLogLocation);
this.pnlSettings.Controls.Add(this.pnlOtherSettings);
this.pnlSettings.Controls.Add(this.label14);
this.pnlSettings.Controls.Add(this.label13);
this.pnlSettings.Controls.Add(this.btnSave);
this.pnlSettings.Controls.Add(this.lnkReset);
this.pnlSettings.Location = new System.Drawing.Point(2, 57);
this.pnlSettings.Name = "pnlSettings";
this.pnlSettings.Size = new System.Drawing.Size(807, 185);
this.pnlSettings.TabIndex = 103;
this.pnlSettings.Visible = false;
// 
// lnkOpenLogLocation
// 
this.lnkOpenLogLocation.ActiveLinkColor = System.Drawing.Color.White;
this.lnkOpenLogLocation.Cursor = System.Windows.Forms.Cursors.Hand;
this.lnkOpenLogLocation.ForeColor = System.Drawing.Color.White;
this.lnkOpenLogLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.lnkOpenLogLocation.LinkColor = System.Drawing.Color.White;
this.lnkOpenLogLocation.Location = new System.Drawing.Point(667, 162);
this.lnkOpenLogLocation.Name = "lnkOpenLogLocation";
this.lnkOpenLogLocation.Size = new System.Drawing.Size(137, 19);
this.lnkOpenLogLocation.TabIndex = 97;
this.lnkOpenLogLocation.TabStop = true;
this.lnkOpenLogLocation.Text = "Open Log Location";
this.lnkOpenLogLocation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.lnkOpenLogLocation.VisitedLinkColor = System.Drawing.Color.White;
this.lnkOpenLogLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpenLogLocation_LinkClicked);
// 
// label14
// 
this.label14.BackColor = System.Drawing.Color.FromArgb(80, 60, 51);
this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.label14.Location = new System.Drawing.Point(666, 20);
this.label14.Name = "label14";
this.label14.Size = new System.Drawing.Size(1, 165);
this.label14.TabIndex = 96;
// 
// label13
// 
this.label13.BackColor = System.Drawing.Color.FromArgb(15, 12, 10);
this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.label13.Location = new System.Drawing.Point(665, 20);
this.label13.Name = "label13";
this.label13.Size = new System.Drawing.Size(1, 165);
this.label13.TabIndex = 95;
// 
// btnSave
// 
this.btnSave.BorderColor = System.Drawing.Color.FromArgb(61, 154, 204);
this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
this.btnSave.DisabledColor = System.Drawing.Color.FromArgb(222, 237, 244);
this.btnSave.DownColor = System.Drawing.Color.FromArgb(222, 237, 244);
this.btnSave.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
this.btnSave.ForeColor = System.Drawing.Color.Black;
this.btnSave.HoverColor = System.Drawing.Color.FromArgb(222, 237, 244);
this.btnSave.Location = new System.Drawing.Point(688, 71);
this.btnSave.Name = "btnSave";
this.btnSave.NormalColor = System.Drawing.Color.FromArgb(222, 237, 244);
this.btnSave.Size = new System.Drawing.Size(100, 26);
this.btnSave.TabIndex = 89;
this.btnSave.Text = "Save";
this.btnSave.UseCompatibleTextRendering = true;
        }
    }
}
