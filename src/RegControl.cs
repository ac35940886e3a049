/*
 * Collects a registration key and reports which of three actions the user picked. Each click
 * handler raises its matching event with the control as sender, and the handler reads the key back
 * through SEnteredKey. After InitializeComponent has created the controls, the constructor
 * replaces the designer's English button and link texts with resource strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
    /// <summary>
    /// The key box and the register, purchase and continue-trial choices of frmRegister, which
    /// handles the three events this raises.
    /// </summary>
    public class RegControl : UserControl
    {
        #region Declaration

        /// <summary>
        /// Each event carries only the sender; the key is not passed along and must be read from
        /// SEnteredKey.
        /// </summary>
        public delegate void delContinueTrialClicked(object sender);
        public delegate void delPurchaseBtnClicked(object sender);
        public delegate void delRegisterBtnClicked(object sender);
        public event delContinueTrialClicked ContinueTrialClicked;
        public event delPurchaseBtnClicked PurchaseBtnClicked;
        public event delRegisterBtnClicked RegisterBtnClicked;

        private Label lblEnterKey;
        private TextBox txtKey;
        private LinkLabel lnkContinueTrial;
        private cCustomColorButton btnRegister;
        private cCustomColorButton btnPurchase;

        #endregion

        #region Properties - Public

        /// <summary>
        /// Returns the text box contents exactly as typed, with no trimming or checking.
        /// </summary>
        public string SEnteredKey
        {
            get
            {
                return txtKey.Text;
            }
            set
            {
                txtKey.Text = value;
            }
        }

        #endregion

        public RegControl()
        {
            InitializeComponent();
            // If a resource lookup throws, the error is logged, and any text not yet assigned
            // keeps its designer value.
            try
            {
                btnRegister.Text = Properties.Resources.Register_RegisterNow;
                btnPurchase.Text = Properties.Resources.Register_PurchaseNow;
                lnkContinueTrial.Text = Properties.Resources.Register_ContinueTrial;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("RegControl", ex.Message, "RegControl");
            }
        }

        #region Control Event Handlers

        // frmRegister casts the sender back to RegControl to read the key, so the control
        // itself is passed, not the button.
        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (RegisterBtnClicked != null)
                {
                    RegisterBtnClicked(this);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnRegister_Click", ex.Message, "RegControl");
            }
        }

        /// <summary>
        /// A click with no subscriber does nothing. An exception thrown by a subscriber is caught
        /// and logged here, so it does not reach the message loop.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                if (PurchaseBtnClicked != null)
                {
                    PurchaseBtnClicked(this);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnPurchase_Click", ex.Message, "RegControl");
            }
        }

        /// <summary>
        /// Follows the same pattern as the buttons, but is raised from the link's LinkClicked event
        /// and not from Click.
        /// </summary>
        private void lnkContinueTrial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (ContinueTrialClicked != null)
                {
                    ContinueTrialClicked(this);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lnkContinueTrial_LinkClicked", ex.Message, "RegControl");
            }
        }

        #endregion

        #region Windows Form Designer generated code

        // Laid out for the 807x185 area frmRegister gives it, with the buttons in the same
        // colours and order as on frmRegisterNag1.
        private void InitializeComponent()
        {
            this.lblEnterKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lnkContinueTrial = new System.Windows.Forms.LinkLabel();
            this.btnRegister = new ScreenRecorder.cCustomColorButton();
            this.btnPurchase = new ScreenRecorder.cCustomColorButton();
            this.SuspendLayout();
            // 
            // lblEnterKey
            // 
            this.lblEnterKey.AutoSize = true;
            this.lblEnterKey.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblEnterKey.ForeColor = System.Drawing.Color.White;
            this.lblEnterKey.Location = new System.Drawing.Point(40, 28);
            this.lblEnterKey.Name = "lblEnterKey";
            this.lblEnterKey.TabIndex = 0;
            this.lblEnterKey.Text = "Enter your registration key:";
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtKey.Location = new System.Drawing.Point(40, 58);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(727, 28);
            this.txtKey.TabIndex = 1;
            // 
            // lnkContinueTrial
            // 
            this.lnkContinueTrial.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkContinueTrial.AutoSize = true;
            this.lnkContinueTrial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkContinueTrial.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkContinueTrial.LinkColor = System.Drawing.Color.White;
            this.lnkContinueTrial.Location = new System.Drawing.Point(405, 127);
            this.lnkContinueTrial.Name = "lnkContinueTrial";
            this.lnkContinueTrial.TabIndex = 4;
            this.lnkContinueTrial.TabStop = true;
            this.lnkContinueTrial.Text = "Continue Trial";
            this.lnkContinueTrial.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkContinueTrial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContinueTrial_LinkClicked);
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.Color.White;
            this.btnRegister.BorderColor = System.Drawing.Color.FromArgb(0, 128, 15);
            this.btnRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegister.DisabledColor = System.Drawing.Color.White;
            this.btnRegister.DownColor = System.Drawing.Color.FromArgb(28, 168, 23);
            this.btnRegister.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnRegister.ForeColor = System.Drawing.Color.White;
            this.btnRegister.HoverColor = System.Drawing.Color.FromArgb(49, 203, 41);
            this.btnRegister.Location = new System.Drawing.Point(506, 120);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.NormalColor = System.Drawing.Color.FromArgb(2, 138, 0);
            this.btnRegister.Size = new System.Drawing.Size(128, 32);
            this.btnRegister.TabIndex = 2;
            this.btnRegister.Text = "Register Now";
            this.btnRegister.UseCompatibleTextRendering = true;
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.White;
            this.btnPurchase.BorderColor = System.Drawing.Color.FromArgb(195, 64, 0);
            this.btnPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPurchase.DisabledColor = System.Drawing.Color.White;
            this.btnPurchase.DownColor = System.Drawing.Color.FromArgb(245, 104, 1);
            this.btnPurchase.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnPurchase.ForeColor = System.Drawing.Color.White;
            this.btnPurchase.HoverColor = System.Drawing.Color.FromArgb(232, 63, 0);
            this.btnPurchase.Location = new System.Drawing.Point(639, 120);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.NormalColor = System.Drawing.Color.FromArgb(240, 79, 1);
            this.btnPurchase.Size = new System.Drawing.Size(128, 32);
            this.btnPurchase.TabIndex = 3;
            this.btnPurchase.Text = "Purchase Now";
            this.btnPurchase.UseCompatibleTextRendering = true;
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // RegControl
            // 
            this.Controls.Add(this.lblEnterKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lnkContinueTrial);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnPurchase);
            this.Name = "RegControl";
            this.Size = new System.Drawing.Size(807, 185);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
