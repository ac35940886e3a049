namespace ScreenRecorder
{
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmActions : Form
    {
        /// <summary>
        /// Holds the exact delegate instance added to the main form's start/stop shortcut event, so
        /// RemoveHandlerForShortcutKeys can detach that same instance; null means nothing is
        /// attached.
        /// </summary>
        private frmMain.delStartStopShortcutKeyPressed oStartStopShortcutKeyPressed = null;
        /// <summary>
        /// Same role as the field above, for the pause/resume shortcut event.
        /// </summary>
        private frmMain.delPauseResumeShortcutKeyPressed oPauseResumeShortcutKeyPressed = null;
        /// <summary>
        /// Countdown steps left. Load shows start_3 and drops this to 2; each tick of tmrCountDown
        /// shows the next image and decrements it, and the tick that finds 0 starts recording. With
        /// the 1000 ms interval: tick 1 shows start_2 (2→1), tick 2 shows start_1 (1→0), and tick 3
        /// starts recording about three seconds after Load.
        /// </summary>
        private int nCounter = 3;
        /// <summary>
        /// Set by Load when the actions panel fits on no side of the recorded area and is placed
        /// inside it. While this is true the panel is shown only when paused and hidden again on
        /// resume.
        /// </summary>
        private bool bNoSpaceForActions = false;
        /// <summary>
        /// Auto-stop limit in seconds, compared in tmrStopTimer_Tick with the time since
        /// Program.dtStopBaseTime. The countdown end overwrites it with the user's setting or with
        /// 120.
        /// </summary>
        private double nStopRecordingSeconds = 120.0;
        /// <summary>
        /// Selects which of the two recording tray icons the next tmrAnimate tick shows; flipped on
        /// every tick.
        /// </summary>
        private bool bAlternatetrayIcon = false;
        private IContainer components = null;
        private Button button1;
        private Label lblBottom;
        private Label lblTop;
        private Label lblLeft;
        private Label lblRight;
        private Button button5;
        private Panel pnlActions;
        private Label label3;
        private Label label2;
        private Label lblMiddle;
        private Label label4;
        private Button3State btnPause;
        private PictureBox picRecording;
        private Label lblRecording;
        private Button3State btnStop;
        private Button3State btnResume;
        private Panel pnlHeader;
        private Label lblTitle;
        private Label label5;
        private Label label6;
        private Label label1;
        private Label lblTime;
        private System.Windows.Forms.Timer tmrTime;
        private System.Windows.Forms.Timer tmrStopTimer;
        private System.Windows.Forms.Timer tmrCountDown;
        private Label lblCounter;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemPause;
        private ToolStripMenuItem toolStripMenuItemResume;
        private ToolStripMenuItem toolStripMenuItemStop;
        private System.Windows.Forms.Timer tmrAnimate;
        private Label lblStopShortcut;
        private Label lblPauseResumeShorcut;
        private PictureBox picCounter;
        private PictureBox picHeaderLogo;
        private Label lblCompanyNameShort;

        public frmActions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes the form only. The button is created hidden in InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("button1_Click", exception.Message, "frmActions");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainForm.StopSaveRecording();
                base.Close();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("button2_Click", exception.Message, "frmActions");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainForm.PauseRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("button3_Click", exception.Message, "frmActions");
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainForm.ResumeRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("button4_Click", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Calls DiscardRecording only when the user answers Yes. No does nothing and recording
        /// continues.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to discard recording.", "Discard Recording", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Program.oMainForm.DiscardRecording();
                }
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("button5_Click", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Goes through this form's PauseRecording rather than straight to the main form, so the
        /// buttons, tray menu, icon and clock change together with the recording state.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            try
            {
                this.PauseRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("btnPause_Click", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Goes through this form's ResumeRecording so the panel, tray menu, icon and clock are
        /// restored along with the recording.
        /// </summary>
        private void btnResume_Click(object sender, EventArgs e)
        {
            try
            {
                this.ResumeRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("btnResume_Click", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Goes through StopRecording, which also detaches shortcuts, removes the tray icon and
        /// opens the finish form.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.StopRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("btnStop_Click", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Disposes the tray icon and then disables tmrAnimate, whose ticks would otherwise keep
        /// assigning icons to the disposed NotifyIcon. StopRecording calls this first.
        /// </summary>
        public void CloseNotifyIcon()
        {
            try
            {
                this.notifyIcon1.Dispose();
                this.tmrAnimate.Enabled = false;
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("CloseNotifyIcon", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// The components container owns every timer, the tray icon and the context menu, because
        /// InitializeComponent creates them with it. Disposing it therefore stops and releases all
        /// of them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the countdown, the red frame and the actions panel in screen coordinates,
        /// applies localized texts and per-language button tweaks, and starts the countdown timer
        /// last. An exception before that last step is logged, and the countdown never starts, so
        /// StartActualRecording is not reached from this form.
        /// </summary>
        private void frmActions_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the overlay above other windows while the countdown and frame are on
                // screen.
                Program.ShowWindowsTopMost(base.Handle);
                this.Text = Program.sAppTitle;
                this.lblTitle.Text = Program.sApplicationNameWithoutIxdalia.ToUpper();
                this.lblCompanyNameShort.Text = Program.sCompanyNameShort;
                this.lblRecording.Text = Resources.Action_Recording;
                this.btnPause.Text = Resources.Action_Pause;
                this.btnResume.Text = Resources.Action_Resume;
                this.btnStop.Text = Resources.Action_StopSave;
                this.toolStripMenuItemPause.Text = Resources.Action_Pause;
                this.toolStripMenuItemResume.Text = Resources.Action_Resume;
                this.toolStripMenuItemStop.Text = Resources.Action_StopSave;
                // Each of the three buttons gets exactly one ImageSettings entry here. The
                // language branches below change AdvancedImageSettings[0], and ResumeRecording and
                // PauseRecording change btnStop's entry 0, so this must run before them.
                ImageSettings oImgSettings = new ImageSettings
                {
                    ImageNormal = Resources.pause_n,
                    ImageTop = 6,
                    ImageLeft = 9
                };
                this.btnPause.AdvancedImageSettings.Add(oImgSettings);
                oImgSettings = new ImageSettings
                {
                    ImageNormal = Resources.resume_h,
                    ImageTop = 6,
                    ImageLeft = 9
                };
                this.btnResume.AdvancedImageSettings.Add(oImgSettings);
                oImgSettings = new ImageSettings
                {
                    ImageNormal = Resources.stop_n,
                    ImageTop = 6,
                    ImageLeft = 9
                };
                this.btnStop.AdvancedImageSettings.Add(oImgSettings);
                // The spaces are the pixel gaps between the recorded area and each edge of the
                // primary screen. The borders are the thickness of each red frame line: 0, 1 or 2.
                this.bNoSpaceForActions = false;
                int nBottomSpace = 0;
                int nRightSpace = 0;
                int nTopSpace = 0;
                int nLeftSpace = 0;
                int nTopBorder = 0;
                int nBottomBorder = 0;
                int nLeftBorder = 0;
                int nRightBorder = 0;
                // Full screen with a visible taskbar, or audio only: there is no partial area to
                // frame. The form covers the primary bounds with gray as its transparency key, so
                // only the countdown image shows, centered on the screen; the frame lines and the
                // panel stay hidden.
                if ((Program.bFullScreen && !Program.bWithoutTaskBar) || Program.bAudioOnly)
                {
                    base.BackColor = Color.Gray;
                    this.TransparencyKey = Color.Gray;
                    base.Height = Program.GetPrimaryBoundsHeight();
                    base.Width = Program.GetPrimaryBoundsWidth();
                    base.Top = 0;
                    base.Left = 0;
                    this.lblLeft.Visible = false;
                    this.lblBottom.Visible = false;
                    this.lblRight.Visible = false;
                    this.lblTop.Visible = false;
                    // Centers the countdown image on the whole screen. For example, a 1920x1080
                    // screen and a 120x120 image give Top (1080-120)/2 = 480 and Left (1920-120)/2
                    // = 900.
                    this.picCounter.Top = (base.Height - this.picCounter.Height) / 2;
                    this.picCounter.Left = (base.Width - this.picCounter.Width) / 2;
                    this.pnlActions.Visible = false;
                }
                else
                {
                    // A selected region, or full screen minus the taskbar: the recorded area is
                    // framed, and the panel is placed beside it.
                    this.lblMiddle.Visible = true;
                    this.pnlHeader.Visible = false;
                    this.pnlActions.Visible = true;
                    int nAreaLeft = 0;
                    int nAreaTop = 0;
                    int nAreaWidth = 0;
                    int nAreaHeight = 0;
                    // The working area leaves out the taskbar, so its X or Y can be nonzero when
                    // the taskbar sits on the left or top edge.
                    if (Program.bFullScreen && Program.bWithoutTaskBar)
                    {
                        nAreaLeft = Screen.PrimaryScreen.WorkingArea.X;
                        nAreaTop = Screen.PrimaryScreen.WorkingArea.Y;
                        nAreaWidth = Program.GetPrimaryWorkingAreaWidth();
                        nAreaHeight = Program.GetPrimaryWorkingAreaHeight();
                    }
                    else
                    {
                        // The user's selected region, given by its offset and size on the primary
                        // screen.
                        nAreaLeft = Program.nOffSetX;
                        nAreaTop = Program.nOffsetY;
                        nAreaWidth = Program.nSelectedResWidth;
                        nAreaHeight = Program.nSelectedResHeight;
                    }
                    nTopSpace = nAreaTop;
                    nLeftSpace = nAreaLeft;
                    // Room left below and to the right of the area. For example, screen height
                    // 1080, area top 100 and height 600 leave 1080-100-600 = 380 pixels below.
                    nBottomSpace = (Program.GetPrimaryBoundsHeight() - nAreaTop) - nAreaHeight;
                    nRightSpace = (Program.GetPrimaryBoundsWidth() - nAreaLeft) - nAreaWidth;
                    this.lblLeft.Visible = false;
                    this.lblBottom.Visible = false;
                    this.lblRight.Visible = false;
                    this.lblTop.Visible = false;
                    // Each frame line is 2 px where the gap allows, 1 px where the gap is exactly
                    // one pixel, and absent when the area touches or crosses that screen edge.
                    // This keeps every line outside the recorded pixels.
                    if (nTopSpace == 1)
                    {
                        nTopBorder = 1;
                    }
                    else if (nTopSpace > 1)
                    {
                        nTopBorder = 2;
                    }
                    if (nBottomSpace == 1)
                    {
                        nBottomBorder = 1;
                    }
                    else if (nBottomSpace > 1)
                    {
                        nBottomBorder = 2;
                    }
                    if (nLeftSpace == 1)
                    {
                        nLeftBorder = 1;
                    }
                    else if (nLeftSpace > 1)
                    {
                        nLeftBorder = 2;
                    }
                    if (nRightSpace == 1)
                    {
                        nRightBorder = 1;
                    }
                    else if (nRightSpace > 1)
                    {
                        nRightBorder = 2;
                    }
                    // The top line spans the area width plus both side borders, so the corners are
                    // filled. For example, area left 100, width 800 and 2 px side borders give
                    // Left 98 and Width 804; its bottom edge lands on nAreaTop.
                    if (nTopBorder > 0)
                    {
                        this.lblTop.Left = nAreaLeft - nLeftBorder;
                        this.lblTop.Top = nAreaTop - nTopBorder;
                        this.lblTop.Width = (nAreaWidth + nLeftBorder) + nRightBorder;
                        this.lblTop.Height = nTopBorder;
                        this.lblTop.Visible = true;
                    }
                    // The bottom line starts on the first row below the area and has the same
                    // width and corner overlap as the top line.
                    if (nBottomBorder > 0)
                    {
                        this.lblBottom.Left = nAreaLeft - nLeftBorder;
                        this.lblBottom.Top = nAreaTop + nAreaHeight;
                        this.lblBottom.Width = (nAreaWidth + nLeftBorder) + nRightBorder;
                        this.lblBottom.Height = nBottomBorder;
                        this.lblBottom.Visible = true;
                    }
                    // The side lines run the area height plus the top and bottom borders, meeting
                    // the top and bottom lines at the corners.
                    if (nLeftBorder > 0)
                    {
                        this.lblLeft.Left = nAreaLeft - nLeftBorder;
                        this.lblLeft.Top = nAreaTop - nTopBorder;
                        this.lblLeft.Width = nLeftBorder;
                        this.lblLeft.Height = (nAreaHeight + nTopBorder) + nBottomBorder;
                        this.lblLeft.Visible = true;
                    }
                    if (nRightBorder > 0)
                    {
                        this.lblRight.Left = nAreaLeft + nAreaWidth;
                        this.lblRight.Top = nAreaTop - nTopBorder;
                        this.lblRight.Width = nRightBorder;
                        this.lblRight.Height = (nAreaHeight + nTopBorder) + nBottomBorder;
                        this.lblRight.Visible = true;
                    }
                    // The panel goes on the first side with room, in this order: below, above,
                    // right, left. If none fits, it goes inside the area.
                    int nVerticalBorders = nTopBorder + nBottomBorder;
                    // Below: the panel sits under the bottom line, right-aligned with the frame's
                    // outer right edge. If the area is narrower than the panel near the left edge,
                    // Left is clamped to 0. For example, an area from 100 to 300 with a 2 px right
                    // border gives 302-350 = -48, which becomes 0.
                    if (nBottomSpace > (this.pnlActions.Height + nVerticalBorders))
                    {
                        this.pnlActions.Top = (nAreaTop + nAreaHeight) + nBottomBorder;
                        this.pnlActions.Left = (nAreaLeft + nAreaWidth) + nRightBorder - this.pnlActions.Width;
                        if (this.pnlActions.Left < 0)
                        {
                            this.pnlActions.Left = 0;
                        }
                    }
                    else if (nTopSpace > (this.pnlActions.Height + nTopBorder))
                    {
                        this.pnlActions.Top = (nAreaTop - nTopBorder) - this.pnlActions.Height;
                        this.pnlActions.Left = (nAreaLeft + nAreaWidth) + nRightBorder - this.pnlActions.Width;
                        if (this.pnlActions.Left < 0)
                        {
                            this.pnlActions.Left = 0;
                        }
                    }
                    else if (nRightSpace > (this.pnlActions.Width + nRightBorder))
                    {
                        this.pnlActions.Top = ((nAreaTop + nAreaHeight) + nBottomBorder) - this.pnlActions.Height;
                        this.pnlActions.Left = nAreaLeft + nAreaWidth + nRightBorder;
                        if (this.pnlActions.Top < 0)
                        {
                            this.pnlActions.Top = 0;
                        }
                    }
                    else if (nLeftSpace > (this.pnlActions.Width + nLeftBorder))
                    {
                        this.pnlActions.Top = ((nAreaTop + nAreaHeight) + nBottomBorder) - this.pnlActions.Height;
                        this.pnlActions.Left = (nAreaLeft - nLeftBorder) - this.pnlActions.Width;
                        if (this.pnlActions.Top < 0)
                        {
                            this.pnlActions.Top = 0;
                        }
                    }
                    else
                    {
                        // No side has room, so the panel sits inside the area, 10 px in from the
                        // frame's bottom-right corner. The flag keeps it hidden while recording
                        // runs.
                        this.bNoSpaceForActions = true;
                        this.pnlActions.Top = (((nAreaTop + nAreaHeight) + nBottomBorder) - this.pnlActions.Height) - 10;
                        this.pnlActions.Left = ((nAreaLeft + nAreaWidth) + nRightBorder) - this.pnlActions.Width;
                        this.pnlActions.Left -= 10;
                    }
                    // The panel stays hidden during the countdown in every layout.
                    // tmrCountDown_Tick shows it at zero unless bNoSpaceForActions is set.
                    this.pnlActions.Visible = false;
                    // Centers the countdown image on the recorded area instead of the whole
                    // screen.
                    this.picCounter.Top = nAreaTop + ((nAreaHeight - this.picCounter.Height) / 2);
                    this.picCounter.Left = nAreaLeft + ((nAreaWidth - this.picCounter.Width) / 2);
                    // Because the form sits at 0,0 and covers the primary bounds, control
                    // coordinates equal screen coordinates. That is why the frame and panel
                    // positions above use screen values directly. Gray parts of the form are keyed
                    // out.
                    base.BackColor = Color.Gray;
                    this.TransparencyKey = Color.Gray;
                    base.Height = Program.GetPrimaryBoundsHeight();
                    base.Width = Program.GetPrimaryBoundsWidth();
                    base.Top = 0;
                    base.Left = 0;
                }
                this.lblPauseResumeShorcut.Text = Program.sPauseResumeShortcutDisplay;
                this.lblStopShortcut.Text = Program.sStartStopShortcutDisplay;
                // Shows the first countdown image at once. Decrementing now makes the first tick
                // show start_2.
                this.picCounter.Image = Resources.start_3;
                this.nCounter--;
                // Countdown turned off: no image, the counter is already at 0, and a 100 ms
                // interval, so the first tick starts recording almost immediately.
                if (!Program.bShowCountdown)
                {
                    this.picCounter.Visible = false;
                    this.tmrCountDown.Interval = 100;
                    this.nCounter = 0;
                }
                // Per-language tweaks shrink the pixel fonts and move the icon and text left
                // inside the fixed-size buttons. Languages not listed keep the designer values: 12
                // px Segoe UI and TextLeft 29 for Pause and Resume, 34 for Stop. Each branch
                // relies on the single AdvancedImageSettings entry added above.
                if (Program.sLanguageCode == "da")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                }
                else if (Program.sLanguageCode == "nl")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                }
                else if (Program.sLanguageCode == "hi")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 10f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 10f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 10f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 0;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnPause.TextLeft = 21f;
                    this.btnResume.TextLeft = 19f;
                    this.btnStop.TextLeft = 21f;
                }
                else if (Program.sLanguageCode == "fi")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                }
                else if (Program.sLanguageCode == "fr")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.lblRecording.Font = new Font(this.lblRecording.Font.FontFamily, 11f, this.lblRecording.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                    this.picRecording.Left = 2;
                    // fr, de and it also shrink the Recording label and move it and its icon left
                    // within the panel.
                    this.lblRecording.Left = 0x22;
                }
                else if (Program.sLanguageCode == "de")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.lblRecording.Font = new Font(this.lblRecording.Font.FontFamily, 11f, this.lblRecording.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                    this.picRecording.Left = 2;
                    this.lblRecording.Left = 0x22;
                }
                else if (Program.sLanguageCode == "it")
                {
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.lblRecording.Font = new Font(this.lblRecording.Font.FontFamily, 11f, this.lblRecording.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 0;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnPause.TextLeft = 21f;
                    this.btnResume.TextLeft = 19f;
                    this.btnStop.TextLeft = 21f;
                    this.picRecording.Left = 2;
                    this.lblRecording.Left = 0x22;
                }
                else if (Program.sLanguageCode == "no")
                {
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                }
                else if (Program.sLanguageCode == "es")
                {
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                }
                else if (Program.sLanguageCode == "sv")
                {
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 5;
                    this.btnPause.TextLeft = 25f;
                    this.btnResume.TextLeft = 25f;
                    this.btnStop.TextLeft = 25f;
                }
                else if (Program.sLanguageCode == "ru")
                {
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 0;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnPause.TextLeft = 21f;
                    this.btnResume.TextLeft = 18f;
                    this.btnStop.TextLeft = 21f;
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 10f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 10f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 10f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.lblRecording.Font = new Font(this.lblRecording.Font.FontFamily, 10f, this.lblRecording.Font.Style, GraphicsUnit.Pixel);
                }
                else if (Program.sLanguageCode == "tr")
                {
                    this.btnPause.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnResume.AdvancedImageSettings[0].ImageLeft = 0;
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnPause.TextLeft = 21f;
                    this.btnResume.TextLeft = 18f;
                    this.btnStop.TextLeft = 21f;
                    this.btnResume.Font = new Font(this.btnResume.Font.FontFamily, 11f, this.btnResume.Font.Style, GraphicsUnit.Pixel);
                    this.btnPause.Font = new Font(this.btnPause.Font.FontFamily, 11f, this.btnPause.Font.Style, GraphicsUnit.Pixel);
                    this.btnStop.Font = new Font(this.btnStop.Font.FontFamily, 11f, this.btnStop.Font.Style, GraphicsUnit.Pixel);
                    this.lblRecording.Font = new Font(this.lblRecording.Font.FontFamily, 11f, this.lblRecording.Font.Style, GraphicsUnit.Pixel);
                }
                else if (Program.sLanguageCode == "pl")
                {
                    // pl changes only the Stop button; Pause and Resume keep their defaults.
                    this.btnStop.AdvancedImageSettings[0].ImageLeft = 2;
                    this.btnStop.TextLeft = 21f;
                }
                // Enabled last, so the first tick sees the final counter and interval chosen
                // above.
                this.tmrCountDown.Enabled = true;
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("frmActions_Load", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Builds the controls. pnlActions (350x64) holds the status icon, clock, buttons and
        /// shortcut labels. pnlHeader (350x27, hidden) is used only in the compact centered window.
        /// The four red labels form the frame, and btnPause and btnResume share one location with
        /// only Pause visible at first. tmrTime, tmrStopTimer and tmrCountDown tick every 1000 ms
        /// and tmrAnimate every 500 ms. The tray icon gets its image, text and menu only when the
        /// countdown ends.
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
            this.button1 = new System.Windows.Forms.Button();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.lblStopShortcut = new System.Windows.Forms.Label();
            this.lblPauseResumeShorcut = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnStop = new ScreenRecorder.Button3State();
            this.lblRecording = new System.Windows.Forms.Label();
            this.picRecording = new System.Windows.Forms.PictureBox();
            this.btnPause = new ScreenRecorder.Button3State();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMiddle = new System.Windows.Forms.Label();
            this.btnResume = new ScreenRecorder.Button3State();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblCompanyNameShort = new System.Windows.Forms.Label();
            this.picHeaderLogo = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tmrTime = new System.Windows.Forms.Timer(this.components);
            this.tmrStopTimer = new System.Windows.Forms.Timer(this.components);
            this.tmrCountDown = new System.Windows.Forms.Timer(this.components);
            this.lblCounter = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPause = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemResume = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemStop = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrAnimate = new System.Windows.Forms.Timer(this.components);
            this.picCounter = new System.Windows.Forms.PictureBox();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRecording)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCounter)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 158);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.Red;
            this.lblBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBottom.Location = new System.Drawing.Point(0, 210);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(655, 2);
            this.lblBottom.TabIndex = 0x37;
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Red;
            this.lblTop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(655, 2);
            this.lblTop.TabIndex = 0x3a;
            // 
            // lblLeft
            // 
            this.lblLeft.BackColor = System.Drawing.Color.Red;
            this.lblLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLeft.Location = new System.Drawing.Point(0, 0x31);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(2, 0xa2);
            this.lblLeft.TabIndex = 0x39;
            // 
            // lblRight
            // 
            this.lblRight.BackColor = System.Drawing.Color.Red;
            this.lblRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRight.Location = new System.Drawing.Point(0x1d5, 0x31);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(2, 0xa2);
            this.lblRight.TabIndex = 0x38;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(0xd7, 0xb5);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(0x63, 0x19);
            this.button5.TabIndex = 0x3e;
            this.button5.Text = "Discard";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // pnlActions
            // 
            this.pnlActions.BackColor = System.Drawing.Color.FromArgb(40, 0x1f, 0x1a);
            this.pnlActions.Controls.Add(this.lblStopShortcut);
            this.pnlActions.Controls.Add(this.lblPauseResumeShorcut);
            this.pnlActions.Controls.Add(this.lblTime);
            this.pnlActions.Controls.Add(this.btnStop);
            this.pnlActions.Controls.Add(this.lblRecording);
            this.pnlActions.Controls.Add(this.picRecording);
            this.pnlActions.Controls.Add(this.btnPause);
            this.pnlActions.Controls.Add(this.label4);
            this.pnlActions.Controls.Add(this.label3);
            this.pnlActions.Controls.Add(this.label2);
            this.pnlActions.Controls.Add(this.lblMiddle);
            this.pnlActions.Controls.Add(this.button1);
            this.pnlActions.Controls.Add(this.button5);
            this.pnlActions.Controls.Add(this.btnResume);
            this.pnlActions.Location = new System.Drawing.Point(0, 0x1b);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(350, 64);
            this.pnlActions.TabIndex = 0x3f;
            this.pnlActions.Visible = false;
            // 
            // lblStopShortcut
            // 
            this.lblStopShortcut.ForeColor = System.Drawing.Color.White;
            this.lblStopShortcut.Location = new System.Drawing.Point(0xeb, 0x2f);
            this.lblStopShortcut.Name = "lblStopShortcut";
            this.lblStopShortcut.Size = new System.Drawing.Size(102, 14);
            this.lblStopShortcut.TabIndex = 0x4a;
            this.lblStopShortcut.Text = "Ctrl+F7";
            this.lblStopShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPauseResumeShorcut
            // 
            this.lblPauseResumeShorcut.ForeColor = System.Drawing.Color.White;
            this.lblPauseResumeShorcut.Location = new System.Drawing.Point(125, 0x2d);
            this.lblPauseResumeShorcut.Name = "lblPauseResumeShorcut";
            this.lblPauseResumeShorcut.Size = new System.Drawing.Size(94, 14);
            this.lblPauseResumeShorcut.TabIndex = 0x49;
            this.lblPauseResumeShorcut.Text = "Ctrl+F6";
            this.lblPauseResumeShorcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(0x2f, 0x2a);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0x31, 13);
            this.lblTime.TabIndex = 0x48;
            this.lblTime.Text = "00:00:00";
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(40, 0x1f, 0x1a);
            this.btnStop.ControlId = 0;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings1.BottomBorderWidth = 0;
            borderSettings1.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings1.LeftBorderWidth = 0;
            borderSettings1.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings1.RightBorderWidth = 0;
            borderSettings1.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings1.TopBorderWidth = 0;
            this.btnStop.DisabledBorderSettings = borderSettings1;
            this.btnStop.DisabledFont = null;
            this.btnStop.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnStop.DisabledImage = null;
            this.btnStop.DownBackColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings2.BottomBorderWidth = 0;
            borderSettings2.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings2.LeftBorderWidth = 0;
            borderSettings2.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings2.RightBorderWidth = 0;
            borderSettings2.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings2.TopBorderWidth = 0;
            this.btnStop.DownBorderSettings = borderSettings2;
            this.btnStop.DownFont = null;
            this.btnStop.DownForecolor = System.Drawing.Color.Empty;
            this.btnStop.DownImage = Resources.stop_save_btn_h;
            this.btnStop.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btnStop.ForeColor = System.Drawing.Color.FromArgb(0x22, 0x22, 0x22);
            this.btnStop.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings3.BottomBorderWidth = 0;
            borderSettings3.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings3.LeftBorderWidth = 0;
            borderSettings3.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings3.RightBorderWidth = 0;
            borderSettings3.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings3.TopBorderWidth = 0;
            this.btnStop.HoverBorderSettings = borderSettings3;
            this.btnStop.HoverFont = null;
            this.btnStop.HoverForecolor = System.Drawing.Color.Empty;
            this.btnStop.HoverImage = Resources.stop_save_btn_h;
            this.btnStop.LeftDisabledImage = null;
            this.btnStop.LeftDownImage = null;
            this.btnStop.LeftHoverImage = null;
            this.btnStop.LeftNormalImage = null;
            this.btnStop.Location = new System.Drawing.Point(0xdb, 10);
            this.btnStop.Name = "btnStop";
            borderSettings4.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings4.BottomBorderWidth = 0;
            borderSettings4.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings4.LeftBorderWidth = 0;
            borderSettings4.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings4.RightBorderWidth = 0;
            borderSettings4.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings4.TopBorderWidth = 0;
            this.btnStop.NormalBorderSettings = borderSettings4;
            this.btnStop.NormalImage = Resources.stop_save_btn_n;
            this.btnStop.ResizableButton = false;
            this.btnStop.RightDisabledImage = null;
            this.btnStop.RightDownImage = null;
            this.btnStop.RightHoverImage = null;
            this.btnStop.RightNormalImage = null;
            this.btnStop.Size = new System.Drawing.Size(0x7a, 0x20);
            this.btnStop.TabIndex = 70;
            this.btnStop.Text = "Stop & Save";
            this.btnStop.TextHeight = 0f;
            this.btnStop.TextLeft = 34f;
            this.btnStop.TextTop = 0f;
            this.btnStop.TextWidth = 0f;
            this.btnStop.ThreePartImage = false;
            this.btnStop.UseColorTransition = false;
            this.btnStop.UseCompatibleTextRendering = true;
            this.btnStop.UseDefaultAppearance = false;
            this.btnStop.UseTextHeight = false;
            this.btnStop.UseTextLeft = true;
            this.btnStop.UseTextTop = false;
            this.btnStop.UseTextWidth = false;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.WrapText = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblRecording
            // 
            this.lblRecording.AutoSize = true;
            this.lblRecording.Font = new Font("Segoe UI", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblRecording.ForeColor = System.Drawing.Color.White;
            this.lblRecording.Location = new System.Drawing.Point(0x2a, 0x12);
            this.lblRecording.Name = "lblRecording";
            this.lblRecording.Size = new System.Drawing.Size(70, 0x11);
            this.lblRecording.TabIndex = 0x45;
            this.lblRecording.Text = "Recording";
            // 
            // picRecording
            // 
            this.picRecording.Image = Resources.recording_animation;
            this.picRecording.Location = new System.Drawing.Point(8, 8);
            this.picRecording.Margin = new System.Windows.Forms.Padding(0);
            this.picRecording.Name = "picRecording";
            this.picRecording.Size = new System.Drawing.Size(0x20, 0x20);
            this.picRecording.TabIndex = 0x44;
            this.picRecording.TabStop = false;
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.FromArgb(40, 0x1f, 0x1a);
            this.btnPause.ControlId = 0;
            this.btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPause.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings5.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings5.BottomBorderWidth = 0;
            borderSettings5.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings5.LeftBorderWidth = 0;
            borderSettings5.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings5.RightBorderWidth = 0;
            borderSettings5.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings5.TopBorderWidth = 0;
            this.btnPause.DisabledBorderSettings = borderSettings5;
            this.btnPause.DisabledFont = null;
            this.btnPause.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnPause.DisabledImage = null;
            this.btnPause.DownBackColor = System.Drawing.Color.Empty;
            borderSettings6.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings6.BottomBorderWidth = 0;
            borderSettings6.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings6.LeftBorderWidth = 0;
            borderSettings6.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings6.RightBorderWidth = 0;
            borderSettings6.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings6.TopBorderWidth = 0;
            this.btnPause.DownBorderSettings = borderSettings6;
            this.btnPause.DownFont = null;
            this.btnPause.DownForecolor = System.Drawing.Color.Empty;
            this.btnPause.DownImage = Resources.pause_btn_h;
            this.btnPause.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btnPause.ForeColor = System.Drawing.Color.FromArgb(0x22, 0x22, 0x22);
            this.btnPause.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings7.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings7.BottomBorderWidth = 0;
            borderSettings7.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings7.LeftBorderWidth = 0;
            borderSettings7.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings7.RightBorderWidth = 0;
            borderSettings7.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings7.TopBorderWidth = 0;
            this.btnPause.HoverBorderSettings = borderSettings7;
            this.btnPause.HoverFont = null;
            this.btnPause.HoverForecolor = System.Drawing.Color.Empty;
            this.btnPause.HoverImage = Resources.pause_btn_h;
            this.btnPause.LeftDisabledImage = null;
            this.btnPause.LeftDownImage = null;
            this.btnPause.LeftHoverImage = null;
            this.btnPause.LeftNormalImage = null;
            this.btnPause.Location = new System.Drawing.Point(0x80, 10);
            this.btnPause.Name = "btnPause";
            borderSettings8.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings8.BottomBorderWidth = 0;
            borderSettings8.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings8.LeftBorderWidth = 0;
            borderSettings8.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings8.RightBorderWidth = 0;
            borderSettings8.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings8.TopBorderWidth = 0;
            this.btnPause.NormalBorderSettings = borderSettings8;
            this.btnPause.NormalImage = Resources.pause_btn_n;
            this.btnPause.ResizableButton = false;
            this.btnPause.RightDisabledImage = null;
            this.btnPause.RightDownImage = null;
            this.btnPause.RightHoverImage = null;
            this.btnPause.RightNormalImage = null;
            this.btnPause.Size = new System.Drawing.Size(0x54, 0x20);
            this.btnPause.TabIndex = 0x43;
            this.btnPause.Text = "Pause";
            this.btnPause.TextHeight = 0f;
            this.btnPause.TextLeft = 29f;
            this.btnPause.TextTop = 0f;
            this.btnPause.TextWidth = 0f;
            this.btnPause.ThreePartImage = false;
            this.btnPause.UseColorTransition = false;
            this.btnPause.UseCompatibleTextRendering = true;
            this.btnPause.UseDefaultAppearance = false;
            this.btnPause.UseTextHeight = false;
            this.btnPause.UseTextLeft = true;
            this.btnPause.UseTextTop = false;
            this.btnPause.UseTextWidth = false;
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.WrapText = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(0x15d, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 0x40);
            this.label4.TabIndex = 0x42;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 0x40);
            this.label3.TabIndex = 0x41;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(0, 0x3f);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 1);
            this.label2.TabIndex = 0x40;
            // 
            // lblMiddle
            // 
            this.lblMiddle.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.lblMiddle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMiddle.Location = new System.Drawing.Point(0, 0);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new System.Drawing.Size(350, 1);
            this.lblMiddle.TabIndex = 0x3f;
            // 
            // btnResume
            // 
            this.btnResume.BackColor = System.Drawing.Color.FromArgb(40, 0x1f, 0x1a);
            this.btnResume.ControlId = 0;
            this.btnResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResume.DisabledBackColor = System.Drawing.Color.Empty;
            borderSettings9.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings9.BottomBorderWidth = 0;
            borderSettings9.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings9.LeftBorderWidth = 0;
            borderSettings9.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings9.RightBorderWidth = 0;
            borderSettings9.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings9.TopBorderWidth = 0;
            this.btnResume.DisabledBorderSettings = borderSettings9;
            this.btnResume.DisabledFont = null;
            this.btnResume.DisabledForecolor = System.Drawing.Color.Empty;
            this.btnResume.DisabledImage = null;
            this.btnResume.DownBackColor = System.Drawing.Color.Empty;
            borderSettings10.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings10.BottomBorderWidth = 0;
            borderSettings10.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings10.LeftBorderWidth = 0;
            borderSettings10.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings10.RightBorderWidth = 0;
            borderSettings10.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings10.TopBorderWidth = 0;
            this.btnResume.DownBorderSettings = borderSettings10;
            this.btnResume.DownFont = null;
            this.btnResume.DownForecolor = System.Drawing.Color.Empty;
            this.btnResume.DownImage = Resources.pause_btn_h;
            this.btnResume.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.btnResume.ForeColor = System.Drawing.Color.FromArgb(0x22, 0x22, 0x22);
            this.btnResume.HoverBackColor = System.Drawing.Color.Empty;
            borderSettings11.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings11.BottomBorderWidth = 0;
            borderSettings11.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings11.LeftBorderWidth = 0;
            borderSettings11.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings11.RightBorderWidth = 0;
            borderSettings11.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings11.TopBorderWidth = 0;
            this.btnResume.HoverBorderSettings = borderSettings11;
            this.btnResume.HoverFont = null;
            this.btnResume.HoverForecolor = System.Drawing.Color.Empty;
            this.btnResume.HoverImage = Resources.pause_btn_h;
            this.btnResume.LeftDisabledImage = null;
            this.btnResume.LeftDownImage = null;
            this.btnResume.LeftHoverImage = null;
            this.btnResume.LeftNormalImage = null;
            this.btnResume.Location = new System.Drawing.Point(0x80, 10);
            this.btnResume.Name = "btnResume";
            borderSettings12.BottomBorderColor = System.Drawing.Color.Empty;
            borderSettings12.BottomBorderWidth = 0;
            borderSettings12.LeftBorderColor = System.Drawing.Color.Empty;
            borderSettings12.LeftBorderWidth = 0;
            borderSettings12.RightBorderColor = System.Drawing.Color.Empty;
            borderSettings12.RightBorderWidth = 0;
            borderSettings12.TopBorderColor = System.Drawing.Color.Empty;
            borderSettings12.TopBorderWidth = 0;
            this.btnResume.NormalBorderSettings = borderSettings12;
            this.btnResume.NormalImage = Resources.pause_btn_d;
            this.btnResume.ResizableButton = false;
            this.btnResume.RightDisabledImage = null;
            this.btnResume.RightDownImage = null;
            this.btnResume.RightHoverImage = null;
            this.btnResume.RightNormalImage = null;
            this.btnResume.Size = new System.Drawing.Size(0x54, 0x20);
            this.btnResume.TabIndex = 0x47;
            this.btnResume.Text = "Resume";
            this.btnResume.TextHeight = 0f;
            this.btnResume.TextLeft = 29f;
            this.btnResume.TextTop = 0f;
            this.btnResume.TextWidth = 0f;
            this.btnResume.ThreePartImage = false;
            this.btnResume.UseColorTransition = false;
            this.btnResume.UseCompatibleTextRendering = true;
            this.btnResume.UseDefaultAppearance = false;
            this.btnResume.UseTextHeight = false;
            this.btnResume.UseTextLeft = true;
            this.btnResume.UseTextTop = false;
            this.btnResume.UseTextWidth = false;
            this.btnResume.UseVisualStyleBackColor = false;
            this.btnResume.Visible = false;
            this.btnResume.WrapText = false;
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Black;
            this.pnlHeader.Controls.Add(this.lblCompanyNameShort);
            this.pnlHeader.Controls.Add(this.picHeaderLogo);
            this.pnlHeader.Controls.Add(this.label6);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.label5);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(350, 0x1b);
            this.pnlHeader.TabIndex = 0x40;
            this.pnlHeader.Visible = false;
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDown);
            // 
            // lblCompanyNameShort
            // 
            this.lblCompanyNameShort.AutoSize = true;
            this.lblCompanyNameShort.Font = new Font("Segoe UI", 17f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblCompanyNameShort.ForeColor = System.Drawing.Color.White;
            this.lblCompanyNameShort.Location = new System.Drawing.Point(0x30, 2);
            this.lblCompanyNameShort.Name = "lblCompanyNameShort";
            this.lblCompanyNameShort.Size = new System.Drawing.Size(0x31, 0x17);
            this.lblCompanyNameShort.TabIndex = 0x5f;
            this.lblCompanyNameShort.Text = "IxdaLia";
            // 
            // picHeaderLogo
            // 
            this.picHeaderLogo.Image = Resources.fsr_header_icon;
            this.picHeaderLogo.Location = new System.Drawing.Point(0x10, 1);
            this.picHeaderLogo.Name = "picHeaderLogo";
            this.picHeaderLogo.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.picHeaderLogo.TabIndex = 0x5c;
            this.picHeaderLogo.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 0x40);
            this.label6.TabIndex = 0x44;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0x15d, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 0x40);
            this.label1.TabIndex = 0x43;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(0x3f, 0x3f, 0x3f);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(350, 1);
            this.label5.TabIndex = 0x40;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Segoe UI", 17f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(0xff, 120, 0);
            this.lblTitle.Location = new System.Drawing.Point(0x5d, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0xa6, 0x17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "SCREEN RECORDER";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseDown);
            // 
            // tmrTime
            // 
            this.tmrTime.Interval = 0x3e8;
            this.tmrTime.Tick += new System.EventHandler(this.tmrTime_Tick);
            // 
            // tmrStopTimer
            // 
            this.tmrStopTimer.Interval = 0x3e8;
            this.tmrStopTimer.Tick += new System.EventHandler(this.tmrStopTimer_Tick);
            // 
            // tmrCountDown
            // 
            this.tmrCountDown.Interval = 0x3e8;
            this.tmrCountDown.Tick += new System.EventHandler(this.tmrCountDown_Tick);
            // 
            // lblCounter
            // 
            this.lblCounter.BackColor = System.Drawing.Color.Transparent;
            this.lblCounter.Font = new Font("Segoe UI", 118f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCounter.Location = new System.Drawing.Point(0x166, 0x55);
            this.lblCounter.Margin = new System.Windows.Forms.Padding(0);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(0x74, 0x74);
            this.lblCounter.TabIndex = 0x41;
            this.lblCounter.Text = "3";
            this.lblCounter.Visible = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemPause, this.toolStripMenuItemResume, this.toolStripMenuItemStop });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(0x8b, 70);
            // 
            // toolStripMenuItemPause
            // 
            this.toolStripMenuItemPause.Image = Resources.pause_n;
            this.toolStripMenuItemPause.Name = "toolStripMenuItemPause";
            this.toolStripMenuItemPause.Size = new System.Drawing.Size(0x8a, 0x16);
            this.toolStripMenuItemPause.Text = "Pause";
            this.toolStripMenuItemPause.Click += new System.EventHandler(this.toolStripMenuItemPause_Click);
            // 
            // toolStripMenuItemResume
            // 
            this.toolStripMenuItemResume.Image = Resources.resume_h;
            this.toolStripMenuItemResume.Name = "toolStripMenuItemResume";
            this.toolStripMenuItemResume.Size = new System.Drawing.Size(0x8a, 0x16);
            this.toolStripMenuItemResume.Text = "Resume";
            this.toolStripMenuItemResume.Visible = false;
            this.toolStripMenuItemResume.Click += new System.EventHandler(this.toolStripMenuItemResume_Click);
            // 
            // toolStripMenuItemStop
            // 
            this.toolStripMenuItemStop.Image = Resources.stop_n;
            this.toolStripMenuItemStop.Name = "toolStripMenuItemStop";
            this.toolStripMenuItemStop.Size = new System.Drawing.Size(0x8a, 0x16);
            this.toolStripMenuItemStop.Text = "Stop && Save";
            this.toolStripMenuItemStop.Click += new System.EventHandler(this.toolStripMenuItemStop_Click);
            // 
            // tmrAnimate
            // 
            this.tmrAnimate.Interval = 500;
            this.tmrAnimate.Tick += new System.EventHandler(this.tmrAnimate_Tick);
            // 
            // picCounter
            // 
            this.picCounter.BackColor = System.Drawing.Color.Transparent;
            this.picCounter.Image = Resources.start_3;
            this.picCounter.Location = new System.Drawing.Point(0x9c, 0x80);
            this.picCounter.Name = "picCounter";
            this.picCounter.Size = new System.Drawing.Size(120, 120);
            this.picCounter.TabIndex = 0x42;
            this.picCounter.TabStop = false;
            // 
            // frmActions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(0x27e, 0x137);
            this.Controls.Add(this.lblCounter);
            this.Controls.Add(this.picCounter);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblRight);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmActions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmActions";
            this.Load += new System.EventHandler(this.frmActions_Load);
            this.pnlActions.ResumeLayout(false);
            this.pnlActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRecording)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderLogo)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCounter)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Detaches both stored shortcut delegates and nulls them. The null checks make a second
        /// call, or a call without a matching SetHandlerForShortcutKeys, do nothing.
        /// </summary>
        public void RemoveHandlerForShortcutKeys()
        {
            try
            {
                if (this.oStartStopShortcutKeyPressed != null)
                {
                    Program.oMainForm.StartStopShortcutKeyPressed -= this.oStartStopShortcutKeyPressed;
                    this.oStartStopShortcutKeyPressed = null;
                }
                if (this.oPauseResumeShortcutKeyPressed != null)
                {
                    Program.oMainForm.PauseResumeShortcutKeyPressed -= this.oPauseResumeShortcutKeyPressed;
                    this.oPauseResumeShortcutKeyPressed = null;
                }
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("RemoveHandlerForShortcutKeys", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Raises Program.bResumeProcessRunning, hides whatever of this form would sit in the
        /// captured picture, asks the main form to resume, and switches the controls back to the
        /// recording state.
        /// </summary>
        private void ResumeRecording()
        {
            try
            {
                Program.bResumeProcessRunning = true;
                if (!Program.bAudioOnly)
                {
                    // Unless recording audio only, the panel placed inside the area is hidden, or
                    // the whole compact window is hidden in full-screen-with-taskbar mode, before
                    // recording resumes.
                    if (this.bNoSpaceForActions)
                    {
                        this.pnlActions.Visible = false;
                    }
                    else if (Program.bFullScreen && !Program.bWithoutTaskBar)
                    {
                        base.Hide();
                    }
                }
                Program.oMainForm.ResumeRecording();
                // The tray menu and panel show Pause again in place of Resume; the two are always
                // toggled as a pair.
                this.toolStripMenuItemPause.Visible = true;
                this.toolStripMenuItemResume.Visible = false;
                this.btnPause.Visible = true;
                this.btnResume.Visible = false;
                this.picRecording.Image = Resources.recording_animation;
                // Restores btnStop's active images that PauseRecording swapped out, and repaints
                // at once.
                this.btnStop.AdvancedImageSettings[0].ImageNormal = Resources.stop_n;
                this.btnStop.NormalImage = Resources.stop_save_btn_n;
                this.btnStop.Refresh();
                // A new base time starts the next running interval. Time from earlier intervals is
                // already in Program.nPreviousElapsedTime, so UpdateLabel shows (now - base) +
                // previous. For example, 65 s before the pause and 10 s since resume show
                // 00:01:15.
                Program.dtCurrentBaseTime = DateTime.Now;
                this.toolStripMenuItemStop.Image = Resources.stop_n;
                this.notifyIcon1.Icon = Resources.recording_tray_icon_1;
                // Restarts the tray blinking and the once-a-second clock that PauseRecording
                // stopped.
                this.tmrAnimate.Start();
                this.tmrTime.Start();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("ResumeRecording", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Raises Program.bPauseProcessRunning, shows the form and panel so Resume can be reached,
        /// asks the main form to pause, switches the controls to the paused state, and banks the
        /// running interval into the elapsed total.
        /// </summary>
        private void PauseRecording()
        {
            try
            {
                Program.bPauseProcessRunning = true;
                // Shows the window even in layouts that hid it during recording; pnlActions is
                // also made visible, including the bNoSpaceForActions case.
                base.Show();
                this.toolStripMenuItemPause.Visible = false;
                this.toolStripMenuItemResume.Visible = true;
                this.pnlActions.Visible = true;
                Program.oMainForm.PauseRecording();
                this.btnPause.Visible = false;
                this.btnResume.Visible = true;
                this.picRecording.Image = Resources.recording_icon_dis_32;
                this.btnStop.AdvancedImageSettings[0].ImageNormal = Resources.stop_h;
                this.btnStop.NormalImage = Resources.stop_save_btn_d;
                this.btnStop.Refresh();
                // Refreshes the clock one last time before tmrTime stops, so the label shows the
                // moment of the pause.
                this.UpdateLabel();
                this.tmrTime.Stop();
                this.toolStripMenuItemStop.Image = Resources.stop_h;
                this.tmrAnimate.Stop();
                // A steady third icon marks the paused state while tmrAnimate is stopped.
                this.notifyIcon1.Icon = Resources.recording_tray_icon_3;
                // Adds the interval since the base time to the total. For example, 40 s since the
                // base with 25 s banked gives 65. Program.dtCurrentBaseTime is not reset until
                // resume, so tmrTime must stay stopped while paused, or UpdateLabel would count
                // this interval twice.
                Program.nPreviousElapsedTime = (DateTime.Now.Subtract(Program.dtCurrentBaseTime).TotalSeconds + Program.nPreviousElapsedTime);
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("PauseRecording", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Also wired to lblTitle's MouseDown, so the borderless compact window can be dragged by
        /// its header or title.
        /// </summary>
        private void pnlHeader_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Program.DragForm(this, e);
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("pnlHeader_MouseDown", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Subscribes to the main form's two shortcut events and keeps the delegates for later
        /// removal. Each call adds a new pair while the fields keep only the latest pair, so each
        /// call should be matched by one RemoveHandlerForShortcutKeys.
        /// </summary>
        public void SetHandlerForShortcutKeys()
        {
            try
            {
                this.oStartStopShortcutKeyPressed = new frmMain.delStartStopShortcutKeyPressed(this.oMainForm_StartStopShortcutKeyPressed);
                Program.oMainForm.StartStopShortcutKeyPressed += this.oStartStopShortcutKeyPressed;
                this.oPauseResumeShortcutKeyPressed = new frmMain.delPauseResumeShortcutKeyPressed(this.oMainForm_PauseResumeShortcutKeyPressed);
                Program.oMainForm.PauseResumeShortcutKeyPressed += this.oPauseResumeShortcutKeyPressed;
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("SetHandlerForShortcutKeys", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Raises Program.bStopProcessRunning, removes the tray icon and shortcut handlers, pauses
        /// the main form's recording, finalizes the elapsed total, then opens the finish form and
        /// closes this one. It calls the main form's PauseRecording, not StopSaveRecording.
        /// </summary>
        private void StopRecording()
        {
            try
            {
                Program.bStopProcessRunning = true;
                this.CloseNotifyIcon();
                this.toolStripMenuItemPause.Visible = false;
                this.toolStripMenuItemResume.Visible = true;
                this.RemoveHandlerForShortcutKeys();
                Program.oMainForm.PauseRecording();
                // A closed frmFinish is disposed and cannot be shown again, so a disposed one is
                // dropped and a new one is created. A live one is reused.
                if ((Program.ofrmFinish != null) && Program.ofrmFinish.IsDisposed)
                {
                    Program.ofrmFinish = null;
                }
                if (Program.ofrmFinish == null)
                {
                    Program.ofrmFinish = new frmFinish();
                }
                // Only a running clock has an interval to add; a pause has stopped tmrTime and
                // already added its interval.
                if (this.tmrTime.Enabled)
                {
                    Program.nPreviousElapsedTime = (DateTime.Now.Subtract(Program.dtCurrentBaseTime).TotalSeconds + Program.nPreviousElapsedTime);
                }
                Program.ofrmFinish.Show();
                base.Close();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("StopRecording", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Swaps between two tray icons every 500 ms, so the icon blinks with a one-second cycle
        /// while recording runs.
        /// </summary>
        private void tmrAnimate_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!this.bAlternatetrayIcon)
                {
                    this.notifyIcon1.Icon = Resources.recording_tray_icon_2;
                }
                else
                {
                    this.notifyIcon1.Icon = Resources.recording_tray_icon_1;
                }
                this.bAlternatetrayIcon = !this.bAlternatetrayIcon;
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("tmrAnimate_Tick", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Counts down or, when the counter reaches 0, stops itself, switches the form from
        /// countdown overlay to its recording layout, starts the actual recording and starts the
        /// clock, tray animation and auto-stop timers.
        /// </summary>
        private void tmrCountDown_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.nCounter == 0)
                {
                    this.tmrCountDown.Enabled = false;
                    this.picCounter.Visible = false;
                    // Layout is suspended while the form is resized and moved, and resumed at the
                    // end of this branch.
                    base.SuspendLayout();
                    // Full screen with taskbar: the overlay shrinks to a centered 350x91 window,
                    // which is pnlHeader's 27 plus pnlActions' 64, with the panel under the
                    // header. The window is hidden unless recording audio only, and Color.Empty
                    // turns off the gray keying.
                    if (Program.bFullScreen && !Program.bWithoutTaskBar)
                    {
                        if (!Program.bAudioOnly)
                        {
                            base.Hide();
                        }
                        this.lblLeft.Visible = false;
                        this.lblBottom.Visible = false;
                        this.lblRight.Visible = false;
                        this.lblTop.Visible = false;
                        this.TransparencyKey = Color.Empty;
                        this.pnlHeader.Visible = true;
                        this.lblMiddle.Visible = false;
                        this.pnlActions.Visible = true;
                        this.pnlActions.Left = 0;
                        this.pnlActions.Top = this.pnlHeader.Height;
                        base.Width = 350;
                        base.Height = 0x5b;
                        base.Left = (Program.GetPrimaryBoundsWidth() - base.Width) / 2;
                        base.Top = (Program.GetPrimaryBoundsHeight() - base.Height) / 2;
                    }
                    else if (!this.bNoSpaceForActions)
                    {
                        this.pnlActions.Visible = true;
                    }
                    // Audio only outside full-screen-with-taskbar mode gets the same compact
                    // centered window, shown explicitly. The frame drawn for the region in Load is
                    // hidden again.
                    if (Program.bAudioOnly && (!Program.bFullScreen || Program.bWithoutTaskBar))
                    {
                        this.lblLeft.Visible = false;
                        this.lblBottom.Visible = false;
                        this.lblRight.Visible = false;
                        this.lblTop.Visible = false;
                        this.TransparencyKey = Color.Empty;
                        this.pnlHeader.Visible = true;
                        this.lblMiddle.Visible = false;
                        this.pnlActions.Visible = true;
                        this.pnlActions.Left = 0;
                        this.pnlActions.Top = this.pnlHeader.Height;
                        base.Width = 350;
                        base.Height = 0x5b;
                        base.Left = (Program.GetPrimaryBoundsWidth() - base.Width) / 2;
                        base.Top = (Program.GetPrimaryBoundsHeight() - base.Height) / 2;
                        base.Show();
                    }
                    // Recording starts only after the countdown image is gone and the form has its
                    // recording layout.
                    Program.oMainForm.StartActualRecording();
                    this.notifyIcon1.Text = Program.sAppTitle;
                    this.notifyIcon1.BalloonTipText = Program.sAppTitle;
                    this.notifyIcon1.BalloonTipTitle = Program.sAppTitle;
                    this.notifyIcon1.Icon = Resources.recording_tray_icon_1;
                    // The tray icon gets its title, icon and Pause/Resume/Stop menu only now, at
                    // the start of recording.
                    this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
                    this.notifyIcon1.Visible = false;
                    this.notifyIcon1.Visible = true;
                    this.tmrAnimate.Enabled = true;
                    // Both base times are taken at the same instant. ResumeRecording resets only
                    // dtCurrentBaseTime, so the auto-stop check measures wall time since recording
                    // began, pauses included.
                    Program.dtCurrentBaseTime = DateTime.Now;
                    Program.dtStopBaseTime = DateTime.Now;
                    this.tmrTime.Start();
                    // The user's auto-stop setting is applied first. The block below replaces it
                    // with 120 s when unregistered or expired, so an unregistered user who set 300
                    // s is stopped at 120.
                    if (Program.bStopRecordingAfter)
                    {
                        this.nStopRecordingSeconds = Program.nStopRecordingAfterSeconds;
                        this.tmrStopTimer.Start();
                    }
                    bool bLimitRecording = false;
                    if (!Program.bRegistered)
                    {
                        bLimitRecording = true;
                    }
                    else if (Program.bExpired)
                    {
                        bLimitRecording = true;
                    }
                    if (bLimitRecording)
                    {
                        this.nStopRecordingSeconds = 120.0;
                        this.tmrStopTimer.Start();
                    }
                    base.ResumeLayout();
                }
                else
                {
                    // With the counter at 2 show start_2, otherwise (at 1) show start_1, then step
                    // down toward the tick that starts recording.
                    if (this.nCounter == 2)
                    {
                        this.picCounter.Image = Resources.start_2;
                    }
                    else
                    {
                        this.picCounter.Image = Resources.start_1;
                    }
                    this.nCounter--;
                }
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("tmrCountDown_Tick", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Runs once a second and stops the recording when the limit has passed. The timer is
        /// stopped before StopRecording so no later tick calls it again. With a one-second interval
        /// the stop can come up to about a second after the limit.
        /// </summary>
        private void tmrStopTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (DateTime.Now.Subtract(Program.dtStopBaseTime).TotalSeconds >= this.nStopRecordingSeconds)
                {
                    this.tmrStopTimer.Stop();
                    this.StopRecording();
                }
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("tmrStopTimer_Tick", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Refreshes the clock once a second while recording runs; PauseRecording stops this timer.
        /// </summary>
        private void tmrTime_Tick(object sender, EventArgs e)
        {
            try
            {
                this.UpdateLabel();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("tmrTime_Tick", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Tray menu entries route to the same methods as the panel buttons, which also swap the
        /// Pause and Resume item visibility.
        /// </summary>
        private void toolStripMenuItemPause_Click(object sender, EventArgs e)
        {
            try
            {
                this.PauseRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("toolStripMenuItemPause_Click", exception.Message, "frmActions");
            }
        }

        private void toolStripMenuItemResume_Click(object sender, EventArgs e)
        {
            try
            {
                this.ResumeRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("toolStripMenuItemResume_Click", exception.Message, "frmActions");
            }
        }

        private void toolStripMenuItemStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.StopRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("toolStripMenuItemStop_Click", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// A left double-click on the tray icon toggles between pause and resume based on the main
        /// form's bRecordingPaused. Other buttons are ignored.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (Program.oMainForm.bRecordingPaused)
                    {
                        this.ResumeRecording();
                    }
                    else
                    {
                        this.PauseRecording();
                    }
                }
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("notifyIcon1_MouseDoubleClick", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// The main form passes its current paused state: true means paused, so this resumes; false
        /// means running, so this pauses.
        /// </summary>
        private void oMainForm_PauseResumeShortcutKeyPressed(object sender, bool bRecordingPaused)
        {
            try
            {
                if (bRecordingPaused)
                {
                    this.ResumeRecording();
                }
                else
                {
                    this.PauseRecording();
                }
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("oMainForm_PauseResumeShortcutKeyPressed", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// While this form is listening, the start/stop shortcut always ends the recording here.
        /// </summary>
        private void oMainForm_StartStopShortcutKeyPressed(object sender)
        {
            try
            {
                this.StopRecording();
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("oMainForm_StartStopShortcutKeyPressed", exception.Message, "frmActions");
            }
        }

        /// <summary>
        /// Elapsed seconds are the running interval plus the banked total, shown as
        /// hours:minutes:seconds. For example, 3725 s gives 01:02:05. Only the Hours component is
        /// printed, so the days part of the span is not shown.
        /// </summary>
        private void UpdateLabel()
        {
            try
            {
                double nElapsedSeconds = DateTime.Now.Subtract(Program.dtCurrentBaseTime).TotalSeconds + Program.nPreviousElapsedTime;
                TimeSpan span = TimeSpan.FromSeconds(nElapsedSeconds);
                this.lblTime.Text = string.Format("{0:00}:{1:00}:{2:00}", span.Hours, span.Minutes, span.Seconds);
            }
            catch (Exception exception)
            {
                Program.oErrorLog.Write("UpdateLabel", exception.Message, "frmActions");
            }
        }
    }
}
