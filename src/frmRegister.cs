/*
 * Shows a borderless registration window that hosts a RegControl and turns its three events into
 * actions: opening a purchase page, verifying an entered key, or closing to continue the trial.
 * The register path calls Program.RegisterVerify, reconciles Program.sUserEmail, saves only on a
 * zero result, refreshes the main form and reports the message. The Load handler either pins the
 * window to the top left of oCallingForm or centres it, and dragging by the header works only in
 * the centred case. Callers may set sTempRegKey after construction to prefill the key.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Security.Principal;

using ScreenRecorder.Properties;

namespace ScreenRecorder
{
    public class frmRegister : Form
    {
        private IContainer components;
        private RegControl regCont;
        private Panel pnlHeader;
        private PictureBox picHeaderLogo;
        private Label lblTitle;
        private Panel panel1;
        private Button3State btnClose;
        private Label lblBottom;
        private Label label2;
        private Label lblLeft;
        private Label lblRight;
        /// <summary>
        /// When null, Load centres the window and the header becomes draggable; otherwise the
        /// window sits at this form's top left and stays fixed.
        /// </summary>
        public Form oCallingForm;
        private Label lblCompanyNameShort;

        #region Properties - Public

        /// <summary>
        /// The setter copies the value into regCont.SEnteredKey, which exists only after
        /// InitializeComponent, so set it only after the constructor has run.
        /// </summary>
        public string sTempRegKey
        {
            get
            {
                return m_sTempRegKey;
            }
            set
            {
                m_sTempRegKey = value;
                regCont.SEnteredKey = m_sTempRegKey;
            }
        }
        string m_sTempRegKey = string.Empty;

        #endregion Properties - Public

        public frmRegister()
        {
            InitializeComponent();
        }
        
        #region RegControl Event Handlers 
        //===============================
        // Form Events

        private void regCont_PurchaseBtnClicked(object sender)
        {
            try
            {
                // Purchase page with setup source and campaign, plus affiliate id when known
                string sLink = "https://vendor.example/purchase?utm_source=" + Program.sSetupSource + "&utm_campaign=" + Program.sSetupCampaign + "&step=app_rbuy";
                if( !string.IsNullOrEmpty(Program.sAffiliateId) )
                {
                    sLink += "&" + "p_affid=" + Program.sAffiliateId;
                }
                Process.Start(sLink);
            }
            catch( Exception ex )
            {
                Program.oErrorLog.Write("regCont_PurchaseBtnClicked",ex.Message, "frmRegister");
            }

        }
        private void regCont_RegisterBtnClicked(object sender)
        {
            try
            {
                // This local shadows the field and reads the key from whichever control raised the
                // event.
                RegControl regCont = (RegControl)sender;
                string sOutMessage = string.Empty;

                // 1st - Get Previous User email - Use to determine if user is re-registering with a different email address
                // In which case - we want to present an alert, to ensure clicked OK
                string sPreviousEmail = Program.sUserEmail;
                int nReturn = Program.RegisterVerify(regCont.SEnteredKey, out sOutMessage);

                bool bDifferentEmail = false;

                // If verification leaves the email empty but one existed before, the earlier
                // address is restored rather than lost; a non-empty, changed address sets
                // bDifferentEmail for SaveInRegistry.
                if( !string.IsNullOrEmpty(Program.sUserEmail))
                {
                    if ( Program.sUserEmail != sPreviousEmail )
                    {
                        bDifferentEmail = true;
                    }
                }
                else
                {
                    if( !string.IsNullOrEmpty(sPreviousEmail) )
                    {
                        Program.sUserEmail = sPreviousEmail;
                    }
                }

                // Only a zero return counts as success: it saves and closes, while any other value
                // keeps the window open so the user can retry.
                if (nReturn == 0)
                {
                    Program.SaveInRegistry(bDifferentEmail);
                }
                // Runs on success and failure alike, so the main form reflects the current state
                // before the message box blocks.
                Program.oMainForm.SetRegistrationState();

                MessageBox.Show(sOutMessage, Program.sApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                if (nReturn == 0)
                {
                    this.Close();
                }
            }
            catch( Exception ex )
            {
                Program.oErrorLog.Write("regCont_RegisterBtnClicked",ex.Message, "frmRegister");
            }
        }
        private void regCont_ContinueTrialClicked(object sender)
        {
            // Just close window and return to Trial

            try
            {
                this.Close();
            }
            catch( Exception ex )
            {
                Program.oErrorLog.Write("regCont_ContinueTrialClicked",ex.Message, "frmRegister");
            }
        }

        #endregion regFormEventHandlers

        private void frmRegister_Load(object sender, EventArgs e)
        {
            try
            {
                //===============
                // Position Form - Position it at top left of the Form that called
                
                if( oCallingForm != null )
                {
                    this.Left = oCallingForm.Left;
                    this.Top = oCallingForm.Top;
                }
                else
                {
                    // Centres in the primary working area; for example, a width of 1920 and a form
                    // width of 812 give Left = 554.
                    this.Left = (Program.GetPrimaryWorkingAreaWidth() - this.Width) / 2;
                    this.Top = (Program.GetPrimaryWorkingAreaHeight() - this.Height) / 2;

                    // A centred window has no owner to stay in front of, so it is brought to the
                    // foreground explicitly.
                    this.Activate();
                    Program.SetForegroundWindow(this.Handle);
                }

                lblTitle.Text = Program.sApplicationNameWithoutIxdalia.ToUpper();
                lblCompanyNameShort.Text = Program.sCompanyNameShort;
                
            }
            catch( Exception ex )
            {
                Program.oErrorLog.Write("frmRegister_Load",ex.Message, "frmRegister");
            }
        }

        #region Form Element Event Handlers
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch(Exception ex)
            {
                Program.oErrorLog.Write("regCont_ContinueTrialClicked",ex.Message, "frmRegister");
            }
        }

        private void pnlHeader_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if( oCallingForm == null )
                {
                    // lblTitle is wired to this handler too, so dragging works across the title
                    // text as well as the panel.
                    Program.DragForm(this, e);
                }
            }
            catch( Exception ex )
            {
                Program.oErrorLog.Write("pnlHeader_MouseDown",ex.Message, "frmRegister");
            }
        }
       
        #endregion FormElem Event Handlers

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no system border; four one-pixel grey labels along the edges draw its
        /// outline. StartPosition is Manual, so the coordinates that Load sets are kept.
        /// </summary>
        private void InitializeComponent()
        {
            ScreenRecorder.BorderSettings borderSettings1 = new ScreenRecorder.BorderSettings();
            ScreenRecorder.BorderSettings borderSettings2 = new ScreenRecorder.BorderSettings();
            ScreenRecorder.BorderSettings borderSettings3 = new ScreenRecorder.BorderSettings();
            ScreenRecorder.BorderSettings borderSettings4 = new ScreenRecorder.BorderSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegister));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblCompanyNameShort = new System.Windows.Forms.Label();
            this.picHeaderLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new ScreenRecorder.Button3State();
            this.lblBottom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.regCont = new ScreenRecorder.RegControl();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.pnlHeader.Size = new System.Drawing.Size(810, 32);
            this.pnlHeader.TabIndex = 56;
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDown);
            // 
            // lblCompanyNameShort
            // 
            this.lblCompanyNameShort.AutoSize = true;
            this.lblCompanyNameShort.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblCompanyNameShort.ForeColor = System.Drawing.Color.White;
            this.lblCompanyNameShort.Location = new System.Drawing.Point(48, 2);
            this.lblCompanyNameShort.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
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
            borderSettings1.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderWidth = 0;
            borderSettings1.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings1.LeftBorderWidth = 0;
            borderSettings1.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings1.RightBorderWidth = 0;
            borderSettings1.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings1.TopBorderWidth = 0;
            this.btnClose.DisabledBorderSettings = borderSettings1;
            this.btnClose.DisabledFont = null;
            this.btnClose.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnClose.DisabledImage = null;
            this.btnClose.DownBackColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderWidth = 0;
            borderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings2.LeftBorderWidth = 0;
            borderSettings2.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings2.RightBorderWidth = 0;
            borderSettings2.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings2.TopBorderWidth = 0;
            this.btnClose.DownBorderSettings = borderSettings2;
            this.btnClose.DownFont = null;
            this.btnClose.DownForecolor = System.Drawing.Color.Empty;
            this.btnClose.DownImage = global::ScreenRecorder.Properties.Resources.close_d;
            this.btnClose.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderWidth = 0;
            borderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings3.LeftBorderWidth = 0;
            borderSettings3.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings3.RightBorderWidth = 0;
            borderSettings3.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings3.TopBorderWidth = 0;
            this.btnClose.HoverBorderSettings = borderSettings3;
            this.btnClose.HoverFont = null;
            this.btnClose.HoverForecolor = System.Drawing.Color.Empty;
            this.btnClose.HoverImage = global::ScreenRecorder.Properties.Resources.close_h;
            this.btnClose.LeftDisabledImage = null;
            this.btnClose.LeftDownImage = null;
            this.btnClose.LeftHoverImage = null;
            this.btnClose.LeftNormalImage = null;
            this.btnClose.Location = new System.Drawing.Point(23, 0);
            this.btnClose.Name = "btnClose";
            borderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings4.BottomBorderWidth = 0;
            borderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings4.LeftBorderWidth = 0;
            borderSettings4.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings4.RightBorderWidth = 0;
            borderSettings4.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings4.TopBorderWidth = 0;
            this.btnClose.NormalBorderSettings = borderSettings4;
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
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBottom.Location = new System.Drawing.Point(0, 251);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(812, 1);
            this.lblBottom.TabIndex = 57;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(812, 1);
            this.label2.TabIndex = 60;
            // 
            // lblLeft
            // 
            this.lblLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLeft.Location = new System.Drawing.Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 252);
            this.lblLeft.TabIndex = 59;
            // 
            // lblRight
            // 
            this.lblRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRight.Location = new System.Drawing.Point(811, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(1, 252);
            this.lblRight.TabIndex = 58;
            // 
            // regCont
            // 
            this.regCont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.regCont.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.regCont.Location = new System.Drawing.Point(0, 54);
            this.regCont.Name = "regCont";
            this.regCont.SEnteredKey = "";
            this.regCont.Size = new System.Drawing.Size(807, 185);
            this.regCont.TabIndex = 0;
            this.regCont.ContinueTrialClicked += new ScreenRecorder.RegControl.delContinueTrialClicked(this.regCont_ContinueTrialClicked);
            this.regCont.PurchaseBtnClicked += new ScreenRecorder.RegControl.delPurchaseBtnClicked(this.regCont_PurchaseBtnClicked);
            this.regCont.RegisterBtnClicked += new ScreenRecorder.RegControl.delRegisterBtnClicked(this.regCont_RegisterBtnClicked);
            // 
            // frmRegister
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.ClientSize = new System.Drawing.Size(812, 252);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.regCont);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Register Now";
            this.Load += new System.EventHandler(this.frmRegister_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion //Windows Form Designer generated code
    }
}
