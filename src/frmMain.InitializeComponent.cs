/*
 * Builds the main recorder window: it creates the controls, suspends layout, then sets their
 * positions, images and event handlers.
 */
using System;


using System.ComponentModel;


using System.Drawing;


using System.Windows.Forms;



using System.Threading;

using System.Net.Mail;




using System.Management;



using System.Media;

using System.Web;

using System.Security.Cryptography;



using Microsoft.Win32.TaskScheduler;





namespace ScreenRecorder

{
   public partial class frmMain : Form

    {

	   /// <summary>
	   /// All objects are created before any is configured, and the remaining setup runs in
	   /// InitializeComponentPart2, Part3 and Part4, in that order.
	   /// </summary>
	   private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ScreenRecorder.BorderSettings normalBorderSettings = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings2 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings3 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings2 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings2 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings4 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings5 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings3 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings3 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings6 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings7 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings4 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings4 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings8 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings9 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings5 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings5 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings10 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings11 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings6 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings6 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings12 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings13 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings7 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings7 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings14 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings downBorderSettings8 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings hoverBorderSettings8 = new ScreenRecorder.BorderSettings();
			TabButton3State.InnerButton tabFullScreencloseButton = new TabButton3State.InnerButton();
			ScreenRecorder.BorderSettings normalBorderSettings15 = new ScreenRecorder.BorderSettings();
			TabButton3State.InnerButton tabCustomcloseButton = new TabButton3State.InnerButton();
			ScreenRecorder.BorderSettings normalBorderSettings16 = new ScreenRecorder.BorderSettings();
			ScreenRecorder.BorderSettings normalBorderSettings17 = new ScreenRecorder.BorderSettings();
			this.groupBoxRecordingApi = new System.Windows.Forms.GroupBox();
			this.comboBoxChannels = new System.Windows.Forms.ComboBox();
			this.comboBoxSampleRate = new System.Windows.Forms.ComboBox();
			this.lblBottom = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblLeft = new System.Windows.Forms.Label();
			this.lblRight = new System.Windows.Forms.Label();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.btnPurchaseTop = new ScreenRecorder.Button3State();
			this.lblCompanyNameShort = new System.Windows.Forms.Label();
			this.lblRegStatus = new System.Windows.Forms.Label();
			this.btnSettingsIcon = new ScreenRecorder.Button3State();
			this.picHeaderLogo = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClose = new ScreenRecorder.Button3State();
			this.btnMinimize = new ScreenRecorder.Button3State();
			this.lblSelectArea = new System.Windows.Forms.Label();
			this.rdFullScreen = new System.Windows.Forms.RadioButton();
			this.rdCustom = new System.Windows.Forms.RadioButton();
			this.lblSep1 = new System.Windows.Forms.Label();
			this.lblSep6 = new System.Windows.Forms.Label();
			this.lblSep8 = new System.Windows.Forms.Label();
			this.lblSep9 = new System.Windows.Forms.Label();
			this.pnlAction = new System.Windows.Forms.Panel();
			this.picActionHeading = new System.Windows.Forms.PictureBox();
			this.lblActionHeading = new System.Windows.Forms.Label();
			this.btnSettings = new ScreenRecorder.Button3State();
			this.btnRecordBtn = new ScreenRecorder.Button3State();
			this.btnRecordIcon = new ScreenRecorder.Button3State();
			this.lblSpeakers = new System.Windows.Forms.Label();
			this.lblMicrophone = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tabFullScreen = new TabButton3State();
			this.tabCustom = new TabButton3State();
			this.pnlRes = new System.Windows.Forms.Panel();
			this.nTxtHeight = new System.Windows.Forms.NumericUpDown();
			this.nTxtWidth = new System.Windows.Forms.NumericUpDown();
			this.lblH = new System.Windows.Forms.Label();
			this.lblW = new System.Windows.Forms.Label();
			this.pnlTime = new System.Windows.Forms.Panel();
			this.nTxtMin = new System.Windows.Forms.NumericUpDown();
			this.nTxtSec = new System.Windows.Forms.NumericUpDown();
			this.nTxtHr = new System.Windows.Forms.NumericUpDown();
			this.lblHr = new System.Windows.Forms.Label();
			this.lblMin = new System.Windows.Forms.Label();
			this.lblSec = new System.Windows.Forms.Label();
			this.mnuSpeaker = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuMic = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuSizes = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pnlOtherSettings = new System.Windows.Forms.Panel();
			this.lblOther = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblCheckForUpdate = new System.Windows.Forms.Label();
			this.chkShowMessage = new System.Windows.Forms.CheckBox();
			this.chkUpdateAutomaticaly = new System.Windows.Forms.CheckBox();
			this.lblCountdown = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.chkShowCountDown = new System.Windows.Forms.CheckBox();
			this.txtPauseResume = new System.Windows.Forms.TextBox();
			this.lblPauseResume = new System.Windows.Forms.Label();
			this.txtStartStop = new System.Windows.Forms.TextBox();
			this.lblStartStop = new System.Windows.Forms.Label();
			this.chkRecordMouse = new System.Windows.Forms.CheckBox();
			this.btnBrowse = new ScreenRecorder.cCustomColorButton();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.lblShortcut = new System.Windows.Forms.Label();
			this.lblMouse = new System.Windows.Forms.Label();
			this.lblSaveTo = new System.Windows.Forms.Label();
			this.picShortcut = new System.Windows.Forms.PictureBox();
			this.picMouse = new System.Windows.Forms.PictureBox();
			this.picSave = new System.Windows.Forms.PictureBox();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.lnkReset = new System.Windows.Forms.LinkLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.mnuFullScreen = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblSep2 = new System.Windows.Forms.Label();
			this.lblSep5 = new System.Windows.Forms.Label();
			this.lblSep7 = new System.Windows.Forms.Label();
			this.lblSep10 = new System.Windows.Forms.Label();
			this.pnlTabs = new System.Windows.Forms.Panel();
			this.tabScreenshots = new TabButton3State();
			this.tabRegisterNow = new ScreenRecorder.Button3State();
			this.tabSettings = new TabButton3State();
			this.tabRecordAudio = new TabButton3State();
			this.tabRecordVideo = new TabButton3State();
			this.tabRecommended = new ScreenRecorder.Button3State();
			this.pnlSettings = new System.Windows.Forms.Panel();
			this.lnkOpenLogLocation = new System.Windows.Forms.LinkLabel();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.btnSave = new ScreenRecorder.cCustomColorButton();
			this.pnlVideo = new System.Windows.Forms.Panel();
			this.pnlMic = new System.Windows.Forms.Panel();
			this.picMicHeading = new System.Windows.Forms.PictureBox();
			this.btnMicrophoneIcon = new ScreenRecorder.Button3State();
			this.btnMicrophoneBtn = new ScreenRecorder.Button3State();
			this.btnMicOptions = new ScreenRecorder.Button3State();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pnlWebcam = new System.Windows.Forms.PictureBox();
			this.lblWebcam = new System.Windows.Forms.Label();
			this.btnWebcamIcon = new ScreenRecorder.Button3State();
			this.btnWebcamBtn = new ScreenRecorder.Button3State();
			this.btnWebcamOptions = new ScreenRecorder.Button3State();
			this.lblSep4 = new System.Windows.Forms.Label();
			this.lblSep3 = new System.Windows.Forms.Label();
			this.lblCustom = new System.Windows.Forms.Label();
			this.lblFullscreen = new System.Windows.Forms.Label();
			this.pnlStopAfter = new System.Windows.Forms.Panel();
			this.picStopafter = new System.Windows.Forms.PictureBox();
			this.lblStopAfter = new System.Windows.Forms.Label();
			this.btnStopRecIcon = new ScreenRecorder.Button3State();
			this.lblVideosize = new System.Windows.Forms.Label();
			this.pnlSelectAreaHeading = new System.Windows.Forms.Panel();
			this.pnlSpeaker = new System.Windows.Forms.Panel();
			this.picSpeakerHeading = new System.Windows.Forms.PictureBox();
			this.btnSpeakerIcon = new ScreenRecorder.Button3State();
			this.btnSpeakerBtn = new ScreenRecorder.Button3State();
			this.btnSpeakerOptions = new ScreenRecorder.Button3State();
			this.btnFullScrOption = new ScreenRecorder.Button3State();
			this.btnPresetResolution = new ScreenRecorder.Button3State();
			this.tmrRegister = new System.Windows.Forms.Timer(this.components);
			this.tmrFfmpeg = new System.Windows.Forms.Timer(this.components);
			this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
			this.tmrMessage = new System.Windows.Forms.Timer(this.components);
			this.mnuOptionsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRegister = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuWebsite = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tmrHide = new System.Windows.Forms.Timer(this.components);
			this.tmrinitprocess = new System.Windows.Forms.Timer(this.components);
			this.mnuLanguage = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuWebcam = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pnlScreenshots = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.btnCaptureScrolling = new System.Windows.Forms.Button();
			this.lblOpenFile = new System.Windows.Forms.Label();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.lblMisc = new System.Windows.Forms.Label();
			this.btnOpenFolder = new ScreenRecorder.Button3State();
			this.chkOpenFile = new System.Windows.Forms.CheckBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblCaptureCustom = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.lblSelectRectangular = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.lblActiveWindow = new System.Windows.Forms.Label();
			this.lblSelectWindow = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.lblWithoutTaskbar = new System.Windows.Forms.Label();
			this.lblScreenshotFull = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblCaptureWindow = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblCaptureFullScreen = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.btnSelectRect = new ScreenRecorder.Button3State();
			this.btnActiveWindow = new ScreenRecorder.Button3State();
			this.btnWindow = new ScreenRecorder.Button3State();
			this.btnFullScreenNoTaskbar = new ScreenRecorder.Button3State();
			this.btnFullscreen = new ScreenRecorder.Button3State();
			this.tmrscrollingwindow = new System.Windows.Forms.Timer(this.components);
			this.btnFlag = new ScreenRecorder.Button3State();
			this.pnlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).BeginInit();
			this.panel1.SuspendLayout();
			this.pnlAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picActionHeading)).BeginInit();
			this.picActionHeading.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pnlRes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nTxtHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTxtWidth)).BeginInit();
			this.pnlTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nTxtMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTxtSec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTxtHr)).BeginInit();
			this.pnlOtherSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picShortcut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
			this.pnlTabs.SuspendLayout();
			this.pnlSettings.SuspendLayout();
			this.pnlVideo.SuspendLayout();
			this.pnlMic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMicHeading)).BeginInit();
			this.picMicHeading.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlWebcam)).BeginInit();
			this.pnlWebcam.SuspendLayout();
			this.pnlStopAfter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picStopafter)).BeginInit();
			this.picStopafter.SuspendLayout();
			this.pnlSelectAreaHeading.SuspendLayout();
			this.pnlSpeaker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSpeakerHeading)).BeginInit();
			this.picSpeakerHeading.SuspendLayout();
			this.mnuOptionsContextMenu.SuspendLayout();
			this.pnlScreenshots.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.pictureBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.pictureBox3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxRecordingApi
			// 
			this.groupBoxRecordingApi.Location = new System.Drawing.Point(167, 376);
			this.groupBoxRecordingApi.Name = "groupBoxRecordingApi";
			this.groupBoxRecordingApi.Size = new System.Drawing.Size(480, 132);
			this.groupBoxRecordingApi.TabIndex = 26;
			this.groupBoxRecordingApi.TabStop = false;
			this.groupBoxRecordingApi.Text = "Recording API";
			this.groupBoxRecordingApi.Visible = false;
			// 
			// comboBoxChannels
			// 
			this.comboBoxChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxChannels.FormattingEnabled = true;
			this.comboBoxChannels.Location = new System.Drawing.Point(1151, 162);
			this.comboBoxChannels.Name = "comboBoxChannels";
			this.comboBoxChannels.Size = new System.Drawing.Size(121, 21);
			this.comboBoxChannels.TabIndex = 12;
			this.comboBoxChannels.Visible = false;
			// 
			// comboBoxSampleRate
			// 
			this.comboBoxSampleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSampleRate.FormattingEnabled = true;
			this.comboBoxSampleRate.Location = new System.Drawing.Point(1025, 162);
			this.comboBoxSampleRate.Name = "comboBoxSampleRate";
			this.comboBoxSampleRate.Size = new System.Drawing.Size(121, 21);
			this.comboBoxSampleRate.TabIndex = 12;
			this.comboBoxSampleRate.Visible = false;
			// 
			// lblBottom
			// 
			this.lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.lblBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBottom.Location = new System.Drawing.Point(0, 251);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(812, 1);
			this.lblBottom.TabIndex = 51;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(812, 1);
			this.label2.TabIndex = 54;
			// 
			// lblLeft
			// 
			this.lblLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.lblLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLeft.Location = new System.Drawing.Point(0, 0);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(1, 252);
			this.lblLeft.TabIndex = 53;
			// 
			// lblRight
			// 
			this.lblRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
			this.lblRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRight.Location = new System.Drawing.Point(811, 0);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(1, 252);
			this.lblRight.TabIndex = 52;
			// 
			// pnlHeader
			// 
			this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(20)))), ((int)(((byte)(17)))));
			this.pnlHeader.Controls.Add(this.btnPurchaseTop);
			this.pnlHeader.Controls.Add(this.lblCompanyNameShort);
			this.pnlHeader.Controls.Add(this.lblRegStatus);
			this.pnlHeader.Controls.Add(this.btnSettingsIcon);
			this.pnlHeader.Controls.Add(this.picHeaderLogo);
			this.pnlHeader.Controls.Add(this.lblTitle);
			this.pnlHeader.Controls.Add(this.panel1);
			this.pnlHeader.Location = new System.Drawing.Point(1, 1);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(810, 27);
			this.pnlHeader.TabIndex = 55;
			this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDown);
			// 
			// btnPurchaseTop
			// 
			this.btnPurchaseTop.ControlId = 0;
			this.btnPurchaseTop.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPurchaseTop.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings.BottomBorderWidth = 0;
			normalBorderSettings.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings.LeftBorderWidth = 0;
			normalBorderSettings.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings.RightBorderWidth = 0;
			normalBorderSettings.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings.TopBorderWidth = 0;
			this.btnPurchaseTop.DisabledBorderSettings = normalBorderSettings;
			this.btnPurchaseTop.DisabledFont = null;
			this.btnPurchaseTop.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnPurchaseTop.DisabledImage = null;
			this.btnPurchaseTop.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings.BottomBorderWidth = 0;
			downBorderSettings.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings.LeftBorderWidth = 0;
			downBorderSettings.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings.RightBorderWidth = 0;
			downBorderSettings.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings.TopBorderWidth = 0;
			this.btnPurchaseTop.DownBorderSettings = downBorderSettings;
			this.btnPurchaseTop.DownFont = null;
			this.btnPurchaseTop.DownForecolor = System.Drawing.Color.Empty;
			this.btnPurchaseTop.DownImage = global::ScreenRecorder.Properties.Resources.cart;
			this.btnPurchaseTop.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings.BottomBorderWidth = 0;
			hoverBorderSettings.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings.LeftBorderWidth = 0;
			hoverBorderSettings.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings.RightBorderWidth = 0;
			hoverBorderSettings.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings.TopBorderWidth = 0;
			this.btnPurchaseTop.HoverBorderSettings = hoverBorderSettings;
			this.btnPurchaseTop.HoverFont = null;
			this.btnPurchaseTop.HoverForecolor = System.Drawing.Color.Empty;
			this.btnPurchaseTop.HoverImage = global::ScreenRecorder.Properties.Resources.cart;
			this.btnPurchaseTop.LeftDisabledImage = null;
			this.btnPurchaseTop.LeftDownImage = null;
			this.btnPurchaseTop.LeftHoverImage = null;
			this.btnPurchaseTop.LeftNormalImage = null;
			this.btnPurchaseTop.Location = new System.Drawing.Point(645, 6);
			this.btnPurchaseTop.Name = "btnPurchaseTop";
			normalBorderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings2.BottomBorderWidth = 0;
			normalBorderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings2.LeftBorderWidth = 0;
			normalBorderSettings2.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings2.RightBorderWidth = 0;
			normalBorderSettings2.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings2.TopBorderWidth = 0;
			this.btnPurchaseTop.NormalBorderSettings = normalBorderSettings2;
			this.btnPurchaseTop.NormalImage = global::ScreenRecorder.Properties.Resources.cart;
			this.btnPurchaseTop.ResizableButton = false;
			this.btnPurchaseTop.RightDisabledImage = null;
			this.btnPurchaseTop.RightDownImage = null;
			this.btnPurchaseTop.RightHoverImage = null;
			this.btnPurchaseTop.RightNormalImage = null;
			this.btnPurchaseTop.Size = new System.Drawing.Size(16, 16);
			this.btnPurchaseTop.TabIndex = 95;
			this.btnPurchaseTop.TextHeight = 0F;
			this.btnPurchaseTop.TextLeft = 0F;
			this.btnPurchaseTop.TextTop = 0F;
			this.btnPurchaseTop.TextWidth = 0F;
			this.btnPurchaseTop.ThreePartImage = false;
			this.btnPurchaseTop.UseColorTransition = false;
			this.btnPurchaseTop.UseCompatibleTextRendering = true;
			this.btnPurchaseTop.UseDefaultAppearance = false;
			this.btnPurchaseTop.UseTextHeight = false;
			this.btnPurchaseTop.UseTextLeft = false;
			this.btnPurchaseTop.UseTextTop = false;
			this.btnPurchaseTop.UseTextWidth = false;
			this.btnPurchaseTop.UseVisualStyleBackColor = true;
			this.btnPurchaseTop.WrapText = false;
			this.btnPurchaseTop.Click += new System.EventHandler(this.btnPurchaseTop_Click);
			// 
			// lblCompanyNameShort
			// 
			this.lblCompanyNameShort.AutoSize = true;
			this.lblCompanyNameShort.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblCompanyNameShort.ForeColor = System.Drawing.Color.White;
			this.lblCompanyNameShort.Location = new System.Drawing.Point(48, 2);
			this.lblCompanyNameShort.Name = "lblCompanyNameShort";
			this.lblCompanyNameShort.Size = new System.Drawing.Size(49, 23);
			this.lblCompanyNameShort.TabIndex = 94;
			this.lblCompanyNameShort.Text = "IxdaLia";
			// 
			// lblRegStatus
			// 
			this.lblRegStatus.AutoSize = true;
			this.lblRegStatus.BackColor = System.Drawing.Color.Transparent;
			this.lblRegStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblRegStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
			this.lblRegStatus.Location = new System.Drawing.Point(200, 8);
			this.lblRegStatus.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblRegStatus.Name = "lblRegStatus";
			this.lblRegStatus.Size = new System.Drawing.Size(0, 15);
			this.lblRegStatus.TabIndex = 93;
			// 
			// btnSettingsIcon
			// 
			this.btnSettingsIcon.ControlId = 0;
			this.btnSettingsIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSettingsIcon.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings3.BottomBorderWidth = 0;
			normalBorderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings3.LeftBorderWidth = 0;
			normalBorderSettings3.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings3.RightBorderWidth = 0;
			normalBorderSettings3.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings3.TopBorderWidth = 0;
			this.btnSettingsIcon.DisabledBorderSettings = normalBorderSettings3;
			this.btnSettingsIcon.DisabledFont = null;
			this.btnSettingsIcon.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnSettingsIcon.DisabledImage = null;
			this.btnSettingsIcon.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings2.BottomBorderWidth = 0;
			downBorderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings2.LeftBorderWidth = 0;
			downBorderSettings2.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings2.RightBorderWidth = 0;
			downBorderSettings2.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings2.TopBorderWidth = 0;
			this.btnSettingsIcon.DownBorderSettings = downBorderSettings2;
			this.btnSettingsIcon.DownFont = null;
			this.btnSettingsIcon.DownForecolor = System.Drawing.Color.Empty;
			this.btnSettingsIcon.DownImage = global::ScreenRecorder.Properties.Resources.settings;
			this.btnSettingsIcon.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings2.BottomBorderWidth = 0;
			hoverBorderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings2.LeftBorderWidth = 0;
			hoverBorderSettings2.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings2.RightBorderWidth = 0;
			hoverBorderSettings2.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings2.TopBorderWidth = 0;
			this.btnSettingsIcon.HoverBorderSettings = hoverBorderSettings2;
			this.btnSettingsIcon.HoverFont = null;
			this.btnSettingsIcon.HoverForecolor = System.Drawing.Color.Empty;
			this.btnSettingsIcon.HoverImage = global::ScreenRecorder.Properties.Resources.settings;
			this.btnSettingsIcon.LeftDisabledImage = null;
			this.btnSettingsIcon.LeftDownImage = null;
			this.btnSettingsIcon.LeftHoverImage = null;
			this.btnSettingsIcon.LeftNormalImage = null;
			this.btnSettingsIcon.Location = new System.Drawing.Point(673, 6);
			this.btnSettingsIcon.Name = "btnSettingsIcon";
			normalBorderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings4.BottomBorderWidth = 0;
			normalBorderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings4.LeftBorderWidth = 0;
			normalBorderSettings4.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings4.RightBorderWidth = 0;
			normalBorderSettings4.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings4.TopBorderWidth = 0;
			this.btnSettingsIcon.NormalBorderSettings = normalBorderSettings4;
			this.btnSettingsIcon.NormalImage = global::ScreenRecorder.Properties.Resources.settings;
			this.btnSettingsIcon.ResizableButton = false;
			this.btnSettingsIcon.RightDisabledImage = null;
			this.btnSettingsIcon.RightDownImage = null;
			this.btnSettingsIcon.RightHoverImage = null;
			this.btnSettingsIcon.RightNormalImage = null;
			this.btnSettingsIcon.Size = new System.Drawing.Size(16, 16);
			this.btnSettingsIcon.TabIndex = 92;
			this.btnSettingsIcon.TextHeight = 0F;
			this.btnSettingsIcon.TextLeft = 0F;
			this.btnSettingsIcon.TextTop = 0F;
			this.btnSettingsIcon.TextWidth = 0F;
			this.btnSettingsIcon.ThreePartImage = false;
			this.btnSettingsIcon.UseColorTransition = false;
			this.btnSettingsIcon.UseCompatibleTextRendering = true;
			this.btnSettingsIcon.UseDefaultAppearance = false;
			this.btnSettingsIcon.UseTextHeight = false;
			this.btnSettingsIcon.UseTextLeft = false;
			this.btnSettingsIcon.UseTextTop = false;
			this.btnSettingsIcon.UseTextWidth = false;
			this.btnSettingsIcon.UseVisualStyleBackColor = true;
			this.btnSettingsIcon.WrapText = false;
			this.btnSettingsIcon.Click += new System.EventHandler(this.btnSettingsIcon_Click);
			// 
			// picHeaderLogo
			// 
			this.picHeaderLogo.Image = global::ScreenRecorder.Properties.Resources.fsr_header_icon;
			this.picHeaderLogo.Location = new System.Drawing.Point(16, 1);
			this.picHeaderLogo.Name = "picHeaderLogo";
			this.picHeaderLogo.Size = new System.Drawing.Size(26, 26);
			this.picHeaderLogo.TabIndex = 91;
			this.picHeaderLogo.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
			this.lblTitle.Location = new System.Drawing.Point(93, 2);
			this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(166, 23);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "SCREEN RECORDER";
			this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDown);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.btnMinimize);
			this.panel1.Location = new System.Drawing.Point(762, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(40, 15);
			this.panel1.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.ControlId = 0;
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings5.BottomBorderWidth = 0;
			normalBorderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings5.LeftBorderWidth = 0;
			normalBorderSettings5.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings5.RightBorderWidth = 0;
			normalBorderSettings5.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings5.TopBorderWidth = 0;
			this.btnClose.DisabledBorderSettings = normalBorderSettings5;
			this.btnClose.DisabledFont = null;
			this.btnClose.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnClose.DisabledImage = null;
			this.btnClose.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings3.BottomBorderWidth = 0;
			downBorderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings3.LeftBorderWidth = 0;
			downBorderSettings3.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings3.RightBorderWidth = 0;
			downBorderSettings3.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings3.TopBorderWidth = 0;
			this.btnClose.DownBorderSettings = downBorderSettings3;
			this.btnClose.DownFont = null;
			this.btnClose.DownForecolor = System.Drawing.Color.Empty;
			this.btnClose.DownImage = global::ScreenRecorder.Properties.Resources.close_d;
			this.btnClose.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings3.BottomBorderWidth = 0;
			hoverBorderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings3.LeftBorderWidth = 0;
			hoverBorderSettings3.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings3.RightBorderWidth = 0;
			hoverBorderSettings3.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings3.TopBorderWidth = 0;
			this.btnClose.HoverBorderSettings = hoverBorderSettings3;
			this.btnClose.HoverFont = null;
			this.btnClose.HoverForecolor = System.Drawing.Color.Empty;
			this.btnClose.HoverImage = global::ScreenRecorder.Properties.Resources.close_h;
			this.btnClose.LeftDisabledImage = null;
			this.btnClose.LeftDownImage = null;
			this.btnClose.LeftHoverImage = null;
			this.btnClose.LeftNormalImage = null;
			this.btnClose.Location = new System.Drawing.Point(23, 0);
			this.btnClose.Name = "btnClose";
			normalBorderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings6.BottomBorderWidth = 0;
			normalBorderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings6.LeftBorderWidth = 0;
			normalBorderSettings6.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings6.RightBorderWidth = 0;
			normalBorderSettings6.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings6.TopBorderWidth = 0;
			this.btnClose.NormalBorderSettings = normalBorderSettings6;
			this.btnClose.NormalImage = global::ScreenRecorder.Properties.Resources.close_n;
			this.btnClose.ResizableButton = false;
			this.btnClose.RightDisabledImage = null;
			this.btnClose.RightDownImage = null;
			this.btnClose.RightHoverImage = null;
			this.btnClose.RightNormalImage = null;
			this.btnClose.Size = new System.Drawing.Size(13, 13);
			this.btnClose.TabIndex = 57;
			this.btnClose.TextHeight = 0F;
			this.btnClose.TextLeft = 0F;
			this.btnClose.TextTop = 0F;
			this.btnClose.TextWidth = 0F;
			this.btnClose.ThreePartImage = false;
			this.btnClose.UseColorTransition = false;
			this.btnClose.UseCompatibleTextRendering = true;
			this.btnClose.UseDefaultAppearance = false;
			this.btnClose.UseTextHeight = false;
			this.btnClose.UseTextLeft = false;
			this.btnClose.UseTextTop = false;
			this.btnClose.UseTextWidth = false;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.WrapText = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnMinimize
			// 
			this.btnMinimize.ControlId = 0;
			this.btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMinimize.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings7.BottomBorderWidth = 0;
			normalBorderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings7.LeftBorderWidth = 0;
			normalBorderSettings7.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings7.RightBorderWidth = 0;
			normalBorderSettings7.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings7.TopBorderWidth = 0;
			this.btnMinimize.DisabledBorderSettings = normalBorderSettings7;
			this.btnMinimize.DisabledFont = null;
			this.btnMinimize.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnMinimize.DisabledImage = null;
			this.btnMinimize.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings4.BottomBorderWidth = 0;
			downBorderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings4.LeftBorderWidth = 0;
			downBorderSettings4.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings4.RightBorderWidth = 0;
			downBorderSettings4.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings4.TopBorderWidth = 0;
			this.btnMinimize.DownBorderSettings = downBorderSettings4;
			this.btnMinimize.DownFont = null;
			this.btnMinimize.DownForecolor = System.Drawing.Color.Empty;
			this.btnMinimize.DownImage = global::ScreenRecorder.Properties.Resources.minimize_d;
			this.btnMinimize.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings4.BottomBorderWidth = 0;
			hoverBorderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings4.LeftBorderWidth = 0;
			hoverBorderSettings4.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings4.RightBorderWidth = 0;
			hoverBorderSettings4.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings4.TopBorderWidth = 0;
			this.btnMinimize.HoverBorderSettings = hoverBorderSettings4;
			this.btnMinimize.HoverFont = null;
			this.btnMinimize.HoverForecolor = System.Drawing.Color.Empty;
			this.btnMinimize.HoverImage = global::ScreenRecorder.Properties.Resources.minimize_h;
			this.btnMinimize.LeftDisabledImage = null;
			this.btnMinimize.LeftDownImage = null;
			this.btnMinimize.LeftHoverImage = null;
			this.btnMinimize.LeftNormalImage = null;
			this.btnMinimize.Location = new System.Drawing.Point(0, 0);
			this.btnMinimize.Name = "btnMinimize";
			normalBorderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings8.BottomBorderWidth = 0;
			normalBorderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings8.LeftBorderWidth = 0;
			normalBorderSettings8.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings8.RightBorderWidth = 0;
			normalBorderSettings8.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings8.TopBorderWidth = 0;
			this.btnMinimize.NormalBorderSettings = normalBorderSettings8;
			this.btnMinimize.NormalImage = global::ScreenRecorder.Properties.Resources.minimize_n;
			this.btnMinimize.ResizableButton = false;
			this.btnMinimize.RightDisabledImage = null;
			this.btnMinimize.RightDownImage = null;
			this.btnMinimize.RightHoverImage = null;
			this.btnMinimize.RightNormalImage = null;
			this.btnMinimize.Size = new System.Drawing.Size(13, 13);
			this.btnMinimize.TabIndex = 56;
			this.btnMinimize.TextHeight = 0F;
			this.btnMinimize.TextLeft = 0F;
			this.btnMinimize.TextTop = 0F;
			this.btnMinimize.TextWidth = 0F;
			this.btnMinimize.ThreePartImage = false;
			this.btnMinimize.UseColorTransition = false;
			this.btnMinimize.UseCompatibleTextRendering = true;
			this.btnMinimize.UseDefaultAppearance = false;
			this.btnMinimize.UseTextHeight = false;
			this.btnMinimize.UseTextLeft = false;
			this.btnMinimize.UseTextTop = false;
			this.btnMinimize.UseTextWidth = false;
			this.btnMinimize.UseVisualStyleBackColor = true;
			this.btnMinimize.WrapText = false;
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			// 
			// lblSelectArea
			// 
			this.lblSelectArea.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectArea.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblSelectArea.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
			this.lblSelectArea.Location = new System.Drawing.Point(0, 3);
			this.lblSelectArea.Name = "lblSelectArea";
			this.lblSelectArea.Size = new System.Drawing.Size(217, 15);
			this.lblSelectArea.TabIndex = 56;
			this.lblSelectArea.Text = "Select Area";
			this.lblSelectArea.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// rdFullScreen
			// 
			this.rdFullScreen.Checked = true;
			this.rdFullScreen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rdFullScreen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rdFullScreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
			this.rdFullScreen.Location = new System.Drawing.Point(8, 50);
			this.rdFullScreen.Name = "rdFullScreen";
			this.rdFullScreen.Size = new System.Drawing.Size(14, 19);
			this.rdFullScreen.TabIndex = 57;
			this.rdFullScreen.TabStop = true;
			this.rdFullScreen.UseVisualStyleBackColor = true;
			this.rdFullScreen.CheckedChanged += new System.EventHandler(this.rdFullScreen_CheckedChanged);
			// 
			// rdCustom
			// 
			this.rdCustom.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rdCustom.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rdCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
			this.rdCustom.Location = new System.Drawing.Point(130, 50);
			this.rdCustom.Name = "rdCustom";
			this.rdCustom.Size = new System.Drawing.Size(15, 19);
			this.rdCustom.TabIndex = 58;
			this.rdCustom.UseVisualStyleBackColor = true;
			this.rdCustom.CheckedChanged += new System.EventHandler(this.rdCustom_CheckedChanged);
			// 
			// lblSep1
			// 
			this.lblSep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(48)))), ((int)(((byte)(43)))));
			this.lblSep1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSep1.Location = new System.Drawing.Point(226, 0);
			this.lblSep1.Name = "lblSep1";
			this.lblSep1.Size = new System.Drawing.Size(1, 195);
			this.lblSep1.TabIndex = 61;
			// 
			// lblSep6
			// 
			this.lblSep6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(48)))), ((int)(((byte)(43)))));
			this.lblSep6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSep6.Location = new System.Drawing.Point(457, 0);
			this.lblSep6.Name = "lblSep6";
			this.lblSep6.Size = new System.Drawing.Size(1, 195);
			this.lblSep6.TabIndex = 62;
			// 
			// lblSep8
			// 
			this.lblSep8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(48)))), ((int)(((byte)(43)))));
			this.lblSep8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSep8.Location = new System.Drawing.Point(567, 0);
			this.lblSep8.Name = "lblSep8";
			this.lblSep8.Size = new System.Drawing.Size(1, 195);
			this.lblSep8.TabIndex = 63;
			// 
			// lblSep9
			// 
			this.lblSep9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(48)))), ((int)(((byte)(43)))));
			this.lblSep9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSep9.Location = new System.Drawing.Point(697, 0);
			this.lblSep9.Name = "lblSep9";
			this.lblSep9.Size = new System.Drawing.Size(1, 195);
			this.lblSep9.TabIndex = 64;
			// 
			// pnlAction
			// 
			this.pnlAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
			this.pnlAction.Controls.Add(this.picActionHeading);
			this.pnlAction.Controls.Add(this.btnSettings);
			this.pnlAction.Controls.Add(this.btnRecordBtn);
			this.pnlAction.Controls.Add(this.btnRecordIcon);
			this.pnlAction.Location = new System.Drawing.Point(698, 0);
			this.pnlAction.Name = "pnlAction";
			this.pnlAction.Size = new System.Drawing.Size(108, 195);
			this.pnlAction.TabIndex = 65;
			// 
			// picActionHeading
			// 
			this.picActionHeading.Controls.Add(this.lblActionHeading);
			this.picActionHeading.Location = new System.Drawing.Point(0, 17);
			this.picActionHeading.Name = "picActionHeading";
			this.picActionHeading.Size = new System.Drawing.Size(108, 22);
			this.picActionHeading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picActionHeading.TabIndex = 89;
			this.picActionHeading.TabStop = false;
			// 
			// lblActionHeading
			// 
			this.lblActionHeading.BackColor = System.Drawing.Color.Transparent;
			this.lblActionHeading.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblActionHeading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
			this.lblActionHeading.Location = new System.Drawing.Point(0, 3);
			this.lblActionHeading.Name = "lblActionHeading";
			this.lblActionHeading.Size = new System.Drawing.Size(108, 15);
			this.lblActionHeading.TabIndex = 67;
			this.lblActionHeading.Text = "Action";
			this.lblActionHeading.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnSettings
			// 
			this.btnSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
			this.btnSettings.ControlId = 0;
			this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSettings.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings9.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings9.BottomBorderWidth = 0;
			normalBorderSettings9.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings9.LeftBorderWidth = 0;
			normalBorderSettings9.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings9.RightBorderWidth = 0;
			normalBorderSettings9.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings9.TopBorderWidth = 0;
			this.btnSettings.DisabledBorderSettings = normalBorderSettings9;
			this.btnSettings.DisabledFont = null;
			this.btnSettings.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnSettings.DisabledImage = null;
			this.btnSettings.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings5.BottomBorderWidth = 0;
			downBorderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings5.LeftBorderWidth = 0;
			downBorderSettings5.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings5.RightBorderWidth = 0;
			downBorderSettings5.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings5.TopBorderWidth = 0;
			this.btnSettings.DownBorderSettings = downBorderSettings5;
			this.btnSettings.DownFont = null;
			this.btnSettings.DownForecolor = System.Drawing.Color.Empty;
			this.btnSettings.DownImage = null;
			this.btnSettings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSettings.ForeColor = System.Drawing.Color.White;
			this.btnSettings.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings5.BottomBorderWidth = 0;
			hoverBorderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings5.LeftBorderWidth = 0;
			hoverBorderSettings5.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings5.RightBorderWidth = 0;
			hoverBorderSettings5.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings5.TopBorderWidth = 0;
			this.btnSettings.HoverBorderSettings = hoverBorderSettings5;
			this.btnSettings.HoverFont = null;
			this.btnSettings.HoverForecolor = System.Drawing.Color.Empty;
			this.btnSettings.HoverImage = null;
			this.btnSettings.LeftDisabledImage = null;
			this.btnSettings.LeftDownImage = null;
			this.btnSettings.LeftHoverImage = null;
			this.btnSettings.LeftNormalImage = null;
			this.btnSettings.Location = new System.Drawing.Point(17, 237);
			this.btnSettings.Name = "btnSettings";
			normalBorderSettings10.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings10.BottomBorderWidth = 0;
			normalBorderSettings10.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings10.LeftBorderWidth = 0;
			normalBorderSettings10.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings10.RightBorderWidth = 0;
			normalBorderSettings10.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings10.TopBorderWidth = 0;
			this.btnSettings.NormalBorderSettings = normalBorderSettings10;
			this.btnSettings.NormalImage = null;
			this.btnSettings.ResizableButton = false;
			this.btnSettings.RightDisabledImage = null;
			this.btnSettings.RightDownImage = null;
			this.btnSettings.RightHoverImage = null;
			this.btnSettings.RightNormalImage = null;
			this.btnSettings.Size = new System.Drawing.Size(84, 20);
			this.btnSettings.TabIndex = 76;
			this.btnSettings.Text = "Settings";
			this.btnSettings.TextHeight = 0F;
			this.btnSettings.TextLeft = 10F;
			this.btnSettings.TextTop = 0F;
			this.btnSettings.TextWidth = 0F;
			this.btnSettings.ThreePartImage = false;
			this.btnSettings.UseColorTransition = false;
			this.btnSettings.UseCompatibleTextRendering = true;
			this.btnSettings.UseDefaultAppearance = false;
			this.btnSettings.UseTextHeight = false;
			this.btnSettings.UseTextLeft = true;
			this.btnSettings.UseTextTop = false;
			this.btnSettings.UseTextWidth = false;
			this.btnSettings.UseVisualStyleBackColor = false;
			this.btnSettings.Visible = false;
			this.btnSettings.WrapText = false;
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnRecordBtn
			// 
			this.btnRecordBtn.ControlId = 0;
			this.btnRecordBtn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRecordBtn.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings11.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings11.BottomBorderWidth = 0;
			normalBorderSettings11.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings11.LeftBorderWidth = 0;
			normalBorderSettings11.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings11.RightBorderWidth = 0;
			normalBorderSettings11.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings11.TopBorderWidth = 0;
			this.btnRecordBtn.DisabledBorderSettings = normalBorderSettings11;
			this.btnRecordBtn.DisabledFont = null;
			this.btnRecordBtn.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnRecordBtn.DisabledImage = null;
			this.btnRecordBtn.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings6.BottomBorderWidth = 0;
			downBorderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings6.LeftBorderWidth = 0;
			downBorderSettings6.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings6.RightBorderWidth = 0;
			downBorderSettings6.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings6.TopBorderWidth = 0;
			this.btnRecordBtn.DownBorderSettings = downBorderSettings6;
			this.btnRecordBtn.DownFont = null;
			this.btnRecordBtn.DownForecolor = System.Drawing.Color.Empty;
			this.btnRecordBtn.DownImage = global::ScreenRecorder.Properties.Resources.start_btn_h;
			this.btnRecordBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnRecordBtn.ForeColor = System.Drawing.Color.White;
			this.btnRecordBtn.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings6.BottomBorderWidth = 0;
			hoverBorderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings6.LeftBorderWidth = 0;
			hoverBorderSettings6.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings6.RightBorderWidth = 0;
			hoverBorderSettings6.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings6.TopBorderWidth = 0;
			this.btnRecordBtn.HoverBorderSettings = hoverBorderSettings6;
			this.btnRecordBtn.HoverFont = null;
			this.btnRecordBtn.HoverForecolor = System.Drawing.Color.Empty;
			this.btnRecordBtn.HoverImage = global::ScreenRecorder.Properties.Resources.start_btn_h;
			this.btnRecordBtn.LeftDisabledImage = null;
			this.btnRecordBtn.LeftDownImage = null;
			this.btnRecordBtn.LeftHoverImage = null;
			this.btnRecordBtn.LeftNormalImage = null;
			this.btnRecordBtn.Location = new System.Drawing.Point(11, 221);
			this.btnRecordBtn.Name = "btnRecordBtn";
			normalBorderSettings12.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings12.BottomBorderWidth = 0;
			normalBorderSettings12.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings12.LeftBorderWidth = 0;
			normalBorderSettings12.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings12.RightBorderWidth = 0;
			normalBorderSettings12.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings12.TopBorderWidth = 0;
			this.btnRecordBtn.NormalBorderSettings = normalBorderSettings12;
			this.btnRecordBtn.NormalImage = global::ScreenRecorder.Properties.Resources.start_btn_n;
			this.btnRecordBtn.ResizableButton = false;
			this.btnRecordBtn.RightDisabledImage = null;
			this.btnRecordBtn.RightDownImage = null;
			this.btnRecordBtn.RightHoverImage = null;
			this.btnRecordBtn.RightNormalImage = null;
			this.btnRecordBtn.Size = new System.Drawing.Size(110, 23);
			this.btnRecordBtn.TabIndex = 75;
			this.btnRecordBtn.Text = "START NOW";
			this.btnRecordBtn.TextHeight = 0F;
			this.btnRecordBtn.TextLeft = 0F;
			this.btnRecordBtn.TextTop = 0F;
			this.btnRecordBtn.TextWidth = 0F;
			this.btnRecordBtn.ThreePartImage = false;
			this.btnRecordBtn.UseColorTransition = false;
			this.btnRecordBtn.UseCompatibleTextRendering = true;
			this.btnRecordBtn.UseDefaultAppearance = false;
			this.btnRecordBtn.UseTextHeight = false;
			this.btnRecordBtn.UseTextLeft = false;
			this.btnRecordBtn.UseTextTop = false;
			this.btnRecordBtn.UseTextWidth = false;
			this.btnRecordBtn.UseVisualStyleBackColor = true;
			this.btnRecordBtn.Visible = false;
			this.btnRecordBtn.WrapText = false;
			this.btnRecordBtn.Click += new System.EventHandler(this.btnRecordBtn_Click);
			// 
			// btnRecordIcon
			// 
			this.btnRecordIcon.ControlId = 0;
			this.btnRecordIcon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRecordIcon.DisabledBackColor = System.Drawing.Color.Empty;
			normalBorderSettings13.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings13.BottomBorderWidth = 0;
			normalBorderSettings13.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings13.LeftBorderWidth = 0;
			normalBorderSettings13.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings13.RightBorderWidth = 0;
			normalBorderSettings13.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings13.TopBorderWidth = 0;
			this.btnRecordIcon.DisabledBorderSettings = normalBorderSettings13;
			this.btnRecordIcon.DisabledFont = null;
			this.btnRecordIcon.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnRecordIcon.DisabledImage = null;
			this.btnRecordIcon.DownBackColor = System.Drawing.Color.Empty;
			downBorderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings7.BottomBorderWidth = 0;
			downBorderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings7.LeftBorderWidth = 0;
			downBorderSettings7.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings7.RightBorderWidth = 0;
			downBorderSettings7.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings7.TopBorderWidth = 0;
			this.btnRecordIcon.DownBorderSettings = downBorderSettings7;
			this.btnRecordIcon.DownFont = null;
			this.btnRecordIcon.DownForecolor = System.Drawing.Color.Empty;
			this.btnRecordIcon.DownImage = global::ScreenRecorder.Properties.Resources.rec_btn_hover;
			this.btnRecordIcon.HoverBackColor = System.Drawing.Color.Empty;
			hoverBorderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings7.BottomBorderWidth = 0;
			hoverBorderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings7.LeftBorderWidth = 0;
			hoverBorderSettings7.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings7.RightBorderWidth = 0;
			hoverBorderSettings7.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings7.TopBorderWidth = 0;
			this.btnRecordIcon.HoverBorderSettings = hoverBorderSettings7;
			this.btnRecordIcon.HoverFont = null;
			this.btnRecordIcon.HoverForecolor = System.Drawing.Color.Empty;
			this.btnRecordIcon.HoverImage = global::ScreenRecorder.Properties.Resources.rec_btn_hover;
			this.btnRecordIcon.LeftDisabledImage = null;
			this.btnRecordIcon.LeftDownImage = null;
			this.btnRecordIcon.LeftHoverImage = null;
			this.btnRecordIcon.LeftNormalImage = null;
			this.btnRecordIcon.Location = new System.Drawing.Point(12, 54);
			this.btnRecordIcon.Name = "btnRecordIcon";
			normalBorderSettings14.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings14.BottomBorderWidth = 0;
			normalBorderSettings14.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings14.LeftBorderWidth = 0;
			normalBorderSettings14.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings14.RightBorderWidth = 0;
			normalBorderSettings14.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings14.TopBorderWidth = 0;
			this.btnRecordIcon.NormalBorderSettings = normalBorderSettings14;
			this.btnRecordIcon.NormalImage = global::ScreenRecorder.Properties.Resources.rec_btn_normal;
			this.btnRecordIcon.ResizableButton = false;
			this.btnRecordIcon.RightDisabledImage = null;
			this.btnRecordIcon.RightDownImage = null;
			this.btnRecordIcon.RightHoverImage = null;
			this.btnRecordIcon.RightNormalImage = null;
			this.btnRecordIcon.Size = new System.Drawing.Size(84, 84);
			this.btnRecordIcon.TabIndex = 71;
			this.btnRecordIcon.TextHeight = 0F;
			this.btnRecordIcon.TextLeft = 0F;
			this.btnRecordIcon.TextTop = 0F;
			this.btnRecordIcon.TextWidth = 0F;
			this.btnRecordIcon.ThreePartImage = false;
			this.btnRecordIcon.UseColorTransition = false;
			this.btnRecordIcon.UseCompatibleTextRendering = true;
			this.btnRecordIcon.UseDefaultAppearance = false;
			this.btnRecordIcon.UseTextHeight = false;
			this.btnRecordIcon.UseTextLeft = false;
			this.btnRecordIcon.UseTextTop = false;
			this.btnRecordIcon.UseTextWidth = false;
			this.btnRecordIcon.UseVisualStyleBackColor = true;
			this.btnRecordIcon.WrapText = false;
			this.btnRecordIcon.Click += new System.EventHandler(this.btnRecordIcon_Click);
			// 
			// lblSpeakers
			// 
			this.lblSpeakers.BackColor = System.Drawing.Color.Transparent;
			this.lblSpeakers.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblSpeakers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
			this.lblSpeakers.Location = new System.Drawing.Point(0, 3);
			this.lblSpeakers.Name = "lblSpeakers";
			this.lblSpeakers.Size = new System.Drawing.Size(118, 15);
			this.lblSpeakers.TabIndex = 66;
			this.lblSpeakers.Text = "Speakers";
			this.lblSpeakers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblMicrophone
			// 
			this.lblMicrophone.BackColor = System.Drawing.Color.Transparent;
			this.lblMicrophone.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblMicrophone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
			this.lblMicrophone.Location = new System.Drawing.Point(0, 3);
			this.lblMicrophone.Name = "lblMicrophone";
			this.lblMicrophone.Size = new System.Drawing.Size(108, 15);
			this.lblMicrophone.TabIndex = 67;
			this.lblMicrophone.Text = "Microphone";
			this.lblMicrophone.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tabFullScreen);
			this.panel3.Controls.Add(this.tabCustom);
			this.panel3.Location = new System.Drawing.Point(22, 70);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(198, 44);
			this.panel3.TabIndex = 77;
			// 
			// tabFullScreen
			// 
			tabFullScreencloseButton.Bounds = new System.Drawing.Rectangle(0, 0, 0, 0);
			tabFullScreencloseButton.ButtonState = eButtonState.Normal;
			tabFullScreencloseButton.DownImage = null;
			tabFullScreencloseButton.HoverImage = null;
			tabFullScreencloseButton.NormalImage = null;
			tabFullScreencloseButton.ShowButton = false;
			tabFullScreencloseButton.ToolTipText = "";
			this.tabFullScreen.CloseButton = tabFullScreencloseButton;
			this.tabFullScreen.ControlId = 0;
			this.tabFullScreen.DisabledBackColor = System.Drawing.Color.Black;
			normalBorderSettings15.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings15.BottomBorderWidth = 0;
			normalBorderSettings15.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings15.LeftBorderWidth = 0;
			normalBorderSettings15.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings15.RightBorderWidth = 0;
			normalBorderSettings15.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings15.TopBorderWidth = 0;
			this.tabFullScreen.DisabledBorderSettings = normalBorderSettings15;
			this.tabFullScreen.DisabledFont = null;
			this.tabFullScreen.DisabledForecolor = System.Drawing.Color.White;
			this.tabFullScreen.DisabledImage = global::ScreenRecorder.Properties.Resources.area_fs_disable;
			this.tabFullScreen.DownBackColor = System.Drawing.Color.Black;
			downBorderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
			downBorderSettings8.BottomBorderWidth = 0;
			downBorderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
			downBorderSettings8.LeftBorderWidth = 0;
			downBorderSettings8.RightBorderColor = System.Drawing.Color.Empty;
			downBorderSettings8.RightBorderWidth = 0;
			downBorderSettings8.TopBorderColor = System.Drawing.Color.Empty;
			downBorderSettings8.TopBorderWidth = 0;
			this.tabFullScreen.DownBorderSettings = downBorderSettings8;
			this.tabFullScreen.DownFont = null;
			this.tabFullScreen.DownForecolor = System.Drawing.Color.White;
			this.tabFullScreen.DownImage = global::ScreenRecorder.Properties.Resources.area_fs_selected;
			this.tabFullScreen.HoverBackColor = System.Drawing.Color.Black;
			hoverBorderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings8.BottomBorderWidth = 0;
			hoverBorderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings8.LeftBorderWidth = 0;
			hoverBorderSettings8.RightBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings8.RightBorderWidth = 0;
			hoverBorderSettings8.TopBorderColor = System.Drawing.Color.Empty;
			hoverBorderSettings8.TopBorderWidth = 0;
			this.tabFullScreen.HoverBorderSettings = hoverBorderSettings8;
			this.tabFullScreen.HoverFont = null;
			this.tabFullScreen.HoverForecolor = System.Drawing.Color.White;
			this.tabFullScreen.HoverImage = global::ScreenRecorder.Properties.Resources.area_fs_not_hover;
			this.tabFullScreen.LeftDisabledImage = null;
			this.tabFullScreen.LeftDownImage = null;
			this.tabFullScreen.LeftHoverImage = null;
			this.tabFullScreen.LeftNormalImage = null;
			this.tabFullScreen.LoadingComplete = false;
			this.tabFullScreen.Location = new System.Drawing.Point(4, 3);
			this.tabFullScreen.Name = "tabFullScreen";
			normalBorderSettings16.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings16.BottomBorderWidth = 0;
			normalBorderSettings16.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings16.LeftBorderWidth = 0;
			normalBorderSettings16.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings16.RightBorderWidth = 0;
			normalBorderSettings16.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings16.TopBorderWidth = 0;
			this.tabFullScreen.NormalBorderSettings = normalBorderSettings16;
			this.tabFullScreen.NormalImage = global::ScreenRecorder.Properties.Resources.area_fs_not_hover;
			this.tabFullScreen.ResizableButton = false;
			this.tabFullScreen.RightDisabledImage = null;
			this.tabFullScreen.RightDownImage = null;
			this.tabFullScreen.RightHoverImage = null;
			this.tabFullScreen.RightNormalImage = null;
			this.tabFullScreen.Size = new System.Drawing.Size(56, 38);
			this.tabFullScreen.TabIndex = 68;
			this.tabFullScreen.TextHeight = 0F;
			this.tabFullScreen.TextLeft = 0F;
			this.tabFullScreen.TextTop = 0F;
			this.tabFullScreen.TextWidth = 0F;
			this.tabFullScreen.ThreePartImage = false;
			this.tabFullScreen.UseColorTransition = false;
			this.tabFullScreen.UseCompatibleTextRendering = true;
			this.tabFullScreen.UseTextHeight = false;
			this.tabFullScreen.UseTextLeft = false;
			this.tabFullScreen.UseTextTop = false;
			this.tabFullScreen.UseTextWidth = false;
			this.tabFullScreen.UseVisualStyleBackColor = true;
			this.tabFullScreen.WrapText = false;
			this.tabFullScreen.CheckedChanged += new System.EventHandler(this.tabFullScreen_CheckedChanged);
			// 
			// tabCustom
			// 
			tabCustomcloseButton.Bounds = new System.Drawing.Rectangle(0, 0, 0, 0);
			tabCustomcloseButton.ButtonState = eButtonState.Normal;
			tabCustomcloseButton.DownImage = null;
			tabCustomcloseButton.HoverImage = null;
			tabCustomcloseButton.NormalImage = null;
			tabCustomcloseButton.ShowButton = false;
			tabCustomcloseButton.ToolTipText = "";
			this.tabCustom.CloseButton = tabCustomcloseButton;
			this.tabCustom.ControlId = 0;
			this.tabCustom.DisabledBackColor = System.Drawing.Color.Black;
			normalBorderSettings17.BottomBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings17.BottomBorderWidth = 0;
			normalBorderSettings17.LeftBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings17.LeftBorderWidth = 0;
			normalBorderSettings17.RightBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings17.RightBorderWidth = 0;
			normalBorderSettings17.TopBorderColor = System.Drawing.Color.Empty;
			normalBorderSettings17.TopBorderWidth = 0;
			this.tabCustom.DisabledBorderSettings = normalBorderSettings17;
			this.tabCustom.DisabledFont = null;
			this.tabCustom.DisabledForecolor = System.Drawing.Color.White;
			this.tabCustom.DisabledImage = global::ScreenRecorder.Properties.Resources.area_custom_disable;
			this.tabCustom.DownBackColor = System.Drawing.Color.Black;

            InitializeComponentPart2();   InitializeComponentPart3();   InitializeComponentPart4();
		}
	} //frmMain
} //ScreenRecorder
