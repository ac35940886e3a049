/*
 * The main window of a screen and audio recorder, holding its shared recording state, its public
 * events and the Win32 imports for global hotkeys and device capabilities. The constructor runs in
 * a fixed order: designer controls first, then audio device menus, the sample-rate and channel
 * pickers, registration as Program.oMainForm, custom-area limits taken from the primary screen,
 * preset menu items, and the language flag button with its menu. Scheduling the update check comes
 * last. Everything after InitializeComponent sits in one try block, so a failure there is logged
 * and the remaining setup steps are skipped, leaving the form only partly initialised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using NAudio.Wave;
using NAudio.Lame;
using NAudio.CoreAudioApi;
using System.Media;
using System.Diagnostics;
using DirectShowLib;
using System.Management;
using System.Threading;
using System.Web.Script.Serialization;
using System.Web;
using Microsoft.Win32.TaskScheduler;
using ScreenRecorder.Properties;
using Microsoft.Win32;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        #region Declaration

        #region Events

        /// <summary>
        /// Every delegate takes the sender, and the pause/resume one also carries the new paused
        /// state, so subscribers need not read bRecordingPaused back from the form.
        /// </summary>
        public delegate void delRecordingStopped(object sender);
        public delegate void delCombineProcessProgress(object sender);
        public delegate void delStartStopShortcutKeyPressed(object sender);
        public delegate void delPauseResumeShortcutKeyPressed(object sender, bool bRecordingPaused);
        public delegate void delMainFormSizeChanged(object sender);

        /// <summary>
        /// Like the other events below, this is null until something subscribes, so code that
        /// raises it must check for null or it throws NullReferenceException.
        /// </summary>
        public event delRecordingStopped RecordingStopped;

        public event delCombineProcessProgress CombineProcessProgress;

        public event delStartStopShortcutKeyPressed StartStopShortcutKeyPressed;

        public event delPauseResumeShortcutKeyPressed PauseResumeShortcutKeyPressed;

        public event delMainFormSizeChanged MainFormSizeChanged;

        #endregion

        /// <summary>
        /// Seeded in the constructor from DateTime.Now.Millisecond, so there are only 1000 possible
        /// seeds (0 to 999). Two forms built in the same millisecond produce identical sequences.
        /// </summary>
        public Random oRandomNumber;

        /// <summary>
        /// Win32 system-wide hotkey registration: once registered, the window hWnd receives
        /// WM_HOTKEY carrying the given id. fsModifiers is a MOD_* flag set, and vk is a
        /// virtual-key code. The call returns false if another window already holds the same
        /// combination.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        /// <summary>
        /// Must be called with the same hWnd and id used for registration before a changed shortcut
        /// is registered again; otherwise the old combination stays taken.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Fills a WAVEINCAPS structure for the wave-in device at index uDeviceID. cbwic must be
        /// the marshalled size of the structure. The uint result is an MMSYSERR code, where 0 means
        /// success. CharSet.Auto selects the Unicode entry point on NT-based Windows.
        /// </summary>
        [DllImport("winmm.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern uint waveInGetDevCaps(uint uDeviceID, ref WAVEINCAPS pwic, uint cbwic);

        /// <summary>
        /// Reads one capability value, chosen by nIndex, from a GDI device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// NAudio capture source; its DataAvailable buffers are what an MP3 writer such as the one
        /// below consumes.
        /// </summary>
        private IWaveIn captureDevice;
        /// <summary>
        /// LAME-backed NAudio writer that encodes incoming PCM to MP3 as it is written. It has to
        /// be disposed for the output file to be finalised.
        /// </summary>
        private LameMP3FileWriter writer;
        private string outputFilename;      
        private bool bPreviousHasData;
        private List<string> lstAudioFiles;
        private bool bAudioRecordingStarted;
        private bool bSpeakerRecordingNotStarted;

        private string sVideoFileName = string.Empty;
        private string sAudioMicFileName = string.Empty;
        private DateTime oDtForAudioOnly = DateTime.MinValue;
        private DateTime oDt = DateTime.MinValue;
        private int deviceNumber = -2;
        /// <summary>
        /// Starts at zero and is only meaningful once something assigns a measured duration.
        /// </summary>
        private TimeSpan m_VideoDuration = TimeSpan.Zero;

        private cInputAudio oInputAudio;

        /// <summary>
        /// Public so other classes can read the paused state. The pause/resume event also passes
        /// this state as its argument.
        /// </summary>
        public bool bRecordingPaused;

        private List<cRecordGroup> lstRecordGroup;

        private bool bGetDuration;

        private bool bGetTimeForProgress;

        public frmRectAreaSelection oAreaSelection;
        private frmActions oActions;
         
        /// <summary>
        /// Both dictionaries are created empty in the constructor before either device-menu loader
        /// runs, so the loaders can add to them without null checks.
        /// </summary>
        private Dictionary<string, MMDevice> oDictSpeaker;
        private Dictionary<string, int> oDictNameWiseNumber;

        private bool bTempStopAfter;

        private bool bUpdateChecked;

        private int nMessageTickCount;

        /// <summary>
        /// The display strings and the numeric codes below describe the same defaults and have to
        /// be kept in step when either is changed.
        /// </summary>
        private string sTempStartStopShortcutDisplay = "Ctrl+F7";
        private string sTempPauseResumeShortcutDisplay = "Ctrl+F6";

        /// <summary>
        /// Modifier 2 is MOD_CONTROL and key 118 is 0x76, VK_F7, which gives the "Ctrl+F7" shown
        /// above. These are the values in the form RegisterHotKey expects.
        /// </summary>
        private uint nTempStartStopShortcutModifier = 2u;
        private uint nTempStartStopShortcutKey = 118u;

        /// <summary>
        /// Modifier 2 is MOD_CONTROL again, and key 117 is 0x75, VK_F6, matching "Ctrl+F6".
        /// </summary>
        private uint nTempPauseResumeShortcutModifier = 2u;
        private uint nTempPauseResumeShortcutKey = 117u;

        private IntPtr ptrPrevious = IntPtr.Zero;    

        /// <summary>
        /// Public so the program's startup code can ask the form to start minimised before it is
        /// shown.
        /// </summary>
        public bool bAutostartminimized;
        private bool bMinimized;

        private cScreenshot oScreenshot;

        private MouseEventHandler oMousemoveHandler;
        private MouseEventHandler oMouseclickHandler;

        private bool bSkipCustomArea;
        private bool bExpanded;

        private Bitmap oBitmapForWindow;

        private List<string> oRecommendUrlListMessage;

        private string sTempLogData = string.Empty;

        private string sDefaultMicId = string.Empty;

        private List<MMDevice> lstWasapiDevices;

        private bool bLoadComplete = false;

        private System.Diagnostics.Process oVideoRecordProcess;
        #endregion

        #region Controls

        /// <summary>
        /// These preset-size items are declared here rather than by the designer. The constructor
        /// creates them after InitializeComponent, so they stay null until that point.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel mnuPreset;
        private System.Windows.Forms.ToolStripMenuItem mnu400x300;
        private System.Windows.Forms.ToolStripMenuItem mnu640x480;
        private System.Windows.Forms.ToolStripMenuItem mnu720x480;
        private System.Windows.Forms.ToolStripMenuItem mnu800x600;
        private System.Windows.Forms.ToolStripMenuItem mnuFullscreenWithTaskBar;
        private System.Windows.Forms.ToolStripMenuItem mnuFullscreenWithoutTaskBar;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxRecordingApi;
        private System.Windows.Forms.ComboBox comboBoxChannels;
        private System.Windows.Forms.ComboBox comboBoxSampleRate;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel panel1;
        private Button3State btnMinimize;
        private Button3State btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSelectArea;
        private System.Windows.Forms.RadioButton rdFullScreen;
        private System.Windows.Forms.RadioButton rdCustom;
        private System.Windows.Forms.Label lblSep1;
        private System.Windows.Forms.Label lblSep6;
        private System.Windows.Forms.Label lblSep8;
        private System.Windows.Forms.Label lblSep9;
        private System.Windows.Forms.Panel pnlAction;
        private System.Windows.Forms.Label lblSpeakers;
        private System.Windows.Forms.Label lblMicrophone;
        private TabButton3State tabFullScreen;
        private TabButton3State tabCustom;
        private Button3State btnSpeakerIcon;
        private Button3State btnMicrophoneIcon;
        private Button3State btnStopRecIcon;
        private Button3State btnSpeakerBtn;
        private Button3State btnMicrophoneBtn;
        private Button3State btnRecordIcon;
        private Button3State btnRecordBtn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlRes;
        private System.Windows.Forms.Label lblH;
        private System.Windows.Forms.Label lblW;
        private System.Windows.Forms.NumericUpDown nTxtHeight;
        private System.Windows.Forms.NumericUpDown nTxtWidth;
        private System.Windows.Forms.Panel pnlTime;
        private System.Windows.Forms.NumericUpDown nTxtMin;
        private System.Windows.Forms.NumericUpDown nTxtSec;
        private System.Windows.Forms.NumericUpDown nTxtHr;
        private System.Windows.Forms.Label lblHr;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblSec;
        private System.Windows.Forms.ContextMenuStrip mnuSpeaker;
        private System.Windows.Forms.ContextMenuStrip mnuMic;
        private Button3State btnSpeakerOptions;
        private Button3State btnMicOptions;
        private System.Windows.Forms.ContextMenuStrip mnuSizes;
        private Button3State btnPresetResolution;
        private Button3State btnSettings;
        private System.Windows.Forms.Panel pnlOtherSettings;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox picShortcut;
        private System.Windows.Forms.PictureBox picMouse;
        private System.Windows.Forms.Label lblSaveTo;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblShortcut;
        private System.Windows.Forms.Label lblMouse;
        private cCustomColorButton btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox chkRecordMouse;
        private System.Windows.Forms.TextBox txtStartStop;
        private System.Windows.Forms.Label lblStartStop;
        private System.Windows.Forms.TextBox txtPauseResume;
        private System.Windows.Forms.Label lblPauseResume;
        private cCustomColorButton btnSave;
        private System.Windows.Forms.LinkLabel lnkReset;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip mnuFullScreen;
        private Button3State btnFullScrOption;
        private System.Windows.Forms.CheckBox chkShowCountDown;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSep2;
        private System.Windows.Forms.Label lblSep5;
        private System.Windows.Forms.Label lblSep7;
        private System.Windows.Forms.Label lblSep10;
        private System.Windows.Forms.Panel pnlTabs;
        private Button3State tabRecommended;
        private Button3State tabRegisterNow;
        private TabButton3State tabSettings;
        private TabButton3State tabRecordAudio;
        private TabButton3State tabRecordVideo;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Panel pnlVideo;
        private System.Windows.Forms.Panel pnlSelectAreaHeading;
        private System.Windows.Forms.Label lblVideosize;
        private System.Windows.Forms.Panel pnlSpeaker;
        private System.Windows.Forms.Panel pnlMic;
        private System.Windows.Forms.Panel pnlStopAfter;
        private System.Windows.Forms.Label lblActionHeading;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblCountdown;
        private System.Windows.Forms.Label lblStopAfter;
        private System.Windows.Forms.PictureBox picSpeakerHeading;
        private System.Windows.Forms.PictureBox picMicHeading;
        private System.Windows.Forms.PictureBox picStopafter;
        private System.Windows.Forms.PictureBox picActionHeading;
        private System.Windows.Forms.PictureBox picHeaderLogo;
        private System.Windows.Forms.Timer tmrRegister;
        private System.Windows.Forms.Timer tmrFfmpeg;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.Timer tmrMessage;
        private System.Windows.Forms.Label lblFullscreen;
        private System.Windows.Forms.Label lblCustom;
        private Button3State btnSettingsIcon;
        private System.Windows.Forms.ContextMenuStrip mnuOptionsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckForUpdate;
        private System.Windows.Forms.ToolStripMenuItem mnuRegister;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuWebsite;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.Label lblRegStatus;
        private System.Windows.Forms.CheckBox chkUpdateAutomaticaly;
        private System.Windows.Forms.CheckBox chkShowMessage;
        private System.Windows.Forms.Label lblCheckForUpdate;
        private System.Windows.Forms.Timer tmrHide;
        private System.Windows.Forms.Timer tmrinitprocess;
        private Button3State btnFlag;
        private System.Windows.Forms.ContextMenuStrip mnuLanguage;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblSep4;
        private System.Windows.Forms.Label lblSep3;
        private System.Windows.Forms.Panel panel2;
        private Button3State btnWebcamIcon;
        private Button3State btnWebcamBtn;
        private Button3State btnWebcamOptions;
        private System.Windows.Forms.ContextMenuStrip mnuWebcam;
        private System.Windows.Forms.PictureBox pnlWebcam;
        private System.Windows.Forms.Label lblWebcam;
        private System.Windows.Forms.Panel pnlScreenshots;
        private Button3State btnFullscreen;
        private Button3State btnWindow;
        private Button3State btnFullScreenNoTaskbar;
        private Button3State btnSelectRect;
        private Button3State btnActiveWindow;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblCaptureFullScreen;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblCaptureWindow;
        private System.Windows.Forms.Label lblWithoutTaskbar;
        private System.Windows.Forms.Label lblScreenshotFull;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblActiveWindow;
        private System.Windows.Forms.Label lblSelectWindow;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblSelectRectangular;
        private TabButton3State tabScreenshots;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblCaptureCustom;
        private System.Windows.Forms.CheckBox chkOpenFile;
        private Button3State btnOpenFolder;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblMisc;
        private System.Windows.Forms.Label lblOpenFile;
        private System.Windows.Forms.LinkLabel lnkOpenLogLocation;
        private System.Windows.Forms.Timer tmrscrollingwindow;
        private System.Windows.Forms.Button btnCaptureScrolling;
        private System.Windows.Forms.Label lblCompanyNameShort;
        private Button3State btnPurchaseTop;

        #endregion

        #region "Constructor"

        /// <summary>
        /// The only constructor. Its try block means it never throws for failures after
        /// InitializeComponent; those are written to Program.oErrorLog instead.
        /// </summary>
        public frmMain()
        {
            // Must run first, because every later step touches designer-created controls such as
            // comboBoxSampleRate, nTxtWidth, btnFlag and mnuLanguage. It sits outside the try, so
            // a designer failure still propagates to the caller.
            InitializeComponent();
          

            // If any step in this block throws, everything after it is skipped. For example, a
            // device-enumeration failure leaves lstRecordGroup null, Program.oMainForm unset and
            // the flag button without images.
            try
            {
                // Millisecond is 0 to 999, giving at most 1000 distinct random sequences across
                // runs.
                oRandomNumber = new Random(DateTime.Now.Millisecond);

                oDictSpeaker = new Dictionary<string, MMDevice>();
                oDictNameWiseNumber = new Dictionary<string, int>();

                // Major version 6 corresponds to Windows Vista, the first release with the Core
                // Audio (WASAPI) API behind NAudio's MMDevice. On earlier systems only the wave-in
                // device menu is built.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    LoadWasapiDevicesMenu();
                }
                LoadWaveInDevicesMenu();


                // Binding an array makes the combo's SelectedValue the boxed int itself. Index 0
                // makes 8000 Hz the default rate.
                comboBoxSampleRate.DataSource = new[] { 8000, 16000, 22050, 32000, 44100, 48000, 96000, 192000 };
                comboBoxSampleRate.SelectedIndex = 0;
                // Index 0 makes Mono the default channel choice.
                comboBoxChannels.DataSource = new[] { "Mono", "Stereo" };
                comboBoxChannels.SelectedIndex = 0;
                // The handler is attached after SelectedIndex is set to 0, so the initial
                // selection does not trigger Cleanup. Every later change of channel count does.
                comboBoxChannels.SelectedIndexChanged += (s, a) => Cleanup();

                // Created empty here; a constructor failure before this line leaves it null.
                lstRecordGroup = new List<cRecordGroup>();

                // Publishes this instance through Program. Because this comes after device
                // loading, a failure there leaves Program.oMainForm unset.
                Program.oMainForm = this;

                // Maximum is assigned before Value because NumericUpDown throws
                // ArgumentOutOfRangeException when Value exceeds Maximum. On a 1920x1080 primary
                // screen, both limits and both values become 1920 and 1080, so the custom area
                // starts at full screen size.
                nTxtWidth.Maximum = Program.GetPrimaryBoundsWidth();
                nTxtHeight.Maximum = Program.GetPrimaryBoundsHeight();

                nTxtWidth.Value = Program.GetPrimaryBoundsWidth();
                nTxtHeight.Value = Program.GetPrimaryBoundsHeight();

                // Fresh instances are made for the fields declared above. Anything that later
                // reads these fields depends on this constructor having reached this point.
                this.mnuPreset = new System.Windows.Forms.ToolStripLabel();
                this.mnu400x300 = new System.Windows.Forms.ToolStripMenuItem();
                this.mnu640x480 = new System.Windows.Forms.ToolStripMenuItem();
                this.mnu720x480 = new System.Windows.Forms.ToolStripMenuItem();
                this.mnu800x600 = new System.Windows.Forms.ToolStripMenuItem();
                this.mnuFullscreenWithoutTaskBar = new System.Windows.Forms.ToolStripMenuItem();
                this.mnuFullscreenWithTaskBar = new System.Windows.Forms.ToolStripMenuItem(); 

                #region Flag button
                // The flag button is built from three image layers added in order: the border at
                // (0,0), the drop-down arrow at left 31 and top 6, and, after the menu is filled,
                // the current flag at (2,2).
                ImageSettings oImgSettings = new ImageSettings();
                oImgSettings.ImageNormal = Resources.flag_border;
                oImgSettings.ImageTop = 0;
                oImgSettings.ImageLeft = 0;
                this.btnFlag.AdvancedImageSettings.Add(oImgSettings);

                oImgSettings = new ImageSettings();
                oImgSettings.ImageNormal = Resources.down_arrow;
                oImgSettings.ImageTop = 6;
                oImgSettings.ImageLeft = 31;
                this.btnFlag.AdvancedImageSettings.Add(oImgSettings);

                // English is the starting value, so a language code matching none of the 18
                // branches below still shows the English flag. The comparisons are ordinal and
                // case-sensitive, so "zh-chs" would not match "zh-CHS".
                Image oImg = Resources.flag_en;
                if (Program.sLanguageCode == "en")
                    oImg = Resources.flag_en;
                else if (Program.sLanguageCode == "da")
                    oImg = Resources.flag_da;
                else if (Program.sLanguageCode == "nl")
                    oImg = Resources.flag_nl;
                else if (Program.sLanguageCode == "fi")
                    oImg = Resources.flag_fi;
                else if (Program.sLanguageCode == "fr")
                    oImg = Resources.flag_fr;
                else if (Program.sLanguageCode == "de")
                    oImg = Resources.flag_de;
                else if (Program.sLanguageCode == "it")
                    oImg = Resources.flag_it;
                else if (Program.sLanguageCode == "no")
                    oImg = Resources.flag_no;
                else if (Program.sLanguageCode == "pt")
                    oImg = Resources.flag_ptpt;
                else if (Program.sLanguageCode == "es")
                    oImg = Resources.flag_es;
                else if (Program.sLanguageCode == "sv")
                    oImg = Resources.flag_sv;
                else if (Program.sLanguageCode == "ru")
                    oImg = Resources.flag_ru;
                else if (Program.sLanguageCode == "ja")
                    oImg = Resources.flag_ja;
                else if (Program.sLanguageCode == "zh-CHS")
                    oImg = Resources.flag_zhcn;
                else if (Program.sLanguageCode == "zh-CHT")
                    oImg = Resources.flag_zhtw;
                else if (Program.sLanguageCode == "hi")
                    oImg = Resources.flag_hi;
                else if (Program.sLanguageCode == "tr")
                    oImg = Resources.flag_tr;
                else if (Program.sLanguageCode == "pl")
                    oImg = Resources.flag_pl;

                // Every language item uses the same mnuLanguageItem_Click handler. The last
                // argument sets the item's Name, which is the only thing distinguishing the items
                // apart from their text and image. There are 18 items, one for each flag branch
                // above.
                mnuLanguage.Items.Add(new ToolStripMenuItem("English", Resources.flag_en, new System.EventHandler(mnuLanguageItem_Click), "mnuEnglish"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Dansk (Danish)", Resources.flag_da, new System.EventHandler(mnuLanguageItem_Click), "mnuDanish"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Nederlands (Dutch)", Resources.flag_nl, new System.EventHandler(mnuLanguageItem_Click), "mnuDutch"));
                // The Hindi item is created separately from the others so its Font can be adjusted
                // before it is added to the menu.
                ToolStripMenuItem hindiButton = new ToolStripMenuItem("हिंदी (Hindi)", Resources.flag_hi, new System.EventHandler(mnuLanguageItem_Click), "mnuHindi");
                hindiButton.Font = new System.Drawing.Font(hindiButton.Font.FontFamily, 12); //Making the font to default as same as others
                mnuLanguage.Items.Add(hindiButton);
                mnuLanguage.Items.Add(new ToolStripMenuItem("Suomi (Finnish)", Resources.flag_fi, new System.EventHandler(mnuLanguageItem_Click), "mnuFinnish"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Français (French)", Resources.flag_fr, new System.EventHandler(mnuLanguageItem_Click), "mnuFrench"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Deutsch (German)", Resources.flag_de, new System.EventHandler(mnuLanguageItem_Click), "mnuGerman"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Italiano (Italian)", Resources.flag_it, new System.EventHandler(mnuLanguageItem_Click), "mnuItalian"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Norsk (Norwegian)", Resources.flag_no, new System.EventHandler(mnuLanguageItem_Click), "mnuNorwegian"));
                // The "pt" language code uses the flag_ptpt image, the same one used in the flag
                // selection above.
                mnuLanguage.Items.Add(new ToolStripMenuItem("Português (Portuguese)", Resources.flag_ptpt, new System.EventHandler(mnuLanguageItem_Click), "mnuPortuguese"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Español (Spanish)", Resources.flag_es, new System.EventHandler(mnuLanguageItem_Click), "mnuSpanish"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Svenska (Swedish)", Resources.flag_sv, new System.EventHandler(mnuLanguageItem_Click), "mnuSwedish"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("русский (Russian)", Resources.flag_ru, new System.EventHandler(mnuLanguageItem_Click), "mnuRussian"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("日本語 (Japanese)", Resources.flag_ja, new System.EventHandler(mnuLanguageItem_Click), "mnuJapanese"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("简体中文 (Chinese-Simplified)", Resources.flag_zhcn, new System.EventHandler(mnuLanguageItem_Click), "mnuChineseSimplified"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("中國傳統的 (Chinese-Traditional)", Resources.flag_zhtw, new System.EventHandler(mnuLanguageItem_Click), "mnuChineseTraditional"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Türkçe (Turkish)", Resources.flag_tr, new System.EventHandler(mnuLanguageItem_Click), "mnuTurkish"));
                mnuLanguage.Items.Add(new ToolStripMenuItem("Polskie (Polish)", Resources.flag_pl, new System.EventHandler(mnuLanguageItem_Click), "mnuPolish"));

                // Uses the flag chosen by the language-code chain. It is added after the border
                // and arrow layers.
                oImgSettings = new ImageSettings();
                oImgSettings.ImageNormal = oImg;
                oImgSettings.ImageTop = 2;
                oImgSettings.ImageLeft = 2;
                this.btnFlag.AdvancedImageSettings.Add(oImgSettings);
                #endregion

                // The last step, reached only if every earlier step in the try succeeded.
                Program.CreateUpdateSchedule();
            }
            catch (Exception exc)
            {
                // Only exc.Message is logged, so the stack trace is lost. The form is still
                // returned and shown, with whatever setup completed before the exception.
                Program.oErrorLog.Write("frmMain", exc.Message, "frmMain");
            }
        }

        #endregion

    }
}
