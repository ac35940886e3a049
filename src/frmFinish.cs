/*
 * Shows the screen that follows a stopped recording, and reports and finishes the save. On Load it
 * sets its labels and attaches handlers to the main form's RecordingStopped and
 * CombineProcessProgress events, then enables timer1. The first tick of timer1 starts a background
 * thread that calls Program.oMainForm.StopSaveRecording. Progress events move pbProgress through
 * ShowProgress, and RecordingStopped replaces the saving panel with the saved panel and enables
 * the three action buttons. Those buttons open the output folder with the file selected (through
 * the shell calls in OpenInExplorer), launch the file, or close this form and restore the main
 * form; all shared state lives in static Program fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace ScreenRecorder
{
    public class frmFinish : Form
    {
        /// <summary>
        /// Win32 SendMessage, used only in Load to recolour the progress bar with the two
        /// progress-bar messages defined below.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        private const int WM_USER = 0x400;
        private const int CCM_FIRST = 0x2000; // Common control shared messages
        /// <summary>
        /// Sets the fill colour of a native progress bar; the colour goes in lParam as a Win32
        /// COLORREF.
        /// </summary>
        private const int PBM_SETBARCOLOR = WM_USER + 9;
        /// <summary>
        /// Sets the background colour of a native progress bar.
        /// </summary>
        private const int PBM_SETBKCOLOR = CCM_FIRST + 1;

        /// <summary>
        /// Owns timer1, so the timer is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private Button3State btnClose;
        private Button3State btnMinimize;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// pnlSaving and pnlSaved share the same location and size, and only one is visible at a
        /// time: pnlSaving first, then pnlSaved once RecordingStopped runs.
        /// </summary>
        private System.Windows.Forms.Panel pnlSaving;
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.Label lblVideoSaving;
        private System.Windows.Forms.Panel pnlSaved;
        private System.Windows.Forms.Label lblSaved;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblPlay;
        /// <summary>
        /// The three action buttons start disabled and are enabled only by RecordingStopped;
        /// btnClose_Click reads btnOpenFolder.Enabled to tell whether the save has finished.
        /// </summary>
        private Button3State btnOpenFolder;
        private Button3State btnPlayVideo;
        private Button3State btnRecordMore;
        /// <summary>
        /// Fires once: Load enables it and the first tick disables it again before starting the
        /// save thread.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.PictureBox picHeaderLogo;
        private System.Windows.Forms.Label lblCompanyNameShort;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lblOpenFolder;
        private System.Windows.Forms.Label lblRecordMore;
        private System.Windows.Forms.Label lblPlayVideo;

        /// <summary>
        /// Builds the controls only; the coupling to the main form is set up in frmFinish_Load.
        /// </summary>
        public frmFinish()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The main form outlives this one, so its events must no longer reach it.
            if (disposing)
            {
                // Removing a delegate that was never added is a no-op for C# events, so this is
                // harmless if Load failed before subscribing; the new delegates compare equal to
                // the ones added because they share the same target and method.
                Program.oMainForm.RecordingStopped -= new frmMain.delRecordingStopped(oMainForm_RecordingStopped);
                Program.oMainForm.CombineProcessProgress -= new frmMain.delCombineProcessProgress(oMainForm_CombineProcessProgress);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a borderless 625x162 form whose header panel stands in for a title bar,
        /// with custom minimize and close buttons and the saving and saved panels on the left. The
        /// action buttons start disabled, pnlSaved starts hidden and picImage is never shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            BorderSettings borderSettings1 = new BorderSettings();
            BorderSettings borderSettings2 = new BorderSettings();
            BorderSettings borderSettings3 = new BorderSettings();
            BorderSettings borderSettings4 = new BorderSettings();
            BorderSettings borderSettings5 = new BorderSettings();
            BorderSettings borderSettings6 = new BorderSettings();
            BorderSettings borderSettings7 = new BorderSettings();
            BorderSettings borderSettings8 = new BorderSettings();
            BorderSettings borderSettings9 = new BorderSettings();
            BorderSettings borderSettings10 = new BorderSettings();
            BorderSettings borderSettings11 = new BorderSettings();
            BorderSettings borderSettings12 = new BorderSettings();
            BorderSettings borderSettings13 = new BorderSettings();
            BorderSettings borderSettings14 = new BorderSettings();
            BorderSettings borderSettings15 = new BorderSettings();
            BorderSettings borderSettings16 = new BorderSettings();
            BorderSettings borderSettings17 = new BorderSettings();
            BorderSettings borderSettings18 = new BorderSettings();
            BorderSettings borderSettings19 = new BorderSettings();
            BorderSettings borderSettings20 = new BorderSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinish));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblCompanyNameShort = new System.Windows.Forms.Label();
            this.picHeaderLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlSaving = new System.Windows.Forms.Panel();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lblVideoSaving = new System.Windows.Forms.Label();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.pnlSaved = new System.Windows.Forms.Panel();
            this.lblPlay = new System.Windows.Forms.Label();
            this.lblSaved = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblRecordMore = new System.Windows.Forms.Label();
            this.lblPlayVideo = new System.Windows.Forms.Label();
            this.lblOpenFolder = new System.Windows.Forms.Label();
            this.btnOpenFolder = new Button3State();
            this.btnRecordMore = new Button3State();
            this.btnPlayVideo = new Button3State();
            this.btnClose = new Button3State();
            this.btnMinimize = new Button3State();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlSaving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.pnlSaved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Black;
            this.pnlHeader.Controls.Add(this.lblCompanyNameShort);
            this.pnlHeader.Controls.Add(this.picHeaderLogo);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.panel1);
            this.pnlHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(623, 27);
            this.pnlHeader.TabIndex = 60;
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDown);
            // 
            // lblCompanyNameShort
            // 
            this.lblCompanyNameShort.AutoSize = true;
            this.lblCompanyNameShort.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblCompanyNameShort.ForeColor = System.Drawing.Color.White;
            this.lblCompanyNameShort.Location = new System.Drawing.Point(48, 2);
            this.lblCompanyNameShort.Name = "lblCompanyNameShort";
            this.lblCompanyNameShort.Size = new System.Drawing.Size(49, 23);
            this.lblCompanyNameShort.TabIndex = 95;
            this.lblCompanyNameShort.Text = "IxdaLia";
            // 
            // picHeaderLogo
            // 
            this.picHeaderLogo.Image = global::ScreenRecorder.Properties.Resources.fsr_header_icon;
            this.picHeaderLogo.Location = new System.Drawing.Point(16, 1);
            this.picHeaderLogo.Name = "picHeaderLogo";
            this.picHeaderLogo.Size = new System.Drawing.Size(26, 26);
            this.picHeaderLogo.TabIndex = 92;
            this.picHeaderLogo.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(93, 2);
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
            this.panel1.Location = new System.Drawing.Point(579, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 15);
            this.panel1.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(0, 161);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(625, 1);
            this.label23.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(625, 1);
            this.label2.TabIndex = 59;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(1, 162);
            this.label26.TabIndex = 58;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(74)))));
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(624, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(1, 162);
            this.label24.TabIndex = 57;
            // 
            // pnlSaving
            // 
            this.pnlSaving.Controls.Add(this.pbProgress);
            this.pnlSaving.Controls.Add(this.lblVideoSaving);
            this.pnlSaving.Controls.Add(this.picImage);
            this.pnlSaving.Controls.Add(this.lblPleaseWait);
            this.pnlSaving.Location = new System.Drawing.Point(6, 32);
            this.pnlSaving.Name = "pnlSaving";
            this.pnlSaving.Size = new System.Drawing.Size(200, 125);
            this.pnlSaving.TabIndex = 61;
            // 
            // pbProgress
            // 
            this.pbProgress.BackColor = System.Drawing.Color.White;
            this.pbProgress.Location = new System.Drawing.Point(15, 46);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(166, 18);
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbProgress.TabIndex = 3;
            // 
            // lblVideoSaving
            // 
            this.lblVideoSaving.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblVideoSaving.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(36)))), ((int)(((byte)(73)))));
            this.lblVideoSaving.Location = new System.Drawing.Point(9, 82);
            this.lblVideoSaving.Name = "lblVideoSaving";
            this.lblVideoSaving.Size = new System.Drawing.Size(180, 38);
            this.lblVideoSaving.TabIndex = 2;
            this.lblVideoSaving.Text = "Recorded Video is Saving";
            this.lblVideoSaving.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picImage
            // 
            this.picImage.Image = global::ScreenRecorder.Properties.Resources.PleaseWait_new;
            this.picImage.Location = new System.Drawing.Point(76, 38);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(48, 48);
            this.picImage.TabIndex = 1;
            this.picImage.TabStop = false;
            this.picImage.Visible = false;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.ForeColor = System.Drawing.Color.White;
            this.lblPleaseWait.Location = new System.Drawing.Point(4, 5);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(79, 15);
            this.lblPleaseWait.TabIndex = 0;
            this.lblPleaseWait.Text = "Please Wait ...";
            // 
            // pnlSaved
            // 
            this.pnlSaved.Controls.Add(this.lblPlay);
            this.pnlSaved.Controls.Add(this.lblSaved);
            this.pnlSaved.Controls.Add(this.pictureBox1);
            this.pnlSaved.Location = new System.Drawing.Point(6, 32);
            this.pnlSaved.Name = "pnlSaved";
            this.pnlSaved.Size = new System.Drawing.Size(200, 125);
            this.pnlSaved.TabIndex = 62;
            this.pnlSaved.Visible = false;
            // 
            // lblPlay
            // 
            this.lblPlay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.lblPlay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPlay.ForeColor = System.Drawing.Color.White;
            this.lblPlay.Location = new System.Drawing.Point(4, 97);
            this.lblPlay.Name = "lblPlay";
            this.lblPlay.Size = new System.Drawing.Size(193, 15);
            this.lblPlay.TabIndex = 3;
            this.lblPlay.Text = "You can Play Video.";
            this.lblPlay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSaved
            // 
            this.lblSaved.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.lblSaved.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSaved.ForeColor = System.Drawing.Color.White;
            this.lblSaved.Location = new System.Drawing.Point(4, 81);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(193, 15);
            this.lblSaved.TabIndex = 2;
            this.lblSaved.Text = "Recorded Video is Saved!";
            this.lblSaved.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ScreenRecorder.Properties.Resources.Finish_tick;
            this.pictureBox1.Location = new System.Drawing.Point(76, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(48)))), ((int)(((byte)(43)))));
            this.pnlButtons.Controls.Add(this.lblRecordMore);
            this.pnlButtons.Controls.Add(this.lblPlayVideo);
            this.pnlButtons.Controls.Add(this.lblOpenFolder);
            this.pnlButtons.Controls.Add(this.btnOpenFolder);
            this.pnlButtons.Controls.Add(this.btnRecordMore);
            this.pnlButtons.Controls.Add(this.btnPlayVideo);
            this.pnlButtons.Location = new System.Drawing.Point(207, 28);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(591, 133);
            this.pnlButtons.TabIndex = 66;
            // 
            // lblRecordMore
            // 
            this.lblRecordMore.BackColor = System.Drawing.Color.Transparent;
            this.lblRecordMore.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRecordMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
            this.lblRecordMore.Location = new System.Drawing.Point(272, 96);
            this.lblRecordMore.Name = "lblRecordMore";
            this.lblRecordMore.Size = new System.Drawing.Size(124, 29);
            this.lblRecordMore.TabIndex = 68;
            this.lblRecordMore.Text = "Record More";
            this.lblRecordMore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPlayVideo
            // 
            this.lblPlayVideo.BackColor = System.Drawing.Color.Transparent;
            this.lblPlayVideo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPlayVideo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
            this.lblPlayVideo.Location = new System.Drawing.Point(142, 96);
            this.lblPlayVideo.Name = "lblPlayVideo";
            this.lblPlayVideo.Size = new System.Drawing.Size(124, 29);
            this.lblPlayVideo.TabIndex = 67;
            this.lblPlayVideo.Text = "Play Video";
            this.lblPlayVideo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOpenFolder
            // 
            this.lblOpenFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenFolder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblOpenFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(153)))), ((int)(((byte)(136)))));
            this.lblOpenFolder.Location = new System.Drawing.Point(9, 96);
            this.lblOpenFolder.Name = "lblOpenFolder";
            this.lblOpenFolder.Size = new System.Drawing.Size(124, 29);
            this.lblOpenFolder.TabIndex = 66;
            this.lblOpenFolder.Text = "Open Folder";
            this.lblOpenFolder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.btnOpenFolder.ControlId = 0;
            this.btnOpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenFolder.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderWidth = 0;
            borderSettings1.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings1.LeftBorderWidth = 0;
            borderSettings1.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings1.RightBorderWidth = 0;
            borderSettings1.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings1.TopBorderWidth = 0;
            this.btnOpenFolder.DisabledBorderSettings = borderSettings1;
            this.btnOpenFolder.DisabledFont = null;
            this.btnOpenFolder.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnOpenFolder.DisabledImage = null;
            this.btnOpenFolder.DownBackColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderWidth = 0;
            borderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings2.LeftBorderWidth = 0;
            borderSettings2.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings2.RightBorderWidth = 0;
            borderSettings2.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings2.TopBorderWidth = 0;
            this.btnOpenFolder.DownBorderSettings = borderSettings2;
            this.btnOpenFolder.DownFont = null;
            this.btnOpenFolder.DownForecolor = System.Drawing.Color.Empty;
            this.btnOpenFolder.DownImage = null;
            this.btnOpenFolder.Enabled = false;
            this.btnOpenFolder.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderWidth = 0;
            borderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings3.LeftBorderWidth = 0;
            borderSettings3.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings3.RightBorderWidth = 0;
            borderSettings3.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings3.TopBorderWidth = 0;
            this.btnOpenFolder.HoverBorderSettings = borderSettings3;
            this.btnOpenFolder.HoverFont = null;
            this.btnOpenFolder.HoverForecolor = System.Drawing.Color.Empty;
            this.btnOpenFolder.HoverImage = null;
            this.btnOpenFolder.LeftDisabledImage = null;
            this.btnOpenFolder.LeftDownImage = null;
            this.btnOpenFolder.LeftHoverImage = null;
            this.btnOpenFolder.LeftNormalImage = null;
            this.btnOpenFolder.Location = new System.Drawing.Point(40, 20);
            this.btnOpenFolder.Name = "btnOpenFolder";
            borderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings4.BottomBorderWidth = 0;
            borderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings4.LeftBorderWidth = 0;
            borderSettings4.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings4.RightBorderWidth = 0;
            borderSettings4.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings4.TopBorderWidth = 0;
            this.btnOpenFolder.NormalBorderSettings = borderSettings4;
            this.btnOpenFolder.NormalImage = null;
            this.btnOpenFolder.ResizableButton = false;
            this.btnOpenFolder.RightDisabledImage = null;
            this.btnOpenFolder.RightDownImage = null;
            this.btnOpenFolder.RightHoverImage = null;
            this.btnOpenFolder.RightNormalImage = null;
            this.btnOpenFolder.Size = new System.Drawing.Size(64, 64);
            this.btnOpenFolder.TabIndex = 63;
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
            this.btnOpenFolder.UseTextTop = true;
            this.btnOpenFolder.UseTextWidth = false;
            this.btnOpenFolder.UseVisualStyleBackColor = false;
            this.btnOpenFolder.WrapText = false;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnRecordMore
            // 
            this.btnRecordMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.btnRecordMore.ControlId = 0;
            this.btnRecordMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecordMore.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings5.BottomBorderWidth = 0;
            borderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings5.LeftBorderWidth = 0;
            borderSettings5.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings5.RightBorderWidth = 0;
            borderSettings5.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings5.TopBorderWidth = 0;
            this.btnRecordMore.DisabledBorderSettings = borderSettings5;
            this.btnRecordMore.DisabledFont = null;
            this.btnRecordMore.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnRecordMore.DisabledImage = null;
            this.btnRecordMore.DownBackColor = System.Drawing.Color.Empty;
            borderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings6.BottomBorderWidth = 0;
            borderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings6.LeftBorderWidth = 0;
            borderSettings6.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings6.RightBorderWidth = 0;
            borderSettings6.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings6.TopBorderWidth = 0;
            this.btnRecordMore.DownBorderSettings = borderSettings6;
            this.btnRecordMore.DownFont = null;
            this.btnRecordMore.DownForecolor = System.Drawing.Color.Empty;
            this.btnRecordMore.DownImage = null;
            this.btnRecordMore.Enabled = false;
            this.btnRecordMore.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings7.BottomBorderWidth = 0;
            borderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings7.LeftBorderWidth = 0;
            borderSettings7.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings7.RightBorderWidth = 0;
            borderSettings7.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings7.TopBorderWidth = 0;
            this.btnRecordMore.HoverBorderSettings = borderSettings7;
            this.btnRecordMore.HoverFont = null;
            this.btnRecordMore.HoverForecolor = System.Drawing.Color.Empty;
            this.btnRecordMore.HoverImage = null;
            this.btnRecordMore.LeftDisabledImage = null;
            this.btnRecordMore.LeftDownImage = null;
            this.btnRecordMore.LeftHoverImage = null;
            this.btnRecordMore.LeftNormalImage = null;
            this.btnRecordMore.Location = new System.Drawing.Point(302, 20);
            this.btnRecordMore.Name = "btnRecordMore";
            borderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings8.BottomBorderWidth = 0;
            borderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings8.LeftBorderWidth = 0;
            borderSettings8.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings8.RightBorderWidth = 0;
            borderSettings8.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings8.TopBorderWidth = 0;
            this.btnRecordMore.NormalBorderSettings = borderSettings8;
            this.btnRecordMore.NormalImage = null;
            this.btnRecordMore.ResizableButton = false;
            this.btnRecordMore.RightDisabledImage = null;
            this.btnRecordMore.RightDownImage = null;
            this.btnRecordMore.RightHoverImage = null;
            this.btnRecordMore.RightNormalImage = null;
            this.btnRecordMore.Size = new System.Drawing.Size(64, 64);
            this.btnRecordMore.TabIndex = 65;
            this.btnRecordMore.TextHeight = 0F;
            this.btnRecordMore.TextLeft = 0F;
            this.btnRecordMore.TextTop = 59F;
            this.btnRecordMore.TextWidth = 0F;
            this.btnRecordMore.ThreePartImage = false;
            this.btnRecordMore.UseColorTransition = false;
            this.btnRecordMore.UseCompatibleTextRendering = true;
            this.btnRecordMore.UseDefaultAppearance = false;
            this.btnRecordMore.UseTextHeight = false;
            this.btnRecordMore.UseTextLeft = false;
            this.btnRecordMore.UseTextTop = true;
            this.btnRecordMore.UseTextWidth = false;
            this.btnRecordMore.UseVisualStyleBackColor = false;
            this.btnRecordMore.WrapText = false;
            this.btnRecordMore.Click += new System.EventHandler(this.btnRecordMore_Click);
            // 
            // btnPlayVideo
            // 
            this.btnPlayVideo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.btnPlayVideo.ControlId = 0;
            this.btnPlayVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlayVideo.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings9.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings9.BottomBorderWidth = 0;
            borderSettings9.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings9.LeftBorderWidth = 0;
            borderSettings9.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings9.RightBorderWidth = 0;
            borderSettings9.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings9.TopBorderWidth = 0;
            this.btnPlayVideo.DisabledBorderSettings = borderSettings9;
            this.btnPlayVideo.DisabledFont = null;
            this.btnPlayVideo.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnPlayVideo.DisabledImage = null;
            this.btnPlayVideo.DownBackColor = System.Drawing.Color.Empty;
            borderSettings10.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings10.BottomBorderWidth = 0;
            borderSettings10.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings10.LeftBorderWidth = 0;
            borderSettings10.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings10.RightBorderWidth = 0;
            borderSettings10.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings10.TopBorderWidth = 0;
            this.btnPlayVideo.DownBorderSettings = borderSettings10;
            this.btnPlayVideo.DownFont = null;
            this.btnPlayVideo.DownForecolor = System.Drawing.Color.Empty;
            this.btnPlayVideo.DownImage = null;
            this.btnPlayVideo.Enabled = false;
            this.btnPlayVideo.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings11.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings11.BottomBorderWidth = 0;
            borderSettings11.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings11.LeftBorderWidth = 0;
            borderSettings11.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings11.RightBorderWidth = 0;
            borderSettings11.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings11.TopBorderWidth = 0;
            this.btnPlayVideo.HoverBorderSettings = borderSettings11;
            this.btnPlayVideo.HoverFont = null;
            this.btnPlayVideo.HoverForecolor = System.Drawing.Color.Empty;
            this.btnPlayVideo.HoverImage = null;
            this.btnPlayVideo.LeftDisabledImage = null;
            this.btnPlayVideo.LeftDownImage = null;
            this.btnPlayVideo.LeftHoverImage = null;
            this.btnPlayVideo.LeftNormalImage = null;
            this.btnPlayVideo.Location = new System.Drawing.Point(171, 20);
            this.btnPlayVideo.Name = "btnPlayVideo";
            borderSettings12.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings12.BottomBorderWidth = 0;
            borderSettings12.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings12.LeftBorderWidth = 0;
            borderSettings12.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings12.RightBorderWidth = 0;
            borderSettings12.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings12.TopBorderWidth = 0;
            this.btnPlayVideo.NormalBorderSettings = borderSettings12;
            this.btnPlayVideo.NormalImage = null;
            this.btnPlayVideo.ResizableButton = false;
            this.btnPlayVideo.RightDisabledImage = null;
            this.btnPlayVideo.RightDownImage = null;
            this.btnPlayVideo.RightHoverImage = null;
            this.btnPlayVideo.RightNormalImage = null;
            this.btnPlayVideo.Size = new System.Drawing.Size(64, 64);
            this.btnPlayVideo.TabIndex = 64;
            this.btnPlayVideo.TextHeight = 0F;
            this.btnPlayVideo.TextLeft = 0F;
            this.btnPlayVideo.TextTop = 59F;
            this.btnPlayVideo.TextWidth = 0F;
            this.btnPlayVideo.ThreePartImage = false;
            this.btnPlayVideo.UseColorTransition = false;
            this.btnPlayVideo.UseCompatibleTextRendering = true;
            this.btnPlayVideo.UseDefaultAppearance = false;
            this.btnPlayVideo.UseTextHeight = false;
            this.btnPlayVideo.UseTextLeft = false;
            this.btnPlayVideo.UseTextTop = true;
            this.btnPlayVideo.UseTextWidth = false;
            this.btnPlayVideo.UseVisualStyleBackColor = false;
            this.btnPlayVideo.WrapText = false;
            this.btnPlayVideo.Click += new System.EventHandler(this.btnPlayVideo_Click);
            // 
            // btnClose
            // 
            this.btnClose.ControlId = 0;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings13.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings13.BottomBorderWidth = 0;
            borderSettings13.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings13.LeftBorderWidth = 0;
            borderSettings13.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings13.RightBorderWidth = 0;
            borderSettings13.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings13.TopBorderWidth = 0;
            this.btnClose.DisabledBorderSettings = borderSettings13;
            this.btnClose.DisabledFont = null;
            this.btnClose.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnClose.DisabledImage = null;
            this.btnClose.DownBackColor = System.Drawing.Color.Empty;
            borderSettings14.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings14.BottomBorderWidth = 0;
            borderSettings14.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings14.LeftBorderWidth = 0;
            borderSettings14.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings14.RightBorderWidth = 0;
            borderSettings14.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings14.TopBorderWidth = 0;
            this.btnClose.DownBorderSettings = borderSettings14;
            this.btnClose.DownFont = null;
            this.btnClose.DownForecolor = System.Drawing.Color.Empty;
            this.btnClose.DownImage = global::ScreenRecorder.Properties.Resources.close_d;
            this.btnClose.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings15.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings15.BottomBorderWidth = 0;
            borderSettings15.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings15.LeftBorderWidth = 0;
            borderSettings15.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings15.RightBorderWidth = 0;
            borderSettings15.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings15.TopBorderWidth = 0;
            this.btnClose.HoverBorderSettings = borderSettings15;
            this.btnClose.HoverFont = null;
            this.btnClose.HoverForecolor = System.Drawing.Color.Empty;
            this.btnClose.HoverImage = global::ScreenRecorder.Properties.Resources.close_h;
            this.btnClose.LeftDisabledImage = null;
            this.btnClose.LeftDownImage = null;
            this.btnClose.LeftHoverImage = null;
            this.btnClose.LeftNormalImage = null;
            this.btnClose.Location = new System.Drawing.Point(23, 0);
            this.btnClose.Name = "btnClose";
            borderSettings16.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings16.BottomBorderWidth = 0;
            borderSettings16.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings16.LeftBorderWidth = 0;
            borderSettings16.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings16.RightBorderWidth = 0;
            borderSettings16.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings16.TopBorderWidth = 0;
            this.btnClose.NormalBorderSettings = borderSettings16;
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
            borderSettings17.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings17.BottomBorderWidth = 0;
            borderSettings17.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings17.LeftBorderWidth = 0;
            borderSettings17.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings17.RightBorderWidth = 0;
            borderSettings17.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings17.TopBorderWidth = 0;
            this.btnMinimize.DisabledBorderSettings = borderSettings17;
            this.btnMinimize.DisabledFont = null;
            this.btnMinimize.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnMinimize.DisabledImage = null;
            this.btnMinimize.DownBackColor = System.Drawing.Color.Empty;
            borderSettings18.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings18.BottomBorderWidth = 0;
            borderSettings18.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings18.LeftBorderWidth = 0;
            borderSettings18.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings18.RightBorderWidth = 0;
            borderSettings18.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings18.TopBorderWidth = 0;
            this.btnMinimize.DownBorderSettings = borderSettings18;
            this.btnMinimize.DownFont = null;
            this.btnMinimize.DownForecolor = System.Drawing.Color.Empty;
            this.btnMinimize.DownImage = global::ScreenRecorder.Properties.Resources.minimize_d;
            this.btnMinimize.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings19.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings19.BottomBorderWidth = 0;
            borderSettings19.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings19.LeftBorderWidth = 0;
            borderSettings19.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings19.RightBorderWidth = 0;
            borderSettings19.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings19.TopBorderWidth = 0;
            this.btnMinimize.HoverBorderSettings = borderSettings19;
            this.btnMinimize.HoverFont = null;
            this.btnMinimize.HoverForecolor = System.Drawing.Color.Empty;
            this.btnMinimize.HoverImage = global::ScreenRecorder.Properties.Resources.minimize_h;
            this.btnMinimize.LeftDisabledImage = null;
            this.btnMinimize.LeftDownImage = null;
            this.btnMinimize.LeftHoverImage = null;
            this.btnMinimize.LeftNormalImage = null;
            this.btnMinimize.Location = new System.Drawing.Point(0, 0);
            this.btnMinimize.Name = "btnMinimize";
            borderSettings20.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings20.BottomBorderWidth = 0;
            borderSettings20.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings20.LeftBorderWidth = 0;
            borderSettings20.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings20.RightBorderWidth = 0;
            borderSettings20.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings20.TopBorderWidth = 0;
            this.btnMinimize.NormalBorderSettings = borderSettings20;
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
            // frmFinish
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.ClientSize = new System.Drawing.Size(625, 162);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.pnlSaved);
            this.Controls.Add(this.pnlSaving);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmFinish";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Screen Recorder";
            this.Load += new System.EventHandler(this.frmFinish_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlSaving.ResumeLayout(false);
            this.pnlSaving.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.pnlSaved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Form Controls Events

        //mouse down to drag form
        private void pnlHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border, so dragging goes through Program.DragForm; lblTitle is also
            // wired here. Like every handler here, it logs exceptions and does not rethrow them.
            try
            {
                Program.DragForm(this, e);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("pnlHeader_MouseDown", ex.Message, this.Name);
            }
        }

        //minimize form
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            try
            {
                this.WindowState = FormWindowState.Minimized;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnMinimize_Click", ex.Message, this.Name);
            }
        }

        // close the form
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // A disabled open-folder button means RecordingStopped has not run, so the save is
                // still going; the user must confirm before it is abandoned.
                if (!btnOpenFolder.Enabled)
                {   //Previous process running
                    if (MessageBox.Show(Properties.Resources.Finish_NotSaved, Program.sAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        // Answering No leaves the form open and the save still running.
                        return;
                    }
                    Program.StopPreviousProcess();
                }
                // The steps from here match btnRecordMore_Click, so a change to one likely belongs
                // in both.
                Program.bStopProcessRunning = false;
                this.Close();
                Program.bRecordingStarted = false;
                Program.oMainForm.Show();
                Program.oMainForm.RefreshAudioDevices();

                if (Program.oMainForm.WindowState == FormWindowState.Minimized)
                {
                    Program.oMainForm.WindowState = FormWindowState.Normal;
                }

                // Copies the saved capture offsets and resolution back into the active values, so
                // the next recording starts from them.
                Program.nOffSetX = Program.nToUseTempOffSetX;
                Program.nOffsetY = Program.nToUseTempOffsetY;
                Program.nSelectedResHeight = Program.nToUseTempSelectedResHeight;
                Program.nSelectedResWidth = Program.nToUseTempSelectedResWidth;

                // Area selection and the webcam preview apply only when video is captured.
                if (!Program.bAudioOnly)
                {
                    Program.oMainForm.ShowAreaSelection();
                    Program.oMainForm.ShowHideWebcam();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnClose_Click", ex.Message, this.Name);
            }
        }

        // form load
        private void frmFinish_Load(object sender, EventArgs e)
        {
            try
            {
                // set the title
                this.Text = Program.sAppTitle;
                // Header texts come from Program at run time, so the designer strings are only
                // placeholders.
                lblTitle.Text = Program.sApplicationNameWithoutIxdalia.ToUpper();
                lblCompanyNameShort.Text = Program.sCompanyNameShort;

                lblPleaseWait.Text = Properties.Resources.Finish_PleaseWait;
                lblOpenFolder.Text = Properties.Resources.Finish_OpenFolder;
                lblRecordMore.Text = Properties.Resources.Finish_RecordMore;

                // Audio-only sessions get audio wording for the saving, saved and play texts; the
                // folder, record-more and please-wait texts are shared.
                if (Program.bAudioOnly)
                {   //Audio only
                    this.lblVideoSaving.Text = Properties.Resources.Finish_SavingAudio;
                    this.lblSaved.Text = Properties.Resources.Finish_SavedAudio;
                    this.lblPlay.Text = Properties.Resources.Finish_PlayVideoAudio;
                    this.lblPlayVideo.Text = Properties.Resources.Finish_PlayVideoBtnAudio;
                }
                else
                {   //Audio & Video
                    this.lblVideoSaving.Text = Properties.Resources.Finish_Saving;
                    this.lblSaved.Text = Properties.Resources.Finish_Saved;
                    this.lblPlay.Text = Properties.Resources.Finish_PlayVideo;
                    this.lblPlayVideo.Text = Properties.Resources.Finish_PlayVideoBtn;
                }

                // Three button image
                ImageSettings oOpenFolderMIS = new ImageSettings
                {
                    ImageNormal = Properties.Resources.folder_icon,
                    ImageHover = Properties.Resources.folder_icon_h,
                    ImageDisabled = Properties.Resources.folder_dis,
                    ImageTop = 8,
                    ImageLeft = 8
                };
                // Each 64x64 action button gets normal, hover and disabled images drawn at an
                // offset of 8,8.
                this.btnOpenFolder.AdvancedImageSettings.Add(oOpenFolderMIS);

                ImageSettings oPlayMIS = new ImageSettings
                {
                    ImageNormal = Properties.Resources.play_icon,
                    ImageHover = Properties.Resources.play_icon_h,
                    ImageDisabled = Properties.Resources.play_dis,
                    ImageTop = 8,
                    ImageLeft = 8
                };
                this.btnPlayVideo.AdvancedImageSettings.Add(oPlayMIS);

                ImageSettings oRecordMIS = new ImageSettings
                {
                    ImageNormal = Properties.Resources.recording_icon,
                    ImageHover = Properties.Resources.recording_icon_h,
                    ImageDisabled = Properties.Resources.recording_icon_dis,
                    ImageTop = 8,
                    ImageLeft = 8
                };
                this.btnRecordMore.AdvancedImageSettings.Add(oRecordMIS);

                // Both handlers are attached before the timer is enabled, and the timer is what
                // starts the save, so they are in place before the save thread runs.
                Program.oMainForm.RecordingStopped += new frmMain.delRecordingStopped(oMainForm_RecordingStopped);
                Program.oMainForm.CombineProcessProgress += new frmMain.delCombineProcessProgress(oMainForm_CombineProcessProgress);
                timer1.Enabled = true;

                // Keeps this progress window above other windows while saving.
                Program.ShowWindowsTopMost(this.Handle);
                // Bar fill teal and background white; ToWin32 turns the Color into the COLORREF
                // the message expects.
                SendMessage(pbProgress.Handle, PBM_SETBARCOLOR, 0, System.Drawing.ColorTranslator.ToWin32(Color.FromArgb(0, 210, 173)));
                SendMessage(pbProgress.Handle, PBM_SETBKCOLOR, 0, System.Drawing.ColorTranslator.ToWin32(Color.White));
                pbProgress.Style = ProgressBarStyle.Continuous;

                //Set to null to hide during recording, set NULL instead of hide to avoid the black box showing up
                if (Program.bRecordWebcam && Program.bWebcamDeviceFound && !Program.bAudioOnly)
                {
                    // The webcam output is detached, the area-selection overlay is hidden, and the
                    // webcam interfaces are closed. The main form then drops its overlay
                    // reference, so only video sessions that record the webcam reach this step.
                    if (Program.oWebcam != null)
                    {
                        Program.oWebcam.oContainer = null;
                        if (Program.oMainForm.oAreaSelection != null)
                        {
                            Program.oMainForm.oAreaSelection.Hide();
                        }
                        Program.oWebcam.CloseInterfaces();
                        Program.oMainForm.oAreaSelection = null;
                    }
                }
                
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("frmFinish_Load", ex.Message, this.Name);
            }
        }

        /// <summary>
        /// Progress is the time already combined (previous segments plus the current one) over the
        /// total elapsed recording time, as a percentage. Nothing is shown while the elapsed time
        /// is zero or below, which avoids a divide by zero. Any ratio that gives more than 99, such
        /// as 70 against 60, is held at 99. The bar never shows full here, because RecordingStopped
        /// hides it instead.
        /// </summary>
        private void oMainForm_CombineProcessProgress(object sender)
        {
            try
            {
                if (Program.nPreviousElapsedTime > 0.0)
                {
                    double dProgress = ((Program.nPreviousSegmentsTime + Program.nCurrentSegmentTime) / Program.nPreviousElapsedTime) * 100;
                    if (dProgress > 99.0)
                    {
                        dProgress = 99.0;
                    }
                    ShowProgress(dProgress);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("oMainForm_CombineProcessProgress", ex.Message, this.Name);
            }
        }

        /// <summary>
        /// Lets ShowProgress re-enter itself on the UI thread with its argument.
        /// </summary>
        delegate void delShowProgress(double nProgress);
        private void ShowProgress(double nProgress)
        {
            try
            {
                // Progress events come from the save thread; Invoke blocks that thread until the
                // UI thread has set the value.
                if (this.InvokeRequired)
                {
                    this.Invoke(new delShowProgress(ShowProgress), nProgress);
                }
                else
                {
                    // Convert.ToInt32 rounds halves to even, so 74.5 shows as 74. A value outside
                    // the bar's 0 to 100 range makes the setter throw, and the catch below logs
                    // it.
                    pbProgress.Value = Convert.ToInt32(nProgress);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ShowProgress", ex.Message, this.Name);
            }
        }

        private void oMainForm_RecordingStopped(object sender)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // The event may be raised off the UI thread, and the controls must only be
                    // touched on the thread that created them.
                    this.Invoke(new MethodInvoker(RecordingStopped));
                }
                else
                {
                    RecordingStopped();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("oMainForm_RecordingStopped", ex.Message, this.Name);
            }
        }

        /// <summary>
        /// Marks the save as complete. It shows the saved panel, enables the action buttons, and so
        /// also lets btnClose close without asking.
        /// </summary>
        private void RecordingStopped()
        {
            try
            {
                pnlSaved.Visible = true;
                pnlSaving.Visible = false;
                btnOpenFolder.Enabled = true;
                btnPlayVideo.Enabled = true;
                btnRecordMore.Enabled = true;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("RecordingStopped", ex.Message, this.Name);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled first, so later ticks cannot start a second save thread.
                timer1.Enabled = false;
                (new Thread(new ThreadStart(StopRecording))
                {
                    IsBackground = true
                }).Start();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("timer1_Tick", ex.Message, this.Name);
            }
        }

        /// <summary>
        /// Runs on the background thread. The catch keeps an exception here from escaping the
        /// thread, which would otherwise end the process.
        /// </summary>
        private void StopRecording()
        {
            try
            {
                Program.oMainForm.StopSaveRecording();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StopRecording", ex.Message, this.Name);
            }
        }

        //record more
        private void btnRecordMore_Click(object sender, EventArgs e)
        {
            try
            {
                // No confirmation is needed here, because this button is enabled only after the
                // save has completed.
                Program.bStopProcessRunning = false;

                this.Close();
                Program.bRecordingStarted = false;
                Program.oMainForm.Show();
                Program.oMainForm.RefreshAudioDevices();

                if (Program.oMainForm.WindowState == FormWindowState.Minimized)
                {
                    Program.oMainForm.WindowState = FormWindowState.Normal;
                }

                Program.nOffSetX = Program.nToUseTempOffSetX;
                Program.nOffsetY = Program.nToUseTempOffsetY;
                Program.nSelectedResHeight = Program.nToUseTempSelectedResHeight;
                Program.nSelectedResWidth = Program.nToUseTempSelectedResWidth;

                if (!Program.bAudioOnly)
                {
                    Program.oMainForm.ShowAreaSelection();
                    Program.oMainForm.ShowHideWebcam();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnRecordMore_Click", ex.Message, this.Name);
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // If the file is missing, the recording folder is opened through the shell
                // instead. Otherwise Explorer opens the file's folder with the file selected.
                if (!File.Exists(Program.sCurrentVideoFileName))
                {
                    Process.Start(Program.sRecordingLocation);
                }
                else
                {                    
                    OpenInExplorer.HighlightFile(Program.sCurrentVideoFileName);
                   
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnOpenFolder_Click", ex.Message, this.Name);
            }
        }

        private void btnPlayVideo_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is wrapped in double quotes before being handed to PlayVideo.
                frmFinish.PlayVideo("\"" + Program.sCurrentVideoFileName + "\"");
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnPlayVideo_Click", ex.Message, this.Name);
            }
        }

        /// <summary>
        /// Static, so it can be called without a form instance; that is also why the log call names
        /// the form with a literal string.
        /// </summary>
        public static void PlayVideo(string sVideoFile)
        {
            try
            {
                // Launches the file through the shell, which opens it with its associated program.
                Process.Start(sVideoFile);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("PlayVideo", ex.Message, "frmFinish");
            }
        }

        #endregion

        /// <summary>
        /// Selects a file in Explorer through shell PIDLs. The full path is parsed against the
        /// desktop folder into an absolute PIDL, and SHOpenFolderAndSelectItems is called with that
        /// PIDL and no child array, which opens the parent folder with the item selected.
        /// </summary>
        static class OpenInExplorer
        {
            public static void HighlightFile(string path)
            {
                // A null or empty path is ignored without any shell call.
                if (string.IsNullOrEmpty(path))
                    return;

                // When false, the flags argument is 0; true would pass 1, which asks Explorer to
                // start renaming the selected item.
                bool edit = false;

                // ParseDisplayName is not PreserveSig, so a path the shell cannot parse throws a
                // COMException here. In that case no PIDL exists to free, and the exception
                // reaches btnOpenFolder_Click's catch.
                IntPtr pidlPath = PathToAbsolutePIDL(path);
                try
                {
                    SHOpenFolderAndSelectItems(pidlPath, null, edit);
                }
                finally
                {
                    // The PIDL is allocated by the shell, and this caller owns it, so it is
                    // released even when opening the folder throws.
                    NativeMethods.ILFree(pidlPath);
                }
            }

            #region COM INTERFACES

            /// <summary>
            /// PreserveSig makes these methods return their HRESULTs as plain ints instead of
            /// throwing, so success codes other than S_OK stay visible.
            /// </summary>
            [ComImport]
            [Guid("000214F2-0000-0000-C000-000000000046")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IEnumIDList
            {
                [PreserveSig]
                Int32 Next(uint celt, IntPtr rgelt, out uint pceltFetched);

                [PreserveSig]
                Int32 Skip(UInt32 celt);

                [PreserveSig]
                Int32 Reset();

                [PreserveSig]
                Int32 Clone(out IEnumIDList ppenum);
            }

            /// <summary>
            /// Flag bits for EnumObjects; they can be combined.
            /// </summary>
            [Flags]
            private enum SHCONTF : ushort
            {
                SHCONTF_CHECKING_FOR_CHILDREN = 0x0010,
                SHCONTF_FOLDERS = 0x0020,
                SHCONTF_NONFOLDERS = 0x0040,
                SHCONTF_INCLUDEHIDDEN = 0x0080,
                SHCONTF_INIT_ON_FIRST_NEXT = 0x0100,
                SHCONTF_NETPRINTERSRCH = 0x0200,
                SHCONTF_SHAREABLE = 0x0400,
                SHCONTF_STORAGE = 0x0800,
                SHCONTF_NAVIGATION_ENUM = 0x1000,
                SHCONTF_FASTITEMS = 0x2000,
                SHCONTF_FLATLIST = 0x4000,
                SHCONTF_ENABLE_ASYNC = 0x8000,
            }

            /// <summary>
            /// The member order must match the native vtable exactly; reordering or removing
            /// entries would call the wrong slot. Members without PreserveSig turn failing HRESULTs
            /// into exceptions.
            /// </summary>
            [ComImport]
            [Guid("000214E6-0000-0000-C000-000000000046")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            [ComConversionLoss]
            private interface IShellFolder
            {
                /// <summary>
                /// The only member used by the selection path; it turns a display name into a PIDL
                /// relative to this folder.
                /// </summary>
                void ParseDisplayName(IntPtr hwnd,
                    [In, MarshalAs(UnmanagedType.Interface)] System.Runtime.InteropServices.ComTypes.IBindCtx pbc,
                    [In, MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName,
                    out UInt32 pchEaten,
                    out IntPtr ppidl,
                    [In, Out] ref UInt32 pdwAttributes);

                [PreserveSig]
                Int32 EnumObjects(
                    [In] IntPtr hwnd,
                    [In] SHCONTF grfFlags,
                    [MarshalAs(UnmanagedType.Interface)] out IEnumIDList ppenumIDList);

                [PreserveSig]
                Int32 BindToObject(
                    [In] IntPtr pidl,
                    [In, MarshalAs(UnmanagedType.Interface)] System.Runtime.InteropServices.ComTypes.IBindCtx pbc,
                    [In] ref Guid riid,
                    [MarshalAs(UnmanagedType.Interface)] out IShellFolder ppv);

                void BindToStorage([In] ref IntPtr pidl,
                    [In, MarshalAs(UnmanagedType.Interface)] System.Runtime.InteropServices.ComTypes.IBindCtx pbc,
                    [In] ref Guid riid,
                    out IntPtr ppv);
                void CompareIDs([In] IntPtr lParam, [In] ref IntPtr pidl1, [In] ref IntPtr pidl2);
                void CreateViewObject([In] IntPtr hwndOwner, [In] ref Guid riid, out IntPtr ppv);
                void GetAttributesOf(
                    [In] UInt32 cidl,
                    [In] IntPtr apidl,
                    [In, Out] ref UInt32 rgfInOut);
                void GetUIObjectOf(
                    [In] IntPtr hwndOwner,
                    [In] UInt32 cidl,
                    [In] IntPtr apidl,
                    [In] ref Guid riid,
                    [In, Out] ref uint rgfReserved,
                    out IntPtr ppv);
                void GetDisplayNameOf([In] ref IntPtr pidl, [In] uint uFlags, out IntPtr pName);
                void SetNameOf(
                    [In] IntPtr hwnd,
                    [In] ref IntPtr pidl,
                    [In, MarshalAs(UnmanagedType.LPWStr)] string pszName,
                    [In] uint uFlags,
                    [Out] IntPtr ppidlOut);
            }

            #endregion

            #region PINVOKES

            [method: SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
            static class NativeMethods
            {
                /// <summary>
                /// Turns the raw HRESULT from the import below into an exception, so callers always
                /// receive a usable folder or a throw.
                /// </summary>
                [return: MarshalAs(UnmanagedType.Interface)]
                public static IShellFolder SHGetDesktopFolder()
                {
                    IShellFolder ppshf;
                    Marshal.ThrowExceptionForHR(SHGetDesktopFolder_(out ppshf));
                    return ppshf;
                }

                [DllImport("shell32.dll", EntryPoint = "SHGetDesktopFolder", CharSet = CharSet.Unicode, SetLastError = true)]
                private static extern int SHGetDesktopFolder_(
                    [Out, MarshalAs(UnmanagedType.Interface)] out IShellFolder ppshf);

                public static void SHOpenFolderAndSelectItems(
                    IntPtr pidlFolder,
                    IntPtr[] apidl,
                    int dwFlags)
                {
                    // A null array becomes a count of 0. With a zero count, the shell treats
                    // pidlFolder itself as the item to select.
                    uint cidl = (uint)(apidl != null ? apidl.Length : 0);
                    Int32 hr = SHOpenFolderAndSelectItems_(
                        pidlFolder,
                        cidl,
                        apidl,
                        dwFlags);
                    // Any failing HRESULT from the shell call is rethrown as a .NET exception.
                    Marshal.ThrowExceptionForHR(hr);
                }

                [DllImport("shell32.dll", EntryPoint = "SHOpenFolderAndSelectItems", PreserveSig = true)]
                private static extern Int32 SHOpenFolderAndSelectItems_(
                    [In] IntPtr pidlFolder,
                    [In] uint cidl,
                    // Only way to get array param to marshal correctly.
                    [In, Optional, MarshalAs(UnmanagedType.LPArray)]
                    IntPtr[] apidl,
                    Int32 dwFlags);

                /// <summary>
                /// Frees a PIDL that the shell allocated.
                /// </summary>
                [DllImport("shell32.dll", PreserveSig = true)]
                public static extern void ILFree([In] IntPtr pidl);
            }

            #endregion

            #region PRIVATE_FUNCTIONS

            /// <summary>
            /// Read from the Guid attribute on IShellFolder; it is a field because BindToObject
            /// takes the interface ID by ref.
            /// </summary>
            private static Guid IID_IShellFolder = typeof(IShellFolder).GUID;

            /// <summary>
            /// A zero attribute mask asks for no attributes, and the returned PIDL is relative to
            /// parentFolder. Relative to the desktop, that makes it absolute, and the caller must
            /// free it with ILFree.
            /// </summary>
            private static IntPtr GetShellFolderChildrenRelativePIDL(IShellFolder parentFolder, string displayName)
            {
                uint pchEaten;
                uint zero = 0;
                IntPtr ppidl;
                parentFolder.ParseDisplayName(
                    IntPtr.Zero,
                    null,
                    displayName,
                    out pchEaten,
                    out ppidl,
                    ref zero);
                return ppidl;
            }

            private static IntPtr PathToAbsolutePIDL(string path)
            {
                // The desktop folder is the shell namespace root, so parsing a full file-system
                // path against it gives an absolute PIDL.
                IShellFolder desktopFolder = NativeMethods.SHGetDesktopFolder();
                return GetShellFolderChildrenRelativePIDL(desktopFolder, path);
            }

            /// <summary>
            /// Binds a PIDL to its IShellFolder and throws on any failing HRESULT.
            /// </summary>
            private static IShellFolder PIDLToShellFolder(IShellFolder parent, IntPtr pidl)
            {
                IShellFolder folder;
                Int32 hr = parent.BindToObject(pidl, null, ref IID_IShellFolder, out folder);
                Marshal.ThrowExceptionForHR(hr);

                return folder;
            }

            /// <summary>
            /// Same as the overload above, but the PIDL is taken as relative to the desktop folder.
            /// </summary>
            private static IShellFolder PIDLToShellFolder(IntPtr pidl)
            {
                return PIDLToShellFolder(NativeMethods.SHGetDesktopFolder(), pidl);
            }

            private static void SHOpenFolderAndSelectItems(IntPtr pidlFolder, IntPtr[] apidl, bool edit)
            {
                // Maps the edit flag to the shell's integer flags: 1 when editing, 0 otherwise.
                NativeMethods.SHOpenFolderAndSelectItems(pidlFolder, apidl, edit ? 1 : 0);
            }

            #endregion
        }
    }
}
