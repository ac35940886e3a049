using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenRecorder
{
    partial class frmRectAreaSelection
    {
        private IContainer components;
        private Panel pActions;
        private Label label5;
        private Label lblTitle;
        private Button3State btnCancel;
        private Button3State btnSave;
        private Label label1;
        private Label label6;
        private Panel pnlHeader;
        private PictureBox picHeaderLogo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var borderSettings1 = new BorderSettings();
            var borderSettings2 = new BorderSettings();
            var borderSettings3 = new BorderSettings();
            var borderSettings4 = new BorderSettings();
            var borderSettings5 = new BorderSettings();
            var borderSettings6 = new BorderSettings();
            var borderSettings7 = new BorderSettings();
            var borderSettings8 = new BorderSettings();
            this.pActions = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.picHeaderLogo = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnSave = new Button3State();
            this.btnCancel = new Button3State();
            this.pActions.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pActions
            // 
            this.pActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.pActions.Controls.Add(this.pnlHeader);
            this.pActions.Controls.Add(this.btnSave);
            this.pActions.Controls.Add(this.btnCancel);
            this.pActions.Location = new System.Drawing.Point(0, 0);
            this.pActions.Name = "pActions";
            this.pActions.Size = new System.Drawing.Size(200, 76);
            this.pActions.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Black;
            this.pnlHeader.Controls.Add(this.picHeaderLogo);
            this.pnlHeader.Controls.Add(this.label6);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.label5);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Location = new System.Drawing.Point(0, 1);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(201, 27);
            this.pnlHeader.TabIndex = 73;
            // 
            // picHeaderLogo
            // 
            this.picHeaderLogo.Image = global::ScreenRecorder.Properties.Resources.fsr_header_icon;
            this.picHeaderLogo.Location = new System.Drawing.Point(9, 1);
            this.picHeaderLogo.Name = "picHeaderLogo";
            this.picHeaderLogo.Size = new System.Drawing.Size(26, 26);
            this.picHeaderLogo.TabIndex = 92;
            this.picHeaderLogo.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 64);
            this.label6.TabIndex = 68;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(349, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 64);
            this.label1.TabIndex = 67;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(350, 1);
            this.label5.TabIndex = 64;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(38, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(156, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "SCREEN RECORDER";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.btnSave.ControlId = 0;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderWidth = 0;
            borderSettings1.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings1.LeftBorderWidth = 0;
            borderSettings1.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings1.RightBorderWidth = 0;
            borderSettings1.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings1.TopBorderWidth = 0;
            this.btnSave.DisabledBorderSettings = borderSettings1;
            this.btnSave.DisabledFont = null;
            this.btnSave.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnSave.DisabledImage = null;
            this.btnSave.DownBackColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderWidth = 0;
            borderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings2.LeftBorderWidth = 0;
            borderSettings2.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings2.RightBorderWidth = 0;
            borderSettings2.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings2.TopBorderWidth = 0;
            this.btnSave.DownBorderSettings = borderSettings2;
            this.btnSave.DownFont = null;
            this.btnSave.DownForecolor = System.Drawing.Color.Empty;
            this.btnSave.DownImage = ScreenRecorder.Properties.Resources.pause_btn_h;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btnSave.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderWidth = 0;
            borderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings3.LeftBorderWidth = 0;
            borderSettings3.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings3.RightBorderWidth = 0;
            borderSettings3.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings3.TopBorderWidth = 0;
            this.btnSave.HoverBorderSettings = borderSettings3;
            this.btnSave.HoverFont = null;
            this.btnSave.HoverForecolor = System.Drawing.Color.Empty;
            this.btnSave.HoverImage = ScreenRecorder.Properties.Resources.pause_btn_h;
            this.btnSave.LeftDisabledImage = null;
            this.btnSave.LeftDownImage = null;
            this.btnSave.LeftHoverImage = null;
            this.btnSave.LeftNormalImage = null;
            this.btnSave.Location = new System.Drawing.Point(11, 35);
            this.btnSave.Name = "btnSave";
            borderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings4.BottomBorderWidth = 0;
            borderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings4.LeftBorderWidth = 0;
            borderSettings4.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings4.RightBorderWidth = 0;
            borderSettings4.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings4.TopBorderWidth = 0;
            this.btnSave.NormalBorderSettings = borderSettings4;
            this.btnSave.NormalImage = ScreenRecorder.Properties.Resources.pause_btn_n;
            this.btnSave.ResizableButton = false;
            this.btnSave.RightDisabledImage = null;
            this.btnSave.RightDownImage = null;
            this.btnSave.RightHoverImage = null;
            this.btnSave.RightNormalImage = null;
            this.btnSave.Size = new System.Drawing.Size(84, 32);
            this.btnSave.TabIndex = 72;
            this.btnSave.Text = "Save";
            this.btnSave.TextHeight = 0F;
            this.btnSave.TextLeft = 29F;
            this.btnSave.TextTop = 0F;
            this.btnSave.TextWidth = 0F;
            this.btnSave.ThreePartImage = false;
            this.btnSave.UseColorTransition = false;
            this.btnSave.UseCompatibleTextRendering = true;
            this.btnSave.UseDefaultAppearance = false;
            this.btnSave.UseTextHeight = false;
            this.btnSave.UseTextLeft = true;
            this.btnSave.UseTextTop = false;
            this.btnSave.UseTextWidth = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.WrapText = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(31)))), ((int)(((byte)(26)))));
            this.btnCancel.ControlId = 0;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings5.BottomBorderWidth = 0;
            borderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings5.LeftBorderWidth = 0;
            borderSettings5.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings5.RightBorderWidth = 0;
            borderSettings5.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings5.TopBorderWidth = 0;
            this.btnCancel.DisabledBorderSettings = borderSettings5;
            this.btnCancel.DisabledFont = null;
            this.btnCancel.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.DownBackColor = System.Drawing.Color.Empty;
            borderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings6.BottomBorderWidth = 0;
            borderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings6.LeftBorderWidth = 0;
            borderSettings6.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings6.RightBorderWidth = 0;
            borderSettings6.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings6.TopBorderWidth = 0;
            this.btnCancel.DownBorderSettings = borderSettings6;
            this.btnCancel.DownFont = null;
            this.btnCancel.DownForecolor = System.Drawing.Color.Empty;
            this.btnCancel.DownImage = ScreenRecorder.Properties.Resources.pause_btn_h;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btnCancel.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings7.BottomBorderWidth = 0;
            borderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings7.LeftBorderWidth = 0;
            borderSettings7.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings7.RightBorderWidth = 0;
            borderSettings7.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings7.TopBorderWidth = 0;
            this.btnCancel.HoverBorderSettings = borderSettings7;
            this.btnCancel.HoverFont = null;
            this.btnCancel.HoverForecolor = System.Drawing.Color.Empty;
            this.btnCancel.HoverImage = ScreenRecorder.Properties.Resources.pause_btn_h;
            this.btnCancel.LeftDisabledImage = null;
            this.btnCancel.LeftDownImage = null;
            this.btnCancel.LeftHoverImage = null;
            this.btnCancel.LeftNormalImage = null;
            this.btnCancel.Location = new System.Drawing.Point(104, 35);
            this.btnCancel.Name = "btnCancel";
            borderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings8.BottomBorderWidth = 0;
            borderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings8.LeftBorderWidth = 0;
            borderSettings8.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings8.RightBorderWidth = 0;
            borderSettings8.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings8.TopBorderWidth = 0;
            this.btnCancel.NormalBorderSettings = borderSettings8;
            this.btnCancel.NormalImage = ScreenRecorder.Properties.Resources.pause_btn_n;
            this.btnCancel.ResizableButton = false;
            this.btnCancel.RightDisabledImage = null;
            this.btnCancel.RightDownImage = null;
            this.btnCancel.RightHoverImage = null;
            this.btnCancel.RightNormalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(84, 32);
            this.btnCancel.TabIndex = 71;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextHeight = 0F;
            this.btnCancel.TextLeft = 29F;
            this.btnCancel.TextTop = 0F;
            this.btnCancel.TextWidth = 0F;
            this.btnCancel.ThreePartImage = false;
            this.btnCancel.UseColorTransition = false;
            this.btnCancel.UseCompatibleTextRendering = true;
            this.btnCancel.UseDefaultAppearance = false;
            this.btnCancel.UseTextHeight = false;
            this.btnCancel.UseTextLeft = true;
            this.btnCancel.UseTextTop = false;
            this.btnCancel.UseTextWidth = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.WrapText = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmRectAreaSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.pActions);
            this.DoubleBuffered = true;
            this.Name = "frmRectAreaSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmRectAreaSelection_Load);
            this.pActions.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
