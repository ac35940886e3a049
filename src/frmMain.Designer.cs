namespace ScreenRecorder
{
        using System;
        using System.Windows.Forms;
        using NAudio.Wave;
        using System.Media;
        using System.Drawing;
        using System.Drawing.Imaging;
        using DirectShowLib;
        using System.Management;
        using System.IO.Compression;
        using System.Diagnostics.CodeAnalysis;
        using System.Security.Principal;
        public partial class frmMain : Form
	{
private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
 this.btnPresetResolution.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnPresetResolution.NormalImage = global::ScreenRecorder.Properties.Resources.drop_arrow;
			this.btnPresetResolution.ResizableButton = false;
			this.btnPresetResolution.RightDisabledImage = null;
			this.btnPresetResolution.RightDownImage = null;
			this.btnPresetResolution.RightHoverImage = null;
			this.btnPresetResolution.RightNormalImage = null;
			this.btnPresetResolution.Size = new System.Drawing.Size(12, 12);
			this.btnPresetResolution.TabIndex = 87;
			this.btnPresetResolution.TextHeight = 0F;
			this.btnPresetResolution.TextLeft = 0F;
			this.btnPresetResolution.TextTop = 0F;
			this.btnPresetResolution.TextWidth = 0F;
			this.btnPresetResolution.ThreePartImage = false;
			this.btnPresetResolution.UseColorTransition = false;
			this.btnPresetResolution.UseCompatibleTextRendering = true;
			this.btnPresetResolution.UseDefaultAppearance = false;
			this.btnPresetResolution.UseTextHeight = false;
			this.btnPresetResolution.UseTextLeft = false;
			this.btnPresetResolution.UseTextTop = false;
			this.btnPresetResolution.UseTextWidth = false;
			this.btnPresetResolution.UseVisualStyleBackColor = true;
			this.btnPresetResolution.WrapText = false;
			this.btnPresetResolution.Click += new System.EventHandler(this.btnPresetResolution_Click);
			//
			// tmrRegister
			//
			this.tmrRegister.Tick += new System.EventHandler(this.tmrRegister_Tick);
			//
			// tmrFfmpeg
			//
			this.tmrFfmpeg.Interval = 1000;
			this.tmrFfmpeg.Tick += new System.EventHandler(this.tmrFfmpeg_Tick);
			//
			// tmrUpdate
			//
			this.tmrUpdate.Interval = 1000;
			this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
			//
			// tmrMessage
			//
			this.tmrMessage.Interval = 60000;
			this.tmrMessage.Tick += new System.EventHandler(this.tmrMessage_Tick);
			//
			// mnuOptionsContextMenu
			//
			this.mnuOptionsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				     this.mnuSettings,
				     this.mnuCheckForUpdate,
				     this.mnuRegister,
				     this.toolStripSeparator2,
				     this.mnuWebsite,
				     this.mnuHelp,
				     this.mnuAbout});
			this.mnuOptionsContextMenu.Name = "contextMenuStrip1";
			this.mnuOptionsContextMenu.ShowImageMargin = false;
			this.mnuOptionsContextMenu.Size = new System.Drawing.Size(144, 142);
			//
			// mnuSettings
			//
			this.mnuSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuSettings.Name = "mnuSettings";
			this.mnuSettings.Size = new System.Drawing.Size(143, 22);
			this.mnuSettings.Text = "Options";
			this.mnuSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mnuSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
			//
			// mnuCheckForUpdate
			//
			this.mnuCheckForUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuCheckForUpdate.Name = "mnuCheckForUpdate";
			this.mnuCheckForUpdate.Size = new System.Drawing.Size(143, 22);
			this.mnuCheckForUpdate.Text = "Check For Update";
			this.mnuCheckForUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.mnuCheckForUpdate.Click += new System.EventHandler(this.mnuCheckForUpdate_Click);
			//
			// mnuRegister
			//
			this.mnuRegister.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuRegister.Name = "mnuRegister";
			this.mnuRegister.Size = new System.Drawing.Size(143, 22);
			this.mnuRegister.Text = "Register";
			this.mnuRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.mnuRegister.Click += new System.EventHandler(this.mnuRegister_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(140, 6);
			//
			// mnuWebsite
			//
			this.mnuWebsite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuWebsite.Name = "mnuWebsite";
			this.mnuWebsite.Size = new System.Drawing.Size(143, 22);
			this.mnuWebsite.Text = "Website";
			this.mnuWebsite.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.mnuWebsite.Click += new System.EventHandler(this.mnuWebsite_Click);
			//
			// mnuHelp
			//
			this.mnuHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(143, 22);
			this.mnuHelp.Text = "Help";
			this.mnuHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.mnuHelp.Visible= false;
			this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
			//
			// mnuAbout
			//
			this.mnuAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Size = new System.Drawing.Size(143, 22);
			this.mnuAbout.Text = "About";
			this.mnuAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			//
			// tmrHide
			//
			this.tmrHide.Tick += new System.EventHandler(this.tmrHide_Tick);
			//
			// tmrinitprocess
			//
			this.tmrinitprocess.Tick += new System.EventHandler(this.tmrinitprocess_Tick);
			//
			// mnuLanguage
			//
			this.mnuLanguage.ImageScalingSize = new System.Drawing.Size(22, 14);
			this.mnuLanguage.Name = "contextMenuStrip1";
			this.mnuLanguage.Size = new System.Drawing.Size(61, 4);
			//
			// mnuWebcam
			//
			this.mnuWebcam.Name = "mnuMic";
			this.mnuWebcam.ShowImageMargin = false;
			this.mnuWebcam.Size = new System.Drawing.Size(36, 4);
			//
			// pnlScreenshots
			//
			this.pnlScreenshots.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
			this.pnlScreenshots.Controls.Add(this.label31);
			this.pnlScreenshots.Controls.Add(this.btnCaptureScrolling);
			this.pnlScreenshots.Controls.Add(this.lblOpenFile);
			this.pnlScreenshots.Controls.Add(this.pictureBox4);
			this.pnlScreenshots.Controls.Add(this.btnOpenFolder);
			this.pnlScreenshots.Controls.Add(this.chkOpenFile);
			this.pnlScreenshots.Controls.Add(this.pictureBox3);
			this.pnlScreenshots.Controls.Add(this.label34);
			this.pnlScreenshots.Controls.Add(this.lblSelectRectangular);
			this.pnlScreenshots.Controls.Add(this.label32);
			this.pnlScreenshots.Controls.Add(this.label27);
			this.pnlScreenshots.Controls.Add(this.label28);
			this.pnlScreenshots.Controls.Add(this.lblActiveWindow);
			this.pnlScreenshots.Controls.Add(this.lblSelectWindow);
			this.pnlScreenshots.Controls.Add(this.label25);
			this.pnlScreenshots.Controls.Add(this.label26);
			this.pnlScreenshots.Controls.Add(this.label24);
			this.pnlScreenshots.Controls.Add(this.label23);
			this.pnlScreenshots.Controls.Add(this.label22);
			this.pnlScreenshots.Controls.Add(this.lblWithoutTaskbar);
			this.pnlScreenshots.Controls.Add(this.lblScreenshotFull);
			this.pnlScreenshots.Controls.Add(this.panel5);
			this.pnlScreenshots.Controls.Add(this.panel4);
			this.pnlScreenshots.Controls.Add(this.label17);
			this.pnlScreenshots.Controls.Add(this.btnSelectRect);
			this.pnlScreenshots.Controls.Add(this.btnActiveWindow);
			this.pnlScreenshots.Controls.Add(this.btnWindow);
			this.pnlScreenshots.Controls.Add(this.btnFullScreenNoTaskbar);
			this.pnlScreenshots.Controls.Add(this.btnFullscreen);
			this.pnlScreenshots.Location = new System.Drawing.Point(2, 57);
			this.pnlScreenshots.Name = "pnlScreenshots";
			this.pnlScreenshots.Size = new System.Drawing.Size(807, 194);
			this.pnlScreenshots.TabIndex = 106;
			//
			// label31
			//
			this.label31.BackColor = System.Drawing.Color.FromArgb(80, 60, 51);
			this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label31.Location = new System.Drawing.Point(658, 20);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(1, 145);
			this.label31.TabIndex = 114;
			//
			// btnCaptureScrolling
			//
			this.btnCaptureScrolling.Location = new System.Drawing.Point(685, 147);
			this.btnCaptureScrolling.Name = "btnCaptureScrolling";
			this.btnCaptureScrolling.Size = new System.Drawing.Size(75, 23);
			this.btnCaptureScrolling.TabIndex = 122;
			this.btnCaptureScrolling.Text = "button1";
			this.btnCaptureScrolling.UseVisualStyleBackColor = true;
			this.btnCaptureScrolling.Visible = false;
			this.btnCaptureScrolling.Click += new System.EventHandler(this.btnCaptureScrolling_Click);
			//
			// lblOpenFile
			//
			this.lblOpenFile.BackColor = System.Drawing.Color.Transparent;
			this.lblOpenFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblOpenFile.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.lblOpenFile.Location = new System.Drawing.Point(681, 49);
			this.lblOpenFile.Margin = new System.Windows.Forms.Padding(0);
			this.lblOpenFile.Name = "lblOpenFile";
			this.lblOpenFile.Size = new System.Drawing.Size(113, 46);
			this.lblOpenFile.TabIndex = 121;
			this.lblOpenFile.Text = "Open Screenshot after capture";
			this.lblOpenFile.Click += new System.EventHandler(this.lblOpenFile_Click);
			//
			// pictureBox4
			//
			this.pictureBox4.Controls.Add(this.lblMisc);
			this.pictureBox4.Location = new System.Drawing.Point(658, 10);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(144, 22);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 120;
			this.pictureBox4.TabStop = false;
			//
			// lblMisc
			//
			this.lblMisc.BackColor = System.Drawing.Color.Transparent;
			this.lblMisc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblMisc.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
			this.lblMisc.Location = new System.Drawing.Point(0, 3);
			this.lblMisc.Name = "lblMisc";
			this.lblMisc.Size = new System.Drawing.Size(144, 15);
			this.lblMisc.TabIndex = 66;
			this.lblMisc.Text = "Misc";
			this.lblMisc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// btnOpenFolder
			//
			this.btnOpenFolder.BackColor = System.Drawing.Color.FromArgb(29, 37, 45);
			this.btnOpenFolder.ControlId = 0;
			this.btnOpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOpenFolder.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnOpenFolder.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnOpenFolder.DisabledFont = null;
			this.btnOpenFolder.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnOpenFolder.DisabledImage = null;
			this.btnOpenFolder.DownBackColor = System.Drawing.Color.Empty;
			this.btnOpenFolder.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnOpenFolder.DownFont = null;
			this.btnOpenFolder.DownForecolor = System.Drawing.Color.Empty;
			this.btnOpenFolder.DownImage = null;
			this.btnOpenFolder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.btnOpenFolder.ForeColor = System.Drawing.Color.White;
			this.btnOpenFolder.HoverBackColor = System.Drawing.Color.Empty;
			this.btnOpenFolder.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnOpenFolder.HoverFont = null;
			this.btnOpenFolder.HoverForecolor = System.Drawing.Color.Empty;
			this.btnOpenFolder.HoverImage = global::ScreenRecorder.Properties.Resources.btn_folder_h;
			this.btnOpenFolder.LeftDisabledImage = null;
			this.btnOpenFolder.LeftDownImage = null;
			this.btnOpenFolder.LeftHoverImage = null;
			this.btnOpenFolder.LeftNormalImage = null;
			this.btnOpenFolder.Location = new System.Drawing.Point(666, 101);
			this.btnOpenFolder.Name = "btnOpenFolder";
			this.btnOpenFolder.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnOpenFolder.NormalImage = global::ScreenRecorder.Properties.Resources.btn_folder_n;
			this.btnOpenFolder.ResizableButton = false;
			this.btnOpenFolder.RightDisabledImage = null;
			this.btnOpenFolder.RightDownImage = null;
			this.btnOpenFolder.RightHoverImage = null;
			this.btnOpenFolder.RightNormalImage = null;
			this.btnOpenFolder.Size = new System.Drawing.Size(132, 28);
			this.btnOpenFolder.TabIndex = 119;
			this.btnOpenFolder.Text = "Open Folder";
			this.btnOpenFolder.TextHeight = 0F;
			this.btnOpenFolder.TextLeft = 0F;
			this.btnOpenFolder.TextTop = 59F;
			this.btnOpenFolder.TextWidth = 0F;
			this.btnOpenFolder.ThreePartImage = false;
			this.btnOpenFolder.UseColorTransition = false;
			this.btnOpenFolder.UseCompatibleTextRendering = true;
			this.btnOpenFolder.UseDefaultAppearance = false;
			this.btnOpenFolder.UseTextHeight = false;
			this.btnOpenFolder.UseTextLeft = false;
			this.btnOpenFolder.UseTextTop = false;
			this.btnOpenFolder.UseTextWidth = false;
			this.btnOpenFolder.UseVisualStyleBackColor = false;
			this.btnOpenFolder.WrapText = false;
			this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
			//
			// chkOpenFile
			//
			this.chkOpenFile.AutoSize = true;
			this.chkOpenFile.ForeColor = System.Drawing.Color.White;
			this.chkOpenFile.Location = new System.Drawing.Point(666, 51);
			this.chkOpenFile.Name = "chkOpenFile";
			this.chkOpenFile.Size = new System.Drawing.Size(15, 14);
			this.chkOpenFile.TabIndex = 118;
			this.chkOpenFile.UseVisualStyleBackColor = true;
			this.chkOpenFile.CheckedChanged += new System.EventHandler(this.chkOpenFile_CheckedChanged);
			//
			// pictureBox3
			//
			this.pictureBox3.Controls.Add(this.lblCaptureCustom);
			this.pictureBox3.Location = new System.Drawing.Point(500, 10);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(157, 22);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 117;
			this.pictureBox3.TabStop = false;
			//
			// lblCaptureCustom
			//
			this.lblCaptureCustom.BackColor = System.Drawing.Color.Transparent;
			this.lblCaptureCustom.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblCaptureCustom.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
			this.lblCaptureCustom.Location = new System.Drawing.Point(0, 3);
			this.lblCaptureCustom.Name = "lblCaptureCustom";
			this.lblCaptureCustom.Size = new System.Drawing.Size(157, 15);
			this.lblCaptureCustom.TabIndex = 66;
			this.lblCaptureCustom.Text = "Capture Custom";
			this.lblCaptureCustom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label34
			//
			this.label34.BackColor = System.Drawing.Color.Transparent;
			this.label34.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label34.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.label34.Location = new System.Drawing.Point(533, 156);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(94, 15);
			this.label34.TabIndex = 116;
			this.label34.Text = "Ctrl+PrtSc";
			this.label34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblSelectRectangular
			//
			this.lblSelectRectangular.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectRectangular.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblSelectRectangular.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.lblSelectRectangular.Location = new System.Drawing.Point(501, 50);
			this.lblSelectRectangular.Name = "lblSelectRectangular";
			this.lblSelectRectangular.Size = new System.Drawing.Size(153, 15);
			this.lblSelectRectangular.TabIndex = 115;
			this.lblSelectRectangular.Text = "Select Rectangular";
			this.lblSelectRectangular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label32
			//
			this.label32.BackColor = System.Drawing.Color.FromArgb(15, 12, 10);
			this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label32.Location = new System.Drawing.Point(657, 20);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(1, 145);
			this.label32.TabIndex = 113;
			//
			// label27
			//
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label27.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.label27.Location = new System.Drawing.Point(269, 156);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(94, 15);
			this.label27.TabIndex = 112;
			this.label27.Text = "Shift+PrtSc";
			this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label28
			//
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label28.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.label28.Location = new System.Drawing.Point(384, 156);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(94, 15);
			this.label28.TabIndex = 111;
			this.label28.Text = "Alt+PrtSc";
			this.label28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblActiveWindow
			//
			this.lblActiveWindow.BackColor = System.Drawing.Color.Transparent;
			this.lblActiveWindow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblActiveWindow.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.lblActiveWindow.Location = new System.Drawing.Point(384, 50);
			this.lblActiveWindow.Name = "lblActiveWindow";
			this.lblActiveWindow.Size = new System.Drawing.Size(99, 15);
			this.lblActiveWindow.TabIndex = 110;
			this.lblActiveWindow.Text = "Active Window";
			this.lblActiveWindow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblSelectWindow
			//
			this.lblSelectWindow.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectWindow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblSelectWindow.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.lblSelectWindow.Location = new System.Drawing.Point(253, 50);
			this.lblSelectWindow.Name = "lblSelectWindow";
			this.lblSelectWindow.Size = new System.Drawing.Size(122, 15);
			this.lblSelectWindow.TabIndex = 109;
			this.lblSelectWindow.Text = "Select Window";
			this.lblSelectWindow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label25
			//
			this.label25.BackColor = System.Drawing.Color.FromArgb(80, 60, 51);
			this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label25.Location = new System.Drawing.Point(498, 20);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(1, 145);
			this.label25.TabIndex = 108;
			//
			// label26
			//
			this.label26.BackColor = System.Drawing.Color.FromArgb(15, 12, 10);
			this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label26.Location = new System.Drawing.Point(497, 20);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(1, 145);
			this.label26.TabIndex = 107;
			//
			// label24
			//
			this.label24.BackColor = System.Drawing.Color.FromArgb(80, 60, 51);
			this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label24.Location = new System.Drawing.Point(247, 20);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(1, 145);
			this.label24.TabIndex = 106;
			//
			// label23
			//
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label23.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.label23.Location = new System.Drawing.Point(129, 156);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(94, 15);
			this.label23.TabIndex = 105;
			this.label23.Text = "Ctrl+Alt+PrtSc";
			this.label23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label22
			//
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.label22.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.label22.Location = new System.Drawing.Point(14, 156);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(94, 15);
			this.label22.TabIndex = 104;
			this.label22.Text = "PrtSc";
			this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblWithoutTaskbar
			//
			this.lblWithoutTaskbar.BackColor = System.Drawing.Color.Transparent;
			this.lblWithoutTaskbar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblWithoutTaskbar.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.lblWithoutTaskbar.Location = new System.Drawing.Point(120, 50);
			this.lblWithoutTaskbar.Name = "lblWithoutTaskbar";
			this.lblWithoutTaskbar.Size = new System.Drawing.Size(120, 15);
			this.lblWithoutTaskbar.TabIndex = 103;
			this.lblWithoutTaskbar.Text = "Without Taskbar";
			this.lblWithoutTaskbar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblScreenshotFull
			//
			this.lblScreenshotFull.BackColor = System.Drawing.Color.Transparent;
			this.lblScreenshotFull.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblScreenshotFull.ForeColor = System.Drawing.Color.FromArgb(208, 208, 208);
			this.lblScreenshotFull.Location = new System.Drawing.Point(7, 50);
			this.lblScreenshotFull.Name = "lblScreenshotFull";
			this.lblScreenshotFull.Size = new System.Drawing.Size(108, 15);
			this.lblScreenshotFull.TabIndex = 102;
			this.lblScreenshotFull.Text = "Full Screen";
			this.lblScreenshotFull.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// panel5
			//
			this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel5.Controls.Add(this.lblCaptureWindow);
			this.panel5.Location = new System.Drawing.Point(248, 10);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(250, 22);
			this.panel5.TabIndex = 100;
			//
			// lblCaptureWindow
			//
			this.lblCaptureWindow.BackColor = System.Drawing.Color.Transparent;
			this.lblCaptureWindow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblCaptureWindow.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
			this.lblCaptureWindow.Location = new System.Drawing.Point(0, 3);
			this.lblCaptureWindow.Name = "lblCaptureWindow";
			this.lblCaptureWindow.Size = new System.Drawing.Size(250, 15);
			this.lblCaptureWindow.TabIndex = 56;
			this.lblCaptureWindow.Text = "Capture Window";
			this.lblCaptureWindow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// panel4
			//
			this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel4.Controls.Add(this.lblCaptureFullScreen);
			this.panel4.Location = new System.Drawing.Point(3, 10);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(243, 22);
			this.panel4.TabIndex = 99;
			//
			// lblCaptureFullScreen
			//
			this.lblCaptureFullScreen.BackColor = System.Drawing.Color.Transparent;
			this.lblCaptureFullScreen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblCaptureFullScreen.ForeColor = System.Drawing.Color.FromArgb(185, 153, 136);
			this.lblCaptureFullScreen.Location = new System.Drawing.Point(0, 3);
			this.lblCaptureFullScreen.Name = "lblCaptureFullScreen";
			this.lblCaptureFullScreen.Size = new System.Drawing.Size(243, 15);
			this.lblCaptureFullScreen.TabIndex = 56;
			this.lblCaptureFullScreen.Text = "Capture Full Screen";
			this.lblCaptureFullScreen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label17
			//
			this.label17.BackColor = System.Drawing.Color.FromArgb(15, 12, 10);
			this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label17.Location = new System.Drawing.Point(246, 20);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 145);
			this.label17.TabIndex = 98;
			//
			// btnSelectRect
			//
			this.btnSelectRect.ControlId = 0;
			this.btnSelectRect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSelectRect.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnSelectRect.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnSelectRect.DisabledFont = null;
			this.btnSelectRect.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnSelectRect.DisabledImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_disable;
			this.btnSelectRect.DownBackColor = System.Drawing.Color.Empty;
			this.btnSelectRect.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnSelectRect.DownFont = null;
			this.btnSelectRect.DownForecolor = System.Drawing.Color.Empty;
			this.btnSelectRect.DownImage = null;
			this.btnSelectRect.HoverBackColor = System.Drawing.Color.Empty;
			this.btnSelectRect.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnSelectRect.HoverFont = null;
			this.btnSelectRect.HoverForecolor = System.Drawing.Color.Empty;
			this.btnSelectRect.HoverImage = null;
			this.btnSelectRect.LeftDisabledImage = null;
			this.btnSelectRect.LeftDownImage = null;
			this.btnSelectRect.LeftHoverImage = null;
			this.btnSelectRect.LeftNormalImage = null;
			this.btnSelectRect.Location = new System.Drawing.Point(544, 76);
			this.btnSelectRect.Name = "btnSelectRect";
			this.btnSelectRect.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnSelectRect.NormalImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_enable;
			this.btnSelectRect.ResizableButton = false;
			this.btnSelectRect.RightDisabledImage = null;
			this.btnSelectRect.RightDownImage = null;
			this.btnSelectRect.RightHoverImage = null;
			this.btnSelectRect.RightNormalImage = null;
			this.btnSelectRect.Size = new System.Drawing.Size(64, 64);
			this.btnSelectRect.TabIndex = 76;
			this.btnSelectRect.TextHeight = 0F;
			this.btnSelectRect.TextLeft = 0F;
			this.btnSelectRect.TextTop = 0F;
			this.btnSelectRect.TextWidth = 0F;
			this.btnSelectRect.ThreePartImage = false;
			this.btnSelectRect.UseColorTransition = false;
			this.btnSelectRect.UseCompatibleTextRendering = true;
			this.btnSelectRect.UseDefaultAppearance = false;
			this.btnSelectRect.UseTextHeight = false;
			this.btnSelectRect.UseTextLeft = false;
			this.btnSelectRect.UseTextTop = false;
			this.btnSelectRect.UseTextWidth = false;
			this.btnSelectRect.UseVisualStyleBackColor = true;
			this.btnSelectRect.WrapText = false;
			this.btnSelectRect.Click += new System.EventHandler(this.btnSelectRect_Click);
			//
			// btnActiveWindow
			//
			this.btnActiveWindow.ControlId = 0;
			this.btnActiveWindow.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnActiveWindow.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnActiveWindow.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnActiveWindow.DisabledFont = null;
			this.btnActiveWindow.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnActiveWindow.DisabledImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_disable;
			this.btnActiveWindow.DownBackColor = System.Drawing.Color.Empty;
			this.btnActiveWindow.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnActiveWindow.DownFont = null;
			this.btnActiveWindow.DownForecolor = System.Drawing.Color.Empty;
			this.btnActiveWindow.DownImage = null;
			this.btnActiveWindow.HoverBackColor = System.Drawing.Color.Empty;
			this.btnActiveWindow.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnActiveWindow.HoverFont = null;
			this.btnActiveWindow.HoverForecolor = System.Drawing.Color.Empty;
			this.btnActiveWindow.HoverImage = null;
			this.btnActiveWindow.LeftDisabledImage = null;
			this.btnActiveWindow.LeftDownImage = null;
			this.btnActiveWindow.LeftHoverImage = null;
			this.btnActiveWindow.LeftNormalImage = null;
			this.btnActiveWindow.Location = new System.Drawing.Point(397, 76);
			this.btnActiveWindow.Name = "btnActiveWindow";
			this.btnActiveWindow.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnActiveWindow.NormalImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_enable;
			this.btnActiveWindow.ResizableButton = false;
			this.btnActiveWindow.RightDisabledImage = null;
			this.btnActiveWindow.RightDownImage = null;
			this.btnActiveWindow.RightHoverImage = null;
			this.btnActiveWindow.RightNormalImage = null;
			this.btnActiveWindow.Size = new System.Drawing.Size(64, 64);
			this.btnActiveWindow.TabIndex = 75;
			this.btnActiveWindow.TextHeight = 0F;
			this.btnActiveWindow.TextLeft = 0F;
			this.btnActiveWindow.TextTop = 0F;
			this.btnActiveWindow.TextWidth = 0F;
			this.btnActiveWindow.ThreePartImage = false;
			this.btnActiveWindow.UseColorTransition = false;
			this.btnActiveWindow.UseCompatibleTextRendering = true;
			this.btnActiveWindow.UseDefaultAppearance = false;
			this.btnActiveWindow.UseTextHeight = false;
			this.btnActiveWindow.UseTextLeft = false;
			this.btnActiveWindow.UseTextTop = false;
			this.btnActiveWindow.UseTextWidth = false;
			this.btnActiveWindow.UseVisualStyleBackColor = true;
			this.btnActiveWindow.WrapText = false;
			this.btnActiveWindow.Click += new System.EventHandler(this.btnActiveWindow_Click);
			//
			// btnWindow
			//
			this.btnWindow.ControlId = 0;
			this.btnWindow.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWindow.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnWindow.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnWindow.DisabledFont = null;
			this.btnWindow.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnWindow.DisabledImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_disable;
			this.btnWindow.DownBackColor = System.Drawing.Color.Empty;
			this.btnWindow.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnWindow.DownFont = null;
			this.btnWindow.DownForecolor = System.Drawing.Color.Empty;
			this.btnWindow.DownImage = null;
			this.btnWindow.HoverBackColor = System.Drawing.Color.Empty;
			this.btnWindow.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnWindow.HoverFont = null;
			this.btnWindow.HoverForecolor = System.Drawing.Color.Empty;
			this.btnWindow.HoverImage = null;
			this.btnWindow.LeftDisabledImage = null;
			this.btnWindow.LeftDownImage = null;
			this.btnWindow.LeftHoverImage = null;
			this.btnWindow.LeftNormalImage = null;
			this.btnWindow.Location = new System.Drawing.Point(279, 76);
			this.btnWindow.Name = "btnWindow";
			this.btnWindow.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnWindow.NormalImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_enable;
			this.btnWindow.ResizableButton = false;
			this.btnWindow.RightDisabledImage = null;
			this.btnWindow.RightDownImage = null;
			this.btnWindow.RightHoverImage = null;
			this.btnWindow.RightNormalImage = null;
			this.btnWindow.Size = new System.Drawing.Size(64, 64);
			this.btnWindow.TabIndex = 74;
			this.btnWindow.TextHeight = 0F;
			this.btnWindow.TextLeft = 0F;
			this.btnWindow.TextTop = 0F;
			this.btnWindow.TextWidth = 0F;
			this.btnWindow.ThreePartImage = false;
			this.btnWindow.UseColorTransition = false;
			this.btnWindow.UseCompatibleTextRendering = true;
			this.btnWindow.UseDefaultAppearance = false;
			this.btnWindow.UseTextHeight = false;
			this.btnWindow.UseTextLeft = false;
			this.btnWindow.UseTextTop = false;
			this.btnWindow.UseTextWidth = false;
			this.btnWindow.UseVisualStyleBackColor = true;
			this.btnWindow.WrapText = false;
			this.btnWindow.Click += new System.EventHandler(this.btnWindow_Click);
			//
			// btnFullScreenNoTaskbar
			//
			this.btnFullScreenNoTaskbar.ControlId = 0;
			this.btnFullScreenNoTaskbar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFullScreenNoTaskbar.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnFullScreenNoTaskbar.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullScreenNoTaskbar.DisabledFont = null;
			this.btnFullScreenNoTaskbar.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnFullScreenNoTaskbar.DisabledImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_disable;
			this.btnFullScreenNoTaskbar.DownBackColor = System.Drawing.Color.Empty;
			this.btnFullScreenNoTaskbar.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullScreenNoTaskbar.DownFont = null;
			this.btnFullScreenNoTaskbar.DownForecolor = System.Drawing.Color.Empty;
			this.btnFullScreenNoTaskbar.DownImage = null;
			this.btnFullScreenNoTaskbar.HoverBackColor = System.Drawing.Color.Empty;
			this.btnFullScreenNoTaskbar.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullScreenNoTaskbar.HoverFont = null;
			this.btnFullScreenNoTaskbar.HoverForecolor = System.Drawing.Color.Empty;
			this.btnFullScreenNoTaskbar.HoverImage = null;
			this.btnFullScreenNoTaskbar.LeftDisabledImage = null;
			this.btnFullScreenNoTaskbar.LeftDownImage = null;
			this.btnFullScreenNoTaskbar.LeftHoverImage = null;
			this.btnFullScreenNoTaskbar.LeftNormalImage = null;
			this.btnFullScreenNoTaskbar.Location = new System.Drawing.Point(143, 76);
			this.btnFullScreenNoTaskbar.Name = "btnFullScreenNoTaskbar";
			this.btnFullScreenNoTaskbar.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullScreenNoTaskbar.NormalImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_enable;
			this.btnFullScreenNoTaskbar.ResizableButton = false;
			this.btnFullScreenNoTaskbar.RightDisabledImage = null;
			this.btnFullScreenNoTaskbar.RightDownImage = null;
			this.btnFullScreenNoTaskbar.RightHoverImage = null;
			this.btnFullScreenNoTaskbar.RightNormalImage = null;
			this.btnFullScreenNoTaskbar.Size = new System.Drawing.Size(64, 64);
			this.btnFullScreenNoTaskbar.TabIndex = 73;
			this.btnFullScreenNoTaskbar.TextHeight = 0F;
			this.btnFullScreenNoTaskbar.TextLeft = 0F;
			this.btnFullScreenNoTaskbar.TextTop = 0F;
			this.btnFullScreenNoTaskbar.TextWidth = 0F;
			this.btnFullScreenNoTaskbar.ThreePartImage = false;
			this.btnFullScreenNoTaskbar.UseColorTransition = false;
			this.btnFullScreenNoTaskbar.UseCompatibleTextRendering = true;
			this.btnFullScreenNoTaskbar.UseDefaultAppearance = false;
			this.btnFullScreenNoTaskbar.UseTextHeight = false;
			this.btnFullScreenNoTaskbar.UseTextLeft = false;
			this.btnFullScreenNoTaskbar.UseTextTop = false;
			this.btnFullScreenNoTaskbar.UseTextWidth = false;
			this.btnFullScreenNoTaskbar.UseVisualStyleBackColor = true;
			this.btnFullScreenNoTaskbar.WrapText = false;
			this.btnFullScreenNoTaskbar.Click += new System.EventHandler(this.btnFullScreenNoTaskbar_Click);
			//
			// btnFullscreen
			//
			this.btnFullscreen.ControlId = 0;
			this.btnFullscreen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFullscreen.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnFullscreen.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullscreen.DisabledFont = null;
			this.btnFullscreen.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnFullscreen.DisabledImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_disable;
			this.btnFullscreen.DownBackColor = System.Drawing.Color.Empty;
			this.btnFullscreen.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullscreen.DownFont = null;
			this.btnFullscreen.DownForecolor = System.Drawing.Color.Empty;
			this.btnFullscreen.DownImage = null;
			this.btnFullscreen.HoverBackColor = System.Drawing.Color.Empty;
			this.btnFullscreen.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullscreen.HoverFont = null;
			this.btnFullscreen.HoverForecolor = System.Drawing.Color.Empty;
			this.btnFullscreen.HoverImage = null;
			this.btnFullscreen.LeftDisabledImage = null;
			this.btnFullscreen.LeftDownImage = null;
			this.btnFullscreen.LeftHoverImage = null;
			this.btnFullscreen.LeftNormalImage = null;
			this.btnFullscreen.Location = new System.Drawing.Point(29, 76);
			this.btnFullscreen.Name = "btnFullscreen";
			this.btnFullscreen.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFullscreen.NormalImage = global::ScreenRecorder.Properties.Resources.capture_icon_bg_enable;
			this.btnFullscreen.ResizableButton = false;
			this.btnFullscreen.RightDisabledImage = null;
			this.btnFullscreen.RightDownImage = null;
			this.btnFullscreen.RightHoverImage = null;
			this.btnFullscreen.RightNormalImage = null;
			this.btnFullscreen.Size = new System.Drawing.Size(64, 64);
			this.btnFullscreen.TabIndex = 72;
			this.btnFullscreen.TextHeight = 0F;
			this.btnFullscreen.TextLeft = 0F;
			this.btnFullscreen.TextTop = 0F;
			this.btnFullscreen.TextWidth = 0F;
			this.btnFullscreen.ThreePartImage = false;
			this.btnFullscreen.UseColorTransition = false;
			this.btnFullscreen.UseCompatibleTextRendering = true;
			this.btnFullscreen.UseDefaultAppearance = false;
			this.btnFullscreen.UseTextHeight = false;
			this.btnFullscreen.UseTextLeft = false;
			this.btnFullscreen.UseTextTop = false;
			this.btnFullscreen.UseTextWidth = false;
			this.btnFullscreen.UseVisualStyleBackColor = true;
			this.btnFullscreen.WrapText = false;
			this.btnFullscreen.Click += new System.EventHandler(this.btnFullscreen_Click);
			//
			// tmrscrollingwindow
			//
			this.tmrscrollingwindow.Interval = 1000;
			this.tmrscrollingwindow.Tick += new System.EventHandler(this.tmrscrollingwindow_Tick);
			//
			// btnFlag
			//
			this.btnFlag.BackColor = System.Drawing.Color.FromArgb(26, 20, 17);
			this.btnFlag.ControlId = 0;
			this.btnFlag.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFlag.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnFlag.DisabledBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFlag.DisabledFont = null;
			this.btnFlag.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnFlag.DisabledImage = null;
			this.btnFlag.DownBackColor = System.Drawing.Color.Empty;
			this.btnFlag.DownBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFlag.DownFont = null;
			this.btnFlag.DownForecolor = System.Drawing.Color.Empty;
			this.btnFlag.DownImage = null;
			this.btnFlag.HoverBackColor = System.Drawing.Color.Empty;
			this.btnFlag.HoverBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFlag.HoverFont = null;
			this.btnFlag.HoverForecolor = System.Drawing.Color.Empty;
			this.btnFlag.HoverImage = null;
			this.btnFlag.LeftDisabledImage = null;
			this.btnFlag.LeftDownImage = null;
			this.btnFlag.LeftHoverImage = null;
			this.btnFlag.LeftNormalImage = null;
			this.btnFlag.Location = new System.Drawing.Point(705, 6);
			this.btnFlag.Name = "btnFlag";
			this.btnFlag.NormalBorderSettings = new BorderSettings() { BottomBorderColor = Color.Empty, BottomBorderWidth = 0, LeftBorderColor = Color.Empty, LeftBorderWidth = 0, RightBorderColor = Color.Empty, RightBorderWidth = 0, TopBorderColor = Color.Empty, TopBorderWidth = 0 };
			this.btnFlag.NormalImage = null;
			this.btnFlag.ResizableButton = false;
			this.btnFlag.RightDisabledImage = null;
			this.btnFlag.RightDownImage = null;
			this.btnFlag.RightHoverImage = null;
			this.btnFlag.RightNormalImage = null;
			this.btnFlag.Size = new System.Drawing.Size(44, 18);
			this.btnFlag.TabIndex = 105;
			this.btnFlag.TextHeight = 0F;
			this.btnFlag.TextLeft = 0F;
			this.btnFlag.TextTop = 0F;
			this.btnFlag.TextWidth = 0F;
			this.btnFlag.ThreePartImage = false;
			this.btnFlag.UseColorTransition = false;
			this.btnFlag.UseCompatibleTextRendering = true;
			this.btnFlag.UseDefaultAppearance = false;
			this.btnFlag.UseTextHeight = false;
			this.btnFlag.UseTextLeft = false;
			this.btnFlag.UseTextTop = false;
			this.btnFlag.UseTextWidth = false;
			this.btnFlag.UseVisualStyleBackColor = false;
			this.btnFlag.WrapText = false;
			this.btnFlag.Click += new System.EventHandler(this.btnFlag_Click);
			//
			// frmMain
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
			this.ClientSize = new System.Drawing.Size(812, 252);
			this.Controls.Add(this.pnlVideo);
			this.Controls.Add(this.pnlScreenshots);
			this.Controls.Add(this.pnlSettings);
			this.Controls.Add(this.btnFlag);
			this.Controls.Add(this.pnlTabs);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.lblBottom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblLeft);
			this.Controls.Add(this.lblRight);
			this.Controls.Add(this.comboBoxChannels);
			this.Controls.Add(this.comboBoxSampleRate);
			this.Controls.Add(this.groupBoxRecordingApi);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Screen Recorder";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).EndInit();
			this.panel1.ResumeLayout(false);
			this.pnlAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picActionHeading)).EndInit();
			this.picActionHeading.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.pnlRes.ResumeLayout(false);
			this.pnlRes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nTxtHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTxtWidth)).EndInit();
			this.pnlTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nTxtMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTxtSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTxtHr)).EndInit();
			this.pnlOtherSettings.ResumeLayout(false);
			this.pnlOtherSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picShortcut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
			this.pnlTabs.ResumeLayout(false);
			this.pnlSettings.ResumeLayout(false);
			this.pnlSettings.PerformLayout();
			this.pnlVideo.ResumeLayout(false);
			this.pnlMic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMicHeading)).EndInit();
			this.picMicHeading.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlWebcam)).EndInit();
			this.pnlWebcam.ResumeLayout(false);
			this.pnlStopAfter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picStopafter)).EndInit();
			this.picStopafter.ResumeLayout(false);
			this.pnlSelectAreaHeading.ResumeLayout(false);
			this.pnlSpeaker.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSpeakerHeading)).EndInit();
			this.picSpeakerHeading.ResumeLayout(false);
			this.mnuOptionsContextMenu.ResumeLayout(false);
			this.pnlScreenshots.ResumeLayout(false);
			this.pnlScreenshots.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.pictureBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.pictureBox3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
