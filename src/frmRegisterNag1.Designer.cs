using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
	partial class frmRegisterNag1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterNag1));
			this.lnkContinuetrial = new System.Windows.Forms.LinkLabel();
			this.pic30days = new System.Windows.Forms.PictureBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblUsing = new System.Windows.Forms.Label();
			this.lblUpgrade = new System.Windows.Forms.Label();
			this.lblFeature1 = new System.Windows.Forms.Label();
			this.lblFeature2 = new System.Windows.Forms.Label();
			this.lblFeature3 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblBottom = new System.Windows.Forms.Label();
			this.lblLeft = new System.Windows.Forms.Label();
			this.lblRight = new System.Windows.Forms.Label();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblCompanyNameShort = new System.Windows.Forms.Label();
			this.picHeaderLogo = new System.Windows.Forms.PictureBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClose = new ScreenRecorder.Button3State();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic30days)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.pnlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRegister
			// 
			this.btnRegister = new ScreenRecorder.cCustomColorButton();
			this.btnRegister.BackColor = System.Drawing.Color.White;
			this.btnRegister.BorderColor = System.Drawing.Color.FromArgb(0, 128, 15);
			this.btnRegister.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRegister.DisabledColor = System.Drawing.Color.White;
			this.btnRegister.DownColor = System.Drawing.Color.FromArgb(28, 168, 23);
			this.btnRegister.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.btnRegister.ForeColor = System.Drawing.Color.White;
			this.btnRegister.HoverColor = System.Drawing.Color.FromArgb(49, 203, 41);
			this.btnRegister.Location = new System.Drawing.Point(536, 199);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.NormalColor = System.Drawing.Color.FromArgb(2, 138, 0);
			this.btnRegister.Size = new System.Drawing.Size(128, 32);
			this.btnRegister.TabIndex = 108;
			this.btnRegister.Text = "Register Now";
			this.btnRegister.UseCompatibleTextRendering = true;
			this.btnRegister.UseVisualStyleBackColor = false;
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// btnPurchase
			// 
			this.btnPurchase = new ScreenRecorder.cCustomColorButton();
			this.btnPurchase.BackColor = System.Drawing.Color.White;
			this.btnPurchase.BorderColor = System.Drawing.Color.FromArgb(195, 64, 0);
			this.btnPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPurchase.DisabledColor = System.Drawing.Color.White;
			this.btnPurchase.DownColor = System.Drawing.Color.FromArgb(245, 104, 1);
			this.btnPurchase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.btnPurchase.ForeColor = System.Drawing.Color.White;
			this.btnPurchase.HoverColor = System.Drawing.Color.FromArgb(232, 63, 0);
			this.btnPurchase.Location = new System.Drawing.Point(669, 199);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.NormalColor = System.Drawing.Color.FromArgb(240, 79, 1);
			this.btnPurchase.Size = new System.Drawing.Size(128, 32);
			this.btnPurchase.TabIndex = 107;
			this.btnPurchase.Text = "Purchase Now";
			this.btnPurchase.UseCompatibleTextRendering = true;
			this.btnPurchase.UseVisualStyleBackColor = false;
			this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
			// 
			// lnkContinuetrial
			// 
			this.lnkContinuetrial.ActiveLinkColor = System.Drawing.Color.White;
			this.lnkContinuetrial.AutoSize = true;
			this.lnkContinuetrial.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkContinuetrial.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lnkContinuetrial.LinkColor = System.Drawing.Color.White;
			this.lnkContinuetrial.Location = new System.Drawing.Point(439, 207);
			this.lnkContinuetrial.Name = "lnkContinuetrial";
			this.lnkContinuetrial.Size = new System.Drawing.Size(87, 17);
			this.lnkContinuetrial.TabIndex = 109;
			this.lnkContinuetrial.TabStop = true;
			this.lnkContinuetrial.Text = "Continue Trial";
			this.lnkContinuetrial.VisitedLinkColor = System.Drawing.Color.White;
			this.lnkContinuetrial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContinuetrial_LinkClicked);
			// 
			// pic30days
			// 
			this.pic30days.Image = global::ScreenRecorder.Properties.Resources._30day_shield;
			this.pic30days.Location = new System.Drawing.Point(187, 190);
			this.pic30days.Margin = new System.Windows.Forms.Padding(0);
			this.pic30days.Name = "pic30days";
			this.pic30days.Size = new System.Drawing.Size(110, 50);
			this.pic30days.TabIndex = 111;
			this.pic30days.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Image = global::ScreenRecorder.Properties.Resources.asr_box_for_nag;
			this.picBox.Location = new System.Drawing.Point(11, 41);
			this.picBox.Margin = new System.Windows.Forms.Padding(0);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(150, 200);
			this.picBox.TabIndex = 110;
			this.picBox.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(699, 231);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 12);
			this.label1.TabIndex = 112;
			this.label1.Text = "Recommended";
			// 
			// lblUsing
			// 
			this.lblUsing.AutoSize = true;
			this.lblUsing.Font = new System.Drawing.Font("Segoe UI", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblUsing.ForeColor = System.Drawing.Color.FromArgb(252, 153, 37);
			this.lblUsing.Location = new System.Drawing.Point(181, 48);
			this.lblUsing.Name = "lblUsing";
			this.lblUsing.Size = new System.Drawing.Size(493, 36);
			this.lblUsing.TabIndex = 113;
			this.lblUsing.Text = "You are using a limited-feature version.";
			// 
			// lblUpgrade
			// 
			this.lblUpgrade.AutoSize = true;
			this.lblUpgrade.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblUpgrade.ForeColor = System.Drawing.Color.FromArgb(0, 157, 255);
			this.lblUpgrade.Location = new System.Drawing.Point(186, 87);
			this.lblUpgrade.Name = "lblUpgrade";
			this.lblUpgrade.Size = new System.Drawing.Size(223, 15);
			this.lblUpgrade.TabIndex = 114;
			this.lblUpgrade.Text = "Upgrade to full featured version of {0}.";
			// 
			// lblFeature1
			// 
			this.lblFeature1.AutoSize = true;
			this.lblFeature1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblFeature1.ForeColor = System.Drawing.Color.White;
			this.lblFeature1.Location = new System.Drawing.Point(210, 132);
			this.lblFeature1.Name = "lblFeature1";
			this.lblFeature1.Size = new System.Drawing.Size(190, 15);
			this.lblFeature1.TabIndex = 115;
			this.lblFeature1.Text = "Record unlimited duration video.";
			// 
			// lblFeature2
			// 
			this.lblFeature2.AutoSize = true;
			this.lblFeature2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblFeature2.ForeColor = System.Drawing.Color.White;
			this.lblFeature2.Location = new System.Drawing.Point(210, 151);
			this.lblFeature2.Name = "lblFeature2";
			this.lblFeature2.Size = new System.Drawing.Size(201, 15);
			this.lblFeature2.TabIndex = 116;
			this.lblFeature2.Text = "No watermark in screen recording.";
			// 
			// lblFeature3
			// 
			this.lblFeature3.AutoSize = true;
			this.lblFeature3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblFeature3.ForeColor = System.Drawing.Color.White;
			this.lblFeature3.Location = new System.Drawing.Point(210, 171);
			this.lblFeature3.Name = "lblFeature3";
			this.lblFeature3.Size = new System.Drawing.Size(157, 15);
			this.lblFeature3.TabIndex = 117;
			this.lblFeature3.Text = "Set time to stop recording.";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::ScreenRecorder.Properties.Resources.WhiteTick;
			this.pictureBox1.Location = new System.Drawing.Point(193, 131);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 118;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::ScreenRecorder.Properties.Resources.WhiteTick;
			this.pictureBox2.Location = new System.Drawing.Point(193, 169);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 119;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::ScreenRecorder.Properties.Resources.WhiteTick;
			this.pictureBox3.Location = new System.Drawing.Point(193, 150);
			this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 120;
			this.pictureBox3.TabStop = false;
			// 
			// lblBottom
			// 
			this.lblBottom.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
			this.lblBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBottom.Location = new System.Drawing.Point(0, 251);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(812, 1);
			this.lblBottom.TabIndex = 122;
			// 
			// lblLeft
			// 
			this.lblLeft.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
			this.lblLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLeft.Location = new System.Drawing.Point(0, 0);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(1, 252);
			this.lblLeft.TabIndex = 124;
			// 
			// lblRight
			// 
			this.lblRight.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
			this.lblRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRight.Location = new System.Drawing.Point(811, 0);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(1, 252);
			this.lblRight.TabIndex = 123;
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
			this.pnlHeader.Size = new System.Drawing.Size(810, 32);
			this.pnlHeader.TabIndex = 121;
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
			this.picHeaderLogo.TabIndex = 91;
			this.picHeaderLogo.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(255, 120, 0);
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
			this.btnClose.DisabledBorderSettings = new BorderSettings { BottomBorderColor = System.Drawing.Color.Empty, BottomBorderWidth = 0, LeftBorderColor = System.Drawing.Color.Empty, LeftBorderWidth = 0, RightBorderColor = System.Drawing.Color.Empty, RightBorderWidth = 0, TopBorderColor = System.Drawing.Color.Empty, TopBorderWidth = 0 };
			this.btnClose.DisabledFont = null;
			this.btnClose.DisabledForecolor = System.Drawing.Color.Empty;
			this.btnClose.DisabledImage = null;
			this.btnClose.DownBackColor = System.Drawing.Color.Empty;
			this.btnClose.DownBorderSettings = new BorderSettings { BottomBorderColor = System.Drawing.Color.Empty, BottomBorderWidth = 0, LeftBorderColor = System.Drawing.Color.Empty, LeftBorderWidth = 0, RightBorderColor = System.Drawing.Color.Empty, RightBorderWidth = 0, TopBorderColor = System.Drawing.Color.Empty, TopBorderWidth = 0 };
			this.btnClose.DownFont = null;
			this.btnClose.DownForecolor = System.Drawing.Color.Empty;
			this.btnClose.DownImage = global::ScreenRecorder.Properties.Resources.close_d;
			this.btnClose.HoverBackColor = System.Drawing.Color.Empty;
			this.btnClose.HoverBorderSettings = new BorderSettings { BottomBorderColor = System.Drawing.Color.Empty, BottomBorderWidth = 0, LeftBorderColor = System.Drawing.Color.Empty, LeftBorderWidth = 0, RightBorderColor = System.Drawing.Color.Empty, RightBorderWidth = 0, TopBorderColor = System.Drawing.Color.Empty, TopBorderWidth = 0 };
			this.btnClose.HoverFont = null;
			this.btnClose.HoverForecolor = System.Drawing.Color.Empty;
			this.btnClose.HoverImage = global::ScreenRecorder.Properties.Resources.close_h;
			this.btnClose.LeftDisabledImage = null;
			this.btnClose.LeftDownImage = null;
			this.btnClose.LeftHoverImage = null;
			this.btnClose.LeftNormalImage = null;
			this.btnClose.Location = new System.Drawing.Point(23, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.NormalBorderSettings = new BorderSettings { BottomBorderColor = System.Drawing.Color.Empty, BottomBorderWidth = 0, LeftBorderColor = System.Drawing.Color.Empty, LeftBorderWidth = 0, RightBorderColor = System.Drawing.Color.Empty, RightBorderWidth = 0, TopBorderColor = System.Drawing.Color.Empty, TopBorderWidth = 0 };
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
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(812, 1);
			this.label2.TabIndex = 125;
			// 
			// frmRegisterNag1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(40, 31, 26);
			this.ClientSize = new System.Drawing.Size(812, 252);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblBottom);
			this.Controls.Add(this.lblLeft);
			this.Controls.Add(this.lblRight);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblFeature3);
			this.Controls.Add(this.lblFeature2);
			this.Controls.Add(this.lblFeature1);
			this.Controls.Add(this.lblUpgrade);
			this.Controls.Add(this.lblUsing);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pic30days);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.lnkContinuetrial);
			this.Controls.Add(this.btnRegister);
			this.Controls.Add(this.btnPurchase);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRegisterNag1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Register Now";
			this.Load += new System.EventHandler(this.frmRegisterNag1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pic30days)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private LinkLabel lnkContinuetrial;
		private cCustomColorButton btnRegister;
		private cCustomColorButton btnPurchase;
		private PictureBox pic30days;
		private PictureBox picBox;
		private Label label1;
		private Label lblUsing;
		private Label lblUpgrade;
		private Label lblFeature1;
		private Label lblFeature2;
		private Label lblFeature3;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private Label lblBottom;
		private Label lblLeft;
		private Label lblRight;
		private Panel pnlHeader;
		private PictureBox picHeaderLogo;
		private Label lblTitle;
		private Panel panel1;
		private Button3State btnClose;
		private Label label2;
		private Label lblCompanyNameShort;
	}
}
