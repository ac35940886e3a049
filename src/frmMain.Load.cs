/*
 * Sets up the main window when its Load event fires. It fills the device lists and replaces
 * designer texts with localized resource strings, then copies those texts into tooltips. It also
 * builds the preset-resolution and full-screen drop-down menus and attaches images to the icon
 * buttons. It then copies recording state from static Program fields into the capture controls,
 * calls the Set...State helpers and LoadSettings, and applies pixel adjustments to positions,
 * widths and fonts for each language. Finally it marks the load complete, notes an /astart
 * argument, applies registration state and starts tmrinitprocess, all inside one try block whose
 * catch only logs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Management;
using Microsoft.Win32.TaskScheduler;
using System.Security.Cryptography;
using NAudio.Wave;
using System.Web;

namespace ScreenRecorder
{
public partial class frmMain : Form
{
	
	#region "Init controls & processes"

	/// <summary>
	/// Reads static Program fields throughout, so those must already hold the user's values when
	/// the form loads. The only Program field this method body assigns is Program.oWebcam.
	/// </summary>
	void frmMain_Load(System.Object sender, System.EventArgs e)
	{
		// One try covers the whole setup. An exception at any step, for example from
		// GetDshowDeviceList, abandons every later step, leaving later texts, menus, bLoadComplete
		// and the timer untouched.
		try {
		// get dshow device list
		GetDshowDeviceList();

		// localization
		lblWebcam.Text = ScreenRecorder.Properties.Resources.Main_Webcam;				
		
		// capture tab
		lblSelectArea.Text = ScreenRecorder.Properties.Resources.Main_SelectArea;
		lblFullscreen.Text = ScreenRecorder.Properties.Resources.Main_FullScreen;
		rdFullScreen.Text = ScreenRecorder.Properties.Resources.Main_FullScreen;
		rdCustom.Text = ScreenRecorder.Properties.Resources.Main_Custom;
		lblCustom.Text = ScreenRecorder.Properties.Resources.Main_Custom;
		lblSpeakers.Text = ScreenRecorder.Properties.Resources.Main_Speakers;
		lblMicrophone.Text = ScreenRecorder.Properties.Resources.Main_Microphone;
		lblStopAfter.Text = ScreenRecorder.Properties.Resources.Main_StopRec;
		lblHr.Text = ScreenRecorder.Properties.Resources.Main_hr;
		lblMin.Text = ScreenRecorder.Properties.Resources.Main_min;
		lblSec.Text = ScreenRecorder.Properties.Resources.Main_sec;	
		btnSettings.Text = ScreenRecorder.Properties.Resources.Main_Settings;

		// settings tab
		lblSaveTo.Text = ScreenRecorder.Properties.Resources.Main_Saveto;
		btnBrowse.Text = ScreenRecorder.Properties.Resources.Main_Browse;
		lblMouse.Text = ScreenRecorder.Properties.Resources.Main_mouse;
		lblShortcut.Text = ScreenRecorder.Properties.Resources.Main_Shortcut;
		chkRecordMouse.Text = ScreenRecorder.Properties.Resources.Main_ShowMouse;
		chkShowCountDown.Text = ScreenRecorder.Properties.Resources.Main_ShowCountdown;
		lblCountdown.Text = ScreenRecorder.Properties.Resources.Main_countdown;
		lblStartStop.Text = ScreenRecorder.Properties.Resources.Main_Start_stop_recording;
		lblPauseResume.Text = ScreenRecorder.Properties.Resources.Main_PauseResume;
		lnkReset.Text = ScreenRecorder.Properties.Resources.Main_reset;
		btnSave.Text = ScreenRecorder.Properties.Resources.Main_Save;

		// general
		tabRecordVideo.Text = ScreenRecorder.Properties.Resources.Main_tabRecordVideo;
		tabSettings.Text = ScreenRecorder.Properties.Resources.Main_btnTabSettingsText;
		tabRecordAudio.Text = ScreenRecorder.Properties.Resources.Main_tabRecordAudio;
		tabRecommended.Text = ScreenRecorder.Properties.Resources.Main_tabRecommendedText;
		lblActionHeading.Text = ScreenRecorder.Properties.Resources.Main_Action;
		lblVideosize.Text = ScreenRecorder.Properties.Resources.Main_videosize;
		lblCheckForUpdate.Text = ScreenRecorder.Properties.Resources.Settings_checkupdate;
		chkShowMessage.Text = ScreenRecorder.Properties.Resources.Settings_Showmessage;
		mnuCheckForUpdate.Text = ScreenRecorder.Properties.Resources.Main_mnuCheckForUpdateText;
		mnuSettings.Text = ScreenRecorder.Properties.Resources.Main_mnuSettingsText;
		mnuRegister.Text = ScreenRecorder.Properties.Resources.Main_registerToolStripMenuItemText;
		mnuWebsite.Text = ScreenRecorder.Properties.Resources.Main_Website;
		mnuHelp.Text = ScreenRecorder.Properties.Resources.Main_helpToolStripMenuItemText;
		mnuAbout.Text = ScreenRecorder.Properties.Resources.Main_aboutToolStripMenuItemText;
		tabRegisterNow.Text = ScreenRecorder.Properties.Resources.Register_RegisterNow;
		lblOther.Text = ScreenRecorder.Properties.Resources.Main_SettingsOther;
		tabScreenshots.Text = ScreenRecorder.Properties.Resources.Main_Screenshots;
		lblCaptureFullScreen.Text = ScreenRecorder.Properties.Resources.Main_CaptureFullScreen;
		lblCaptureWindow.Text = ScreenRecorder.Properties.Resources.Main_CaptureWindow;
		lblCaptureCustom.Text = ScreenRecorder.Properties.Resources.Main_CaptureCustom;
		lblMisc.Text = ScreenRecorder.Properties.Resources.Main_Misc;
		lblMisc.Text = ScreenRecorder.Properties.Resources.Main_Misc;
		lblScreenshotFull.Text = ScreenRecorder.Properties.Resources.Main_FullScreen;
		lblWithoutTaskbar.Text = ScreenRecorder.Properties.Resources.Main_WithoutTaskbar;
		lblSelectWindow.Text = ScreenRecorder.Properties.Resources.Main_SelectWindow;
		lblActiveWindow.Text = ScreenRecorder.Properties.Resources.Main_ActiveWindow;	
		lblSelectRectangular.Text = ScreenRecorder.Properties.Resources.Main_SelectRectangular;
		lblOpenFile.Text = ScreenRecorder.Properties.Resources.Main_OpenScreenshot;
		btnOpenFolder.Text = ScreenRecorder.Properties.Resources.Finish_OpenFolder;
		lnkOpenLogLocation.Text = ScreenRecorder.Properties.Resources.Settings_OpenLogLocation;

		// tooltip
		toolTip1.SetToolTip(lblSelectArea, lblSelectArea.Text);
		toolTip1.SetToolTip(lblFullscreen, lblFullscreen.Text);
		toolTip1.SetToolTip(lblCustom, lblCustom.Text);
		toolTip1.SetToolTip(lblSpeakers, lblSpeakers.Text);
		toolTip1.SetToolTip(lblMicrophone, lblMicrophone.Text);
		toolTip1.SetToolTip(lblStopAfter, lblStopAfter.Text);
		toolTip1.SetToolTip(btnSettings, btnSettings.Text);
		toolTip1.SetToolTip(lblSaveTo, lblSaveTo.Text);
		toolTip1.SetToolTip(btnBrowse, btnBrowse.Text);
		toolTip1.SetToolTip(lblMouse, lblMouse.Text);
		toolTip1.SetToolTip(lblShortcut, lblShortcut.Text);
		toolTip1.SetToolTip(chkRecordMouse, chkRecordMouse.Text);
		toolTip1.SetToolTip(chkShowCountDown, chkShowCountDown.Text);
		toolTip1.SetToolTip(lblStartStop, lblStartStop.Text);
		toolTip1.SetToolTip(lblPauseResume, lblPauseResume.Text);
		toolTip1.SetToolTip(lnkReset, lnkReset.Text);
		toolTip1.SetToolTip(btnSave, btnSave.Text);
		toolTip1.SetToolTip(tabRecordVideo, ScreenRecorder.Properties.Resources.Main_tabRecordVideo);
		toolTip1.SetToolTip(tabRecordAudio, ScreenRecorder.Properties.Resources.Main_tabRecordAudio);
		toolTip1.SetToolTip(tabSettings, ScreenRecorder.Properties.Resources.Main_btnTabSettingsText);
		toolTip1.SetToolTip(tabRecommended, ScreenRecorder.Properties.Resources.Main_tabRecommendedText);
		toolTip1.SetToolTip(tabRegisterNow, ScreenRecorder.Properties.Resources.Register_RegisterNow);
		toolTip1.SetToolTip(tabScreenshots, ScreenRecorder.Properties.Resources.Main_Screenshots);
		toolTip1.SetToolTip(lblCheckForUpdate, lblCheckForUpdate.Text);
		toolTip1.SetToolTip(chkShowMessage, chkShowMessage.Text);
		toolTip1.SetToolTip(lblCountdown, lblCountdown.Text);
		// screenshots
		toolTip1.SetToolTip(lblScreenshotFull, lblScreenshotFull.Text);
		toolTip1.SetToolTip(lblWithoutTaskbar, lblWithoutTaskbar.Text);
		toolTip1.SetToolTip(lblSelectWindow, lblSelectWindow.Text);
		toolTip1.SetToolTip(lblActiveWindow, lblActiveWindow.Text);
		toolTip1.SetToolTip(lblSelectRectangular, lblSelectRectangular.Text);
		toolTip1.SetToolTip(lblOpenFile, lblOpenFile.Text);
		toolTip1.SetToolTip(btnOpenFolder, btnOpenFolder.Text);
		toolTip1.SetToolTip(lblCaptureFullScreen, lblCaptureFullScreen.Text);
		toolTip1.SetToolTip(lblCaptureWindow, lblCaptureWindow.Text);
		toolTip1.SetToolTip(lblCaptureCustom, lblCaptureCustom.Text);
		toolTip1.SetToolTip(lblMisc, lblMisc.Text);
		toolTip1.SetToolTip(lnkOpenLogLocation, lnkOpenLogLocation.Text);


		// initialize resolution menu items
		mnu400x300.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu400x300.Name = "mnu400x300";
		mnu400x300.AutoSize = false;
		mnu400x300.Size = new Size(84, 22);
		mnu400x300.Text = "400x300";
		    mnu400x300.TextAlign = ContentAlignment.MiddleLeft;
		    mnu400x300.TextImageRelation = TextImageRelation.TextBeforeImage;
		mnu400x300.Click += mnuPresetResItems_Click;
		 


		mnu640x480.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu640x480.Name = "mnu640x480";
		mnu640x480.ShowShortcutKeys = false;
		mnu640x480.AutoSize = false;
		mnu640x480.Size = new Size(84, 22);
		mnu640x480.Text = "640x480";
		    mnu640x480.TextAlign = ContentAlignment.MiddleLeft;
		    mnu640x480.TextImageRelation = TextImageRelation.TextBeforeImage;
		mnu640x480.Click += mnuPresetResItems_Click;


		mnu720x480.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu720x480.Name = "mnu720x480";
		mnu720x480.ShowShortcutKeys = false;
		mnu720x480.AutoSize = false;
		mnu720x480.Size = new Size(84, 22);
		mnu720x480.Text = "720x480";
		    mnu720x480.TextAlign = ContentAlignment.MiddleLeft;
		    mnu720x480.TextImageRelation = TextImageRelation.TextBeforeImage;
		mnu720x480.Click += mnuPresetResItems_Click;


		mnu800x600.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu800x600.Name = "mnu800x600";
		mnu800x600.AutoSize = false;
		mnu800x600.Size = new Size(84, 22);
		mnu800x600.Text = "800x600";
		    mnu800x600.TextAlign = ContentAlignment.MiddleLeft;
		    mnu800x600.TextImageRelation = TextImageRelation.TextBeforeImage;
		mnu800x600.Click += mnuPresetResItems_Click;
		 


		// initialize sizes
		mnuPreset.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnuPreset.Text = ScreenRecorder.Properties.Resources.Main_PresetHeading;
            mnuSizes.Items.Add(mnuPreset);
            // The separator has zero padding and margin, and Overflow Never keeps it out of any
            // overflow menu.
            ToolStripSeparator tsSeparator = new ToolStripSeparator();
            tsSeparator.Padding = new Padding(0);
            tsSeparator.Margin = new Padding(0);
            tsSeparator.AutoSize = false;
            tsSeparator.Alignment = ToolStripItemAlignment.Left;
            tsSeparator.Overflow = ToolStripItemOverflow.Never;
            mnuSizes.Items.Add(tsSeparator);
            		
		mnuSizes.Items.Add(mnu400x300);
		mnuSizes.Items.Add(mnu640x480);
		mnuSizes.Items.Add(mnu720x480);
		mnuSizes.Items.Add(mnu800x600);
		mnu400x300.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu640x480.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu720x480.DisplayStyle = ToolStripItemDisplayStyle.Text;
		mnu800x600.DisplayStyle = ToolStripItemDisplayStyle.Text;


		// fullscreen menu
		mnuFullscreenWithTaskBar.DisplayStyle = ToolStripItemDisplayStyle.Text;
        mnuFullscreenWithTaskBar.Name = "mnuFullscreenWithTaskBar";
        mnuFullscreenWithTaskBar.AutoSize = false;
		mnuFullscreenWithTaskBar.Size = new Size(104, 22);
		mnuFullscreenWithTaskBar.Text = ScreenRecorder.Properties.Resources.Main_WithTaskbar;
		    mnuFullscreenWithTaskBar.TextAlign = ContentAlignment.MiddleLeft;
		    mnuFullscreenWithTaskBar.TextImageRelation = TextImageRelation.TextBeforeImage;
		mnuFullscreenWithTaskBar.Click += mnuFullscreenWithTaskBar_Click;


        mnuFullscreenWithoutTaskBar.DisplayStyle = ToolStripItemDisplayStyle.Text;
        mnuFullscreenWithoutTaskBar.Name = "mnuFullscreenWithoutTaskBar";
        mnuFullscreenWithoutTaskBar.AutoSize = false;
		mnuFullscreenWithoutTaskBar.Size = new Size(104, 22);
		mnuFullscreenWithoutTaskBar.Text = ScreenRecorder.Properties.Resources.Main_WithoutTaskbar;
		mnuFullscreenWithoutTaskBar.TextAlign = ContentAlignment.MiddleLeft;
		mnuFullscreenWithoutTaskBar.TextImageRelation = TextImageRelation.TextBeforeImage;
        mnuFullscreenWithoutTaskBar.Click += mnuFullscreenWithoutTaskBar_Click;
		mnuFullScreen.Items.Add(mnuFullscreenWithTaskBar);
		mnuFullScreen.Items.Add(mnuFullscreenWithoutTaskBar);

		// Each ImageSettings entry pairs an image with top and left offsets and is appended to its
		// button's AdvancedImageSettings list; the screenshot buttons also get a hover image. The
		// Danish and Dutch branches later index entry 0 of btnSettings, which is the drop-arrow
		// added just below, so this block must run before them.
		ImageSettings objTemp;

		// Add new settings for this control
		objTemp = new ImageSettings();
		objTemp.ImageNormal = ScreenRecorder.Properties.Resources.drop_arrow;
		objTemp.ImageTop = 4;
		objTemp.ImageLeft = 65;
		this.btnSettings.AdvancedImageSettings.Add(objTemp);

		// speaker icon
		objTemp = new ImageSettings();
		objTemp.ImageNormal = ScreenRecorder.Properties.Resources.speaker_on;
		objTemp.ImageTop = 6;
		objTemp.ImageLeft = 6;
		this.btnSpeakerIcon.AdvancedImageSettings.Add(objTemp);

		// microphone
		objTemp = new ImageSettings();
		objTemp.ImageNormal = ScreenRecorder.Properties.Resources.mic_on;
		objTemp.ImageTop = 6;
		objTemp.ImageLeft = 6;
		this.btnMicrophoneIcon.AdvancedImageSettings.Add(objTemp);

		// stop rec
		objTemp = new ImageSettings();
		objTemp.ImageNormal = ScreenRecorder.Properties.Resources.timer_off;
		objTemp.ImageTop = 6;
		objTemp.ImageLeft = 6;
		this.btnStopRecIcon.AdvancedImageSettings.Add(objTemp);

		// webcam
		objTemp = new ImageSettings();
		objTemp.ImageNormal = ScreenRecorder.Properties.Resources.camera_on;
		objTemp.ImageTop = 6;
		objTemp.ImageLeft = 6;
		this.btnWebcamIcon.AdvancedImageSettings.Add(objTemp);

		// fullscreen
		objTemp = new ImageSettings();
		objTemp.ImageNormal = ScreenRecorder.Properties.Resources.fullscreen_n;
		objTemp.ImageHover = ScreenRecorder.Properties.Resources.fullscreen_h;
		objTemp.ImageTop = 0;
		objTemp.ImageLeft = 0;
		this.btnFullscreen.AdvancedImageSettings.Add(objTemp);

        // fullscreen without taskbar
        objTemp = new ImageSettings();
        objTemp.ImageNormal = ScreenRecorder.Properties.Resources.fullscreen_wt_n;
        objTemp.ImageHover = ScreenRecorder.Properties.Resources.fullscreen_wt_h;
        objTemp.ImageTop = 0;
        objTemp.ImageLeft = -1;
        this.btnFullScreenNoTaskbar.AdvancedImageSettings.Add(objTemp);

        // window
        objTemp = new ImageSettings();
        objTemp.ImageNormal = ScreenRecorder.Properties.Resources.window_select_n;
        objTemp.ImageHover = ScreenRecorder.Properties.Resources.window_select_h;
        objTemp.ImageTop = 0;
        objTemp.ImageLeft = 0;
        this.btnWindow.AdvancedImageSettings.Add(objTemp);

        // active window
        objTemp = new ImageSettings();
        objTemp.ImageNormal = ScreenRecorder.Properties.Resources.window_active_n;
        objTemp.ImageHover = ScreenRecorder.Properties.Resources.window_active_h;
        objTemp.ImageTop = 0;
        objTemp.ImageLeft = 0;
        this.btnActiveWindow.AdvancedImageSettings.Add(objTemp);

        // rectangular
        objTemp = new ImageSettings();
        objTemp.ImageNormal = ScreenRecorder.Properties.Resources.rectangle_custom_n;
        objTemp.ImageHover = ScreenRecorder.Properties.Resources.rectangle_custom_h;
        objTemp.ImageTop = 0;
        objTemp.ImageLeft = 0;
        this.btnSelectRect.AdvancedImageSettings.Add(objTemp);

        // Gives btnOpenFolder a fixed left text offset of 30.
        btnOpenFolder.UseTextLeft = true;
        btnOpenFolder.TextLeft = 30;




        // fullscreen
        if (Program.bFullScreen)
        {
            // bSkipCustomArea stays true while the size fields and the full-screen radio are set,
            // and is cleared right after, so anything reading it during these assignments sees
            // true. bWithoutTaskBar picks the pair of sizes: the primary bounds when false, the
            // primary working area when true.
            bSkipCustomArea = true;
            if (!Program.bWithoutTaskBar)
            {
                nTxtWidth.Value = Program.GetPrimaryBoundsWidth();
                nTxtHeight.Value = Program.GetPrimaryBoundsHeight();
            }
            else
            {
                nTxtWidth.Value = Program.GetPrimaryWorkingAreaWidth();
                nTxtHeight.Value = Program.GetPrimaryWorkingAreaHeight();
            }

            rdFullScreen.Checked = true;
            bSkipCustomArea = false;

        }
        else
        {
            // In custom mode the radio is checked first and the stored width and height are set
            // afterwards, without setting bSkipCustomArea around them.
            rdCustom.Checked = true;
            nTxtWidth.Value = Program.nSelectedResWidth;
            nTxtHeight.Value = Program.nSelectedResHeight;
            
        }

        // A new cWebcam replaces whatever Program.oWebcam held, immediately before
        // LoadWebcamDevices runs.
        Program.oWebcam = new cWebcam();
		LoadWebcamDevices();

		chkOpenFile.Checked = Program.bOpenFileAfterCapture;

		// The state helpers run after the radios, sizes and chkOpenFile have been set from
		// Program, so they see the values just loaded.
		SetSpeakerState();
		SetWebcamState();
		SetMicState();
		SetAreaState();
		SetStopRecState();

        // The stop-after time is loaded only when both the stop option and registration are set.
        // Otherwise bTempStopAfter is false and the hour, minute and second fields keep their
        // existing values.
        if(Program.bStopRecordingAfter && Program.bRegistered)
        {
            // TimeSpan splits the seconds: 3725 gives 1 h, 2 min, 5 s. Hours is the hour component
            // without days, so 90000 seconds (25 h) shows 1 h, 0 min, 0 s.
            TimeSpan t = TimeSpan.FromSeconds(Program.nStopRecordingAfterSeconds);
            nTxtHr.Value = t.Hours;
            nTxtMin.Value = t.Minutes;
            nTxtSec.Value = t.Seconds;
            bTempStopAfter = true;
        }
        else
        {
            bTempStopAfter = false;
        }

		
		this.Height = 252;

		LoadSettings();

		this.Text = Program.sAppTitle;
		// ToUpper uses the current culture's casing rules.
		lblTitle.Text = Program.sApplicationNameWithoutIxdalia.ToUpper();
		lblCompanyNameShort.Text = Program.sCompanyNameShort;
		
		// Major versions above 5 are Windows Vista or later; on 5.x systems such as Windows XP the
		// message-filter call is skipped.
		if(Environment.OSVersion.Version.Major > 5)
		{
			Win32Apis.ChangeWindowMessageFilter(Win32Apis.msgShowMe, 1);	
		}

		// Exactly one branch below runs, chosen by an exact, case-sensitive comparison of
		// Program.sLanguageCode; a code not listed keeps the designer layout. Values are absolute
		// pixel positions and sizes that replace the designer values. Fonts are rebuilt with the
		// original family and style in GraphicsUnit.Pixel, so the sizes are pixels, not points.
		if(Program.sLanguageCode == "da")
		{
			btnBrowse.Font = new Font(btnBrowse.Font.FontFamily, 10, btnBrowse.Font.Style, GraphicsUnit.Pixel);
			lblStopAfter.Font = new Font(lblStopAfter.Font.FontFamily, 11, lblStopAfter.Font.Style, GraphicsUnit.Pixel);

			mnuFullScreen.Width = 116;
			mnuFullscreenWithoutTaskBar.Width = 114;
			mnuFullscreenWithTaskBar.Width = 114;

			btnSettings.Width = 110;
			// Index 0 is the drop-arrow entry added above. Widening btnSettings to 110 goes with
			// moving that arrow from 65 to 81.
			btnSettings.AdvancedImageSettings[0].ImageLeft = 81;
			btnPresetResolution.Left = 193;
			btnSettings.Left = 16;
			lblFullscreen.Width = 75;
			lblCustom.Width = 45;
			txtStartStop.Left = 249;
			lblPauseResume.Left = 430;
			chkShowMessage.Left = 433;
		}
		else if(Program.sLanguageCode == "nl")
		{
			// Dutch drops the full-screen and custom captions to 11-pixel fonts and moves rdCustom
			// to 135 and lblCustom to 149.
			rdFullScreen.Font = new Font(rdFullScreen.Font.FontFamily, 11, rdFullScreen.Font.Style, GraphicsUnit.Pixel);
			lblFullscreen.Font = new Font(lblFullscreen.Font.FontFamily, 11, lblFullscreen.Font.Style, GraphicsUnit.Pixel);
			rdCustom.Font = new Font(rdCustom.Font.FontFamily, 11, rdCustom.Font.Style, GraphicsUnit.Pixel);
			lblCustom.Font = new Font(lblCustom.Font.FontFamily, 11, lblCustom.Font.Style, GraphicsUnit.Pixel);

			lblFullscreen.Width = 90;
			btnSettings.Width = 110;
			btnSettings.AdvancedImageSettings[0].ImageLeft = 81;
			btnSettings.Left = 16;
			btnFullScrOption.Left = 109; 
			btnPresetResolution.Left = 203;
			txtStartStop.Left = 263;
			lblPauseResume.Left = 446;
			chkShowMessage.Left = 449;
			lnkReset.Left = 681;

			rdCustom.Left = 135;
			lblCustom.Left = 149;

		}
		else if(Program.sLanguageCode == "hi")
		{
			// Hindi enlarges only the Save button's font, to 13 pixels, and moves the shortcut row
			// and reset link.
			btnSave.Font = new Font(btnSave.Font.FontFamily, 13, btnSave.Font.Style, GraphicsUnit.Pixel);
			txtStartStop.Left = 270;
			lblPauseResume.Left = 382;
			chkShowMessage.Left = 385;
			lnkReset.Left = 670;
		}
		else if(Program.sLanguageCode == "fi")
		{
			
		}
		else if(Program.sLanguageCode == "fr")
		{
			// French, Italian, Portuguese and Russian move the settings-tab icons to 6 and their
			// labels to 24, with label widths of 114 (134 for lblCountdown in Portuguese).
			picSave.Left = 6;
			picMouse.Left = 6;
			pictureBox1.Left = 6;
			picShortcut.Left = 6;
			pictureBox2.Left = 6;
			lblSaveTo.Left = 24;
			lblMouse.Left = 24;
			lblCountdown.Left = 24;
			lblShortcut.Left = 24;
			lblOther.Left = 24;
			lblSaveTo.Width = 114;
			lblMouse.Width = 114;
			lblCountdown.Width = 114;
			lblShortcut.Width = 114;
			lblOther.Width = 114;
			mnuSizes.Width = 110;
			mnuPreset.Width = 109;
			mnu400x300.Width = 109;
			mnu640x480.Width = 109;
			mnu720x480.Width = 109;
			mnu800x600.Width = 109;
			lblPauseResume.Left = 442;
			chkShowMessage.Left = 445;
			chkUpdateAutomaticaly.Left = 144;

			// lnkReset becomes fixed-size at 125 x 30 with AutoSize off, so its size no longer
			// follows its text. Italian and Spanish repeat these exact values.
			lnkReset.Top = 111;
			lnkReset.AutoSize = false;
			lnkReset.Left = 675;
			lnkReset.Height = 30;
			lnkReset.Width = 125;

			lnkOpenLogLocation.Top = 155;
			lnkOpenLogLocation.Height = 30;

			// All five screenshot captions move to the same top of 43 with a height of 30, and the
			// open-file label and check box move down to 45 and 47.
			lblScreenshotFull.Height = 30;
			lblScreenshotFull.Top = 43;
			lblWithoutTaskbar.Height = 30;
			lblWithoutTaskbar.Top = 43;
			lblSelectWindow.Height = 30;
			lblSelectWindow.Top = 43;
			lblActiveWindow.Height = 30;
			lblActiveWindow.Top = 43;
			lblSelectRectangular.Height = 30;
			lblSelectRectangular.Top = 43;

			lblOpenFile.Top = 45;
			chkOpenFile.Top = 47;
            
		}
		else if(Program.sLanguageCode == "de")
		{
			// German and Spanish use a 34-pixel label offset with width 104 and leave the icons
			// where the designer put them.
			lblSaveTo.Left = 34;
			lblMouse.Left = 34;
			lblCountdown.Left = 34;
			lblShortcut.Left = 34;
			lblOther.Left = 34;
			lblSaveTo.Width = 104;
			lblMouse.Width = 104;
			lblCountdown.Width = 104;
			lblShortcut.Width = 104;
			lblOther.Width = 104;

			// The path box narrows to 413 while Browse moves to 555 and widens to 95.
			txtLocation.Width = 413;
			btnBrowse.Left = 555;
			btnBrowse.Width = 95;
			picStopafter.Height = 35;
			lblStopAfter.Height = 35;

			lnkReset.Left = 700;
			txtStartStop.Left = 259;
			lblPauseResume.Left = 415;
			chkShowMessage.Left = 418;

		}
		else if(Program.sLanguageCode == "it")
		{
			lblFullscreen.Width = 96;
			btnFullScrOption.Left = 115; 
			rdCustom.Left = 138;
			lblCustom.Left = 154;
			lblCustom.Width = 46;
			picStopafter.Height = 35;
			lblStopAfter.Height = 35;

			picSave.Left = 6;
			picMouse.Left = 6;
			pictureBox1.Left = 6;
			picShortcut.Left = 6;
			pictureBox2.Left = 6;
			lblSaveTo.Left = 24;
			lblMouse.Left = 24;
			lblCountdown.Left = 24;
			lblShortcut.Left = 24;
			lblOther.Left = 24;
			lblSaveTo.Width = 114;
			lblMouse.Width = 114;
			lblCountdown.Width = 114;
			lblShortcut.Width = 114;
			lblOther.Width = 114;

			txtStartStop.Left = 249;
			lblPauseResume.Left = 442;
			chkShowMessage.Left = 445;

			btnSave.Left = 688;

			lnkReset.Top = 111;
			lnkReset.AutoSize = false;
			lnkReset.Left = 675;
			lnkReset.Height = 30;
			lnkReset.Width = 125;
		}
		else if(Program.sLanguageCode == "no")
		{
			mnuFullScreen.Width = 116;
			mnuFullscreenWithoutTaskBar.Width = 114;
			mnuFullscreenWithTaskBar.Width = 114;

			txtStartStop.Left = 249;
			lblPauseResume.Left = 440;
			chkShowMessage.Left = 443;

			lnkReset.Left = 676;
		}
		else if(Program.sLanguageCode == "pt")
		{
			picSave.Left = 6;
			picMouse.Left = 6;
			pictureBox1.Left = 6;
			picShortcut.Left = 6;
			pictureBox2.Left = 6;
			lblSaveTo.Left = 24;
			lblMouse.Left = 24;
			lblCountdown.Left = 24;
			lblShortcut.Left = 24;
			lblOther.Left = 24;
			lblSaveTo.Width = 114;
			lblMouse.Width = 114;
			lblCountdown.Width = 134;
			lblShortcut.Width = 114;
			lblOther.Width = 114;

			lnkReset.Left = 685;
			txtLocation.Left = 158;
			txtLocation.Width = 418;
			chkShowCountDown.Left = 158;
			chkRecordMouse.Left = 158;
			lblStartStop.Left = 157;
			chkUpdateAutomaticaly.Left = 159;
			lblCheckForUpdate.Left = 176;

			txtStartStop.Left = 248;
			lblPauseResume.Left = 437;
			chkShowMessage.Left = 440;
		}
		else if(Program.sLanguageCode == "es")
		{
			// The full-screen strip is kept 2 pixels wider than its items (118 against 116), the
			// same margin Danish, Norwegian, Russian and Swedish use.
			mnuFullScreen.Width = 118;
			mnuFullscreenWithoutTaskBar.Width = 116;
			mnuFullscreenWithTaskBar.Width = 116;

			lblFullscreen.Width = 105;
			btnFullScrOption.Left = 125; 
			rdCustom.Left = 148;
			lblCustom.Left = 161;
			lblCustom.Width = 40;
			pnlRes.Width = 192;

			lblSaveTo.Left = 34;
			lblMouse.Left = 34;
			lblCountdown.Left = 34;
			lblShortcut.Left = 34;
			lblOther.Left = 34;
			lblSaveTo.Width = 104;
			lblMouse.Width = 104;
			lblCountdown.Width = 104;
			lblShortcut.Width = 104;
			lblOther.Width = 104;

			txtStartStop.Left = 238;
			lblPauseResume.Left = 428;
			chkShowMessage.Left = 431;

			lnkReset.Top = 111;
			lnkReset.AutoSize = false;
			lnkReset.Left = 675;
			lnkReset.Height = 30;
			lnkReset.Width = 125;

			lnkOpenLogLocation.Top = 155;
			lnkOpenLogLocation.Height = 30;
		}
		else if(Program.sLanguageCode == "sv")
		{
			mnuFullScreen.Width = 120;
			mnuFullscreenWithoutTaskBar.Width = 118;
			mnuFullscreenWithTaskBar.Width = 118;

			lblFullscreen.Width = 68;
			btnFullScrOption.Left = 89; 
			txtStartStop.Left = 247;
			lblPauseResume.Left = 429;
			chkShowMessage.Left = 432;
			lnkReset.Left = 681;
		}
		else if(Program.sLanguageCode == "ru")
		{
			lblFullscreen.Width = 102;
			btnFullScrOption.Left = 120; 
			rdCustom.Left = 138;
			lblCustom.Left = 151;
			lblCustom.Width = 60;
			// Russian widens the custom caption to 60, moves the preset button to 208 and narrows
			// pnlRes to 182.
			btnPresetResolution.Left = 208;
			pnlRes.Width = 182;
			txtLocation.Width = 398;
			btnBrowse.Left = 540;
			btnBrowse.Width = 110;

			mnuFullScreen.Width = 116;
			mnuFullscreenWithoutTaskBar.Width = 114;
			mnuFullscreenWithTaskBar.Width = 114;

			picSave.Left = 6;
			picMouse.Left = 6;
			pictureBox1.Left = 6;
			picShortcut.Left = 6;
			pictureBox2.Left = 6;
			lblSaveTo.Left = 24;
			lblMouse.Left = 24;
			lblCountdown.Left = 24;
			lblShortcut.Left = 24;
			lblOther.Left = 24;
			lblSaveTo.Width = 114;
			lblMouse.Width = 114;
			lblCountdown.Width = 114;
			lblShortcut.Width = 114;
			lblOther.Width = 114;

			chkUpdateAutomaticaly.Left = 144;
			lblCheckForUpdate.Left = 162;

			lnkReset.Top = 111;
			lnkReset.Left = 671;

			txtStartStop.Left = 242;
			lblPauseResume.Left = 408;
			chkShowMessage.Left = 411;

			lnkOpenLogLocation.Top = 155;
			lnkOpenLogLocation.Height = 30;
		}
		else if(Program.sLanguageCode == "ja")
		{
			// Japanese moves only the shortcut box and pause label; chkShowMessage keeps its
			// designer position.
			txtStartStop.Left = 207;
			lblPauseResume.Left = 385;
		}
		else if(Program.sLanguageCode == "zh-CHS")
		{
			// Simplified and Traditional Chinese share these six values; the Traditional branch
			// also moves the custom-area radio and caption.
			txtStartStop.Left = 251;
			lblPauseResume.Left = 440;
			chkShowMessage.Left = 443;
			lnkReset.Left = 696;
			lblFullscreen.Width = 58;
			btnFullScrOption.Left = 77; 
		}
		else if(Program.sLanguageCode == "zh-CHT")
		{
			txtStartStop.Left = 251;
			lblPauseResume.Left = 440;
			chkShowMessage.Left = 443;
			lnkReset.Left = 696;
			lblFullscreen.Width = 58;
			btnFullScrOption.Left = 77;

			rdCustom.Left = 140;
			lblCustom.Left = 154;
			lblCustom.Width = 46;
		}
		else if(Program.sLanguageCode == "tr")
		{
			txtStartStop.Left = 250;
			lblPauseResume.Left = 415;
			chkShowMessage.Left = 418;
		}
		else if(Program.sLanguageCode == "pl")
		{
			// Polish drops the shortcut captions to 11-pixel fonts and moves the settings column
			// (path box, check boxes, shortcut label) to a left edge of 113. The path box widens
			// to 450, with Browse at 562.
			lblStartStop.Font = new Font(lblStartStop.Font.FontFamily, 11, lblStartStop.Font.Style, GraphicsUnit.Pixel);
			lblPauseResume.Font = new Font(lblPauseResume.Font.FontFamily, 11, lblPauseResume.Font.Style, GraphicsUnit.Pixel);

			picStopafter.Height = 35;
			lblStopAfter.Height = 35;

			txtLocation.Left = 113;
			chkRecordMouse.Left = 113;
			chkShowCountDown.Left = 113;
			chkUpdateAutomaticaly.Left = 113;
			lblCheckForUpdate.Left = 131;
			lblStartStop.Left = 112;
			lblStartStop.Width = 153;

			txtLocation.Width = 450;
			btnBrowse.Left = 562;
			btnBrowse.Width = 90;

			lblCountdown.Width = 74;
			txtStartStop.Left = 275;
			lblPauseResume.Left = 384;
			lblOther.Width = 74;
			txtPauseResume.Left = 551;

			btnSave.Left = 688;

			lnkOpenLogLocation.Top = 155;
			lnkOpenLogLocation.Height = 30;

			lnkReset.Top = 111;
		}
		
		
		// bLoadComplete is set only after localization, state and layout are done, and before the
		// command-line and registration steps. If an exception has jumped to the catch, it is not
		// set here.
		bLoadComplete = true;

		// set all defaults
		string[] strArgs = Environment.GetCommandLineArgs();
		if (strArgs.Length > 1 && strArgs[1] == "/astart") 
		{
			bAutostartminimized = true;
		}

		SetRegistrationState();

        // Starting tmrinitprocess is the last step, so whatever its handler does begins only after
        // everything above has finished.
        tmrinitprocess.Enabled = true;


		}
		catch (Exception exp) {
		   // Only exp.Message is logged, together with the method and form names; the stack trace
		   // is not written and the exception is not rethrown.
		   Program.oErrorLog.Write("frmMain_Load", exp.Message, "frmMain");
		}
	}

	#endregion
	}
}
