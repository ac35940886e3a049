/*
 * Handles the main form's screenshot features: full screen, working area, active window, a window
 * picked with the mouse, a scrolling window, and a dragged rectangle. Each is saved as a
 * timestamped PNG in Program.sRecordingLocation and can be opened afterwards. Most paths hide the
 * form, read the physical desktop size into Program fields, scale a screen rectangle with
 * cScreenshot.ScaleRectangle, grab a bitmap through cScreenshot, save it and show the form again.
 * Window picking and rectangle selection first grab the whole screen into the shared field
 * oBitmapForWindow and crop it later. Picking spreads its state over oScreenshot, ptrPrevious,
 * Program.bCaptured and Program.bCaptureScrollingWindow: StartCapture sets them up, mouse moves
 * update the highlighted window, and a click on a highlighted window either crops the snapshot or
 * starts tmrscrollingwindow. The file also stores the open-after-capture setting in the current
 * user's registry and handles links that open folders or a purchase page.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ScreenRecorder
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Menu items carry the webcam device id in their Tag, and Convert.ToString turns a null
        /// Tag into an empty string. Nothing happens when the chosen id equals the current one, so
        /// clicking the active device again does not call ShowHideWebcam.
        /// </summary>
        private void webcam_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem webcamDeviceItem = (ToolStripMenuItem)sender;
                string newDeviceId = Convert.ToString(webcamDeviceItem.Tag);

                if (Program.sWebcamSelectedDevice != newDeviceId)
                {
                    Program.sWebcamSelectedDevice = newDeviceId;
                    // The area-selection form may never have been created or may already be
                    // closed. ShowHideWebcam is called only on a live one, after the new device id
                    // is already stored in Program.
                    if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                    {
                        oAreaSelection.ShowHideWebcam();
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("webcam_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Captures the whole primary screen. TakeScreenshotFullscreen already logs any failure
        /// inside the capture itself.
        /// </summary>
        private void btnFullscreen_Click(object sender, EventArgs e)
        {
            try
            {
                TakeScreenshotFullscreen();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnFullscreen_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Captures the primary screen without the taskbar, because TakeScreenshotWorkingArea uses
        /// the screen's working area instead of its bounds.
        /// </summary>
        private void btnFullScreenNoTaskbar_Click(object sender, EventArgs e)
        {
            try
            {
                TakeScreenshotWorkingArea();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotFullscreen", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Hides the form first so it is not in the image, then grabs the primary screen bounds
        /// from the desktop window. On failure the error is logged and the form is shown again, so
        /// the user is not left without a window.
        /// </summary>
        private void TakeScreenshotFullscreen()
        {
            try
            {
                this.Hide();
                IntPtr oDesktopHandle;
                // The desktop window handle is the source that TakeScreenshot copies from.
                oDesktopHandle = cScreenshot.GetDesktopWindow();

                cScreenshot oScreenshot = new cScreenshot();
                Rectangle r = Screen.PrimaryScreen.Bounds;

                // Graphics.FromHwnd(IntPtr.Zero) gives a Graphics for the whole screen.
                // DESKTOPHORZRES and DESKTOPVERTRES report the physical desktop size in pixels
                // regardless of display scaling, and both are stored in Program before the
                // rectangle is scaled.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    IntPtr desktop = g.GetHdc();
                    Program.nActualWidthWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
                    Program.nActualHeightWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                    // The HDC taken with GetHdc must be released before the Graphics is disposed,
                    // because the Graphics object cannot be used while the handle is held.
                    g.ReleaseHdc();
                }

                // ScaleRectangle rewrites r in place. It runs after the physical size above is
                // stored and before r becomes the capture area, and every capture path keeps that
                // order.
                cScreenshot.ScaleRectangle(ref r);

                Bitmap oBitmap = oScreenshot.TakeScreenshot(r, oDesktopHandle);

                string sFileName = string.Empty;

                // The output folder is created on demand, so a new or deleted recording location
                // does not make Save fail.
                if (!Directory.Exists(Program.sRecordingLocation))
                {
                    Directory.CreateDirectory(Program.sRecordingLocation);
                }

                DateTime d = DateTime.Now;
                // Month, day and time parts are always two digits (13:05:09 gives 130509).
                sFileName = Path.Combine(Program.sRecordingLocation, "Screenshot_" + d.Year.ToString() + d.Month.ToString("00") + d.Day.ToString("00") + "_"
                            + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00") + ".png");

                oBitmap.Save(sFileName, System.Drawing.Imaging.ImageFormat.Png);

                // The bitmap holds unmanaged GDI+ memory, so it is disposed right after saving
                // instead of waiting for the garbage collector.
                oBitmap.Dispose();
                oBitmap = null;

                // The saved file is opened only when the user has turned that setting on.
                OpenFileAfterCapture(sFileName);

                // Activate brings the form back to the foreground after it was hidden for the
                // capture.
                this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotFullscreen", ex.Message, "frmMain");
                this.Show();
            }
        }

        /// <summary>
        /// Follows the same steps as TakeScreenshotFullscreen, but uses the primary screen's
        /// WorkingArea, which leaves out the taskbar. For example, a 1920x1080 screen with a
        /// 40-pixel taskbar at the bottom gives a 1920x1040 rectangle at 0,0 before scaling.
        /// </summary>
        private void TakeScreenshotWorkingArea()
        {
            try
            {
                this.Hide();

                IntPtr oDesktopHandle;
                oDesktopHandle = cScreenshot.GetDesktopWindow();

                cScreenshot oScreenshot = new cScreenshot();
                Rectangle r = Screen.PrimaryScreen.WorkingArea;

                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    IntPtr desktop = g.GetHdc();
                    Program.nActualWidthWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
                    Program.nActualHeightWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                    g.ReleaseHdc();
                }

                cScreenshot.ScaleRectangle(ref r);

                Bitmap oBitmap = oScreenshot.TakeScreenshot(r, oDesktopHandle);

                string sFileName = string.Empty;

                if (!Directory.Exists(Program.sRecordingLocation))
                {
                    Directory.CreateDirectory(Program.sRecordingLocation);
                }
                DateTime d = DateTime.Now;
                // File names follow the pattern Screenshot_yyyyMMdd_HHmmss.png, built from the
                // local time at the moment of saving.
                sFileName = Path.Combine(Program.sRecordingLocation, "Screenshot_" + d.Year.ToString() + d.Month.ToString("00") + d.Day.ToString("00") + "_"
                            + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00") + ".png");

                oBitmap.Save(sFileName, System.Drawing.Imaging.ImageFormat.Png);

                oBitmap.Dispose();
                oBitmap = null;

                OpenFileAfterCapture(sFileName);

                this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotWorkingArea", ex.Message, "frmMain");
                this.Show();
            }
        }

        private void btnActiveWindow_Click(object sender, EventArgs e)
        {
            try
            {
                TakeScreenshotActiveWindow();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnActiveWindow_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// The form is hidden only after the foreground handle has been read, so this form is not
        /// the window that gets captured.
        /// </summary>
        private void TakeScreenshotActiveWindow()
        {
            try
            {
                // In SendKeys, "%{TAB}" is Alt+Tab, which moves focus from this form to the
                // previously active window. The 100 ms pause lets the switch finish before
                // GetForegroundWindow reads the new foreground window.
                System.Windows.Forms.SendKeys.SendWait("%{TAB}");
                Thread.Sleep(100);
                IntPtr ptrhwnd;
                ptrhwnd = cScreenshot.GetForegroundWindow();

                this.Hide();

                cScreenshot oScreenshot = new cScreenshot();
                // The overload captures and saves the image. The form is shown here again whether
                // or not a window handle was found.
                TakeScreenshotActiveWindow(oScreenshot, ptrhwnd);

                this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotActiveWindow", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Brings the given window to the front so nothing covers it, then copies its rectangle, as
        /// GetWindowSize returns it, from the desktop. A zero handle skips the capture and writes
        /// no file.
        /// </summary>
        private void TakeScreenshotActiveWindow(cScreenshot oScreenshot, IntPtr ptrhwnd)
        {
            try
            {
                if (ptrhwnd != IntPtr.Zero)
                {
                    cScreenshot.SetForegroundWindow(ptrhwnd);

                    Rectangle windowRectangle = oScreenshot.GetWindowSize(ptrhwnd);

                    Bitmap oBitmap = oScreenshot.TakeScreenshot(windowRectangle, cScreenshot.GetDesktopWindow());

                    string sFileName = string.Empty;
                    if (!Directory.Exists(Program.sRecordingLocation))
                    {
                        Directory.CreateDirectory(Program.sRecordingLocation);
                    }
                    DateTime d = DateTime.Now;
                    sFileName = Path.Combine(Program.sRecordingLocation, "Screenshot_" + d.Year.ToString() + d.Month.ToString("00") + d.Day.ToString("00") + "_"
                                + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00") + ".png");

                    oBitmap.Save(sFileName, System.Drawing.Imaging.ImageFormat.Png);

                    oBitmap.Dispose();
                    oBitmap = null;

                    OpenFileAfterCapture(sFileName);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotActiveWindow", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Starts window picking in single-shot mode. The cleared flag tells oScreenshot_MouseClick
        /// to crop once instead of starting the scrolling timer.
        /// </summary>
        private void btnWindow_Click(object sender, EventArgs e)
        {
            try
            {
                Program.bCaptureScrollingWindow = false;
                StartCapture();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnWindow_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Crops the window under ptrhwnd out of the full-screen snapshot in oBitmapForWindow,
        /// which StartCapture or the scrolling timer must have filled first. After saving, it
        /// disposes that snapshot and sets the field to null.
        /// </summary>
        private void TakeScreenshotOfWindow(cScreenshot oScreenshot, IntPtr ptrhwnd)
        {
            try
            {
                if (ptrhwnd != IntPtr.Zero)
                {
                    Rectangle windowRectangle = new Rectangle();
                    // A window with a parent is a child window and gets its size from
                    // GetWindowSizeFromRect. A top-level window uses GetWindowSize instead.
                    if (cScreenshot.GetParent(ptrhwnd) != IntPtr.Zero)
                    {
                        windowRectangle = oScreenshot.GetWindowSizeFromRect(ptrhwnd);
                    }
                    else
                    {
                        windowRectangle = oScreenshot.GetWindowSize(ptrhwnd);
                    }
                    // if the rect doesnt fit the screen, correct it to screen's size
                    if (windowRectangle.X < 0)
                    {
                        windowRectangle.X = 0;
                    }

                    if (windowRectangle.Y < 0)
                    {
                        windowRectangle.Y = 0;
                    }

                    // The right and bottom edges are trimmed to the primary screen. For example,
                    // on a 1920-wide screen a maximized window at X=-8 with Width=1936 first
                    // becomes X=0; then 0+1936 exceeds 1920, so Width becomes 1920.
                    if ((windowRectangle.X + windowRectangle.Width) > Screen.PrimaryScreen.Bounds.Width)
                    {
                        windowRectangle.Width = Screen.PrimaryScreen.Bounds.Width - windowRectangle.X;
                    }

                    if ((windowRectangle.Y + windowRectangle.Height) > Screen.PrimaryScreen.Bounds.Height)
                    {
                        windowRectangle.Height = Screen.PrimaryScreen.Bounds.Height - windowRectangle.Y;
                    }

                    // Clamping compares against Screen bounds, so it runs before ScaleRectangle
                    // rewrites the rectangle into the units used for cropping.
                    cScreenshot.ScaleRectangle(ref windowRectangle);

                    // Bitmap.Clone throws if the rectangle reaches outside the snapshot. In that
                    // case the catch below logs the error and no file is written.
                    Bitmap oBitmap = oBitmapForWindow.Clone(windowRectangle, oBitmapForWindow.PixelFormat);

                    string sFileName = string.Empty;
                    if (!Directory.Exists(Program.sRecordingLocation))
                    {
                        Directory.CreateDirectory(Program.sRecordingLocation);
                    }

                    DateTime d = DateTime.Now;
                    sFileName = Path.Combine(Program.sRecordingLocation, "Screenshot_" + d.Year.ToString() + d.Month.ToString("00") + d.Day.ToString("00") + "_"
                                + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00") + ".png");

                    oBitmap.Save(sFileName, System.Drawing.Imaging.ImageFormat.Png);

                    oBitmap.Dispose();
                    oBitmap = null;

                    // A snapshot is used for one crop only, and the scrolling timer takes a fresh
                    // one on each tick.
                    oBitmapForWindow.Dispose();
                    oBitmapForWindow = null;
                    oScreenshot = null;

                    OpenFileAfterCapture(sFileName);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotActiveWindow", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Begins interactive window picking. It hides the form and sets Program.bCaptured so mouse
        /// moves are processed. It then takes a full-screen snapshot into oBitmapForWindow and
        /// hooks both mouse handlers before tracking starts. The snapshot is taken before any
        /// highlight is drawn, so later crops do not contain highlight rectangles.
        /// </summary>
        private void StartCapture()
        {
            try
            {
                this.Hide();

                Program.bCaptured = true;
                // oScreenshot is a field rather than a local, because the click handler and the
                // scrolling timer later use the same instance.
                oScreenshot = new cScreenshot();

                Rectangle r = Screen.PrimaryScreen.Bounds;

                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    IntPtr desktop = g.GetHdc();
                    Program.nActualWidthWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
                    Program.nActualHeightWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                    g.ReleaseHdc();
                }

                cScreenshot.ScaleRectangle(ref r);
                // The desktop handle is kept in Program.ptrDesktophwnd, and the scrolling timer
                // reassigns it on each tick.
                Program.ptrDesktophwnd = cScreenshot.GetDesktopWindow();

                oBitmapForWindow = oScreenshot.TakeScreenshot(r, Program.ptrDesktophwnd);
                

                // The delegates are kept in fields so the click handler can remove exactly these
                // instances from the events.
                oMousemoveHandler = new MouseEventHandler(this.oScreenshot_MouseMove);
                oMouseclickHandler = new MouseEventHandler(this.oScreenshot_MouseClick);

                oScreenshot.MouseMove += oMousemoveHandler;
                oScreenshot.MouseClick += oMouseclickHandler;

                // Tracking starts only after both handlers are attached, so no early event is
                // lost.
                oScreenshot.StartMouseTracking();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StartCapture", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Ends picking on the first click: it detaches both handlers and stops tracking.
        /// StopCapture then clears the highlight, because Program.bCaptured is still true at this
        /// point. ptrPrevious holds the last window that ProcessMouseMoveEvent highlighted; if no
        /// window was ever highlighted, nothing is captured and the form simply returns.
        /// </summary>
        private void oScreenshot_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                oScreenshot.MouseMove -= oMousemoveHandler;
                oScreenshot.MouseClick -= oMouseclickHandler;

                oScreenshot.StopMouseTracking();
                StopCapture();

                if (ptrPrevious != IntPtr.Zero)
                {
                    // In scrolling mode the timer takes over. bCaptured is cleared so later mouse
                    // events are ignored, and the picked window is focused so the timer's Page
                    // Down keys reach it. The method returns without showing the form, and
                    // ptrPrevious stays set because each tick crops that window.
                    if (Program.bCaptureScrollingWindow)
                    {
                        tmrscrollingwindow.Enabled = true;
                        Program.bCaptured = false;
                        cScreenshot.SetForegroundWindow(ptrPrevious);
                        Thread.Sleep(100);
                        return;
                    }
                    else
                    {
                        TakeScreenshotOfWindow(oScreenshot, ptrPrevious);
                        // ptrPrevious is reset so the next picking session does not start with an
                        // old window.
                        ptrPrevious = IntPtr.Zero;
                    }
                }

                Program.bCaptured = false;
                this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("oScreenshot_MouseClick", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Mouse moves are ignored once bCaptured is false, for example after the click or in
        /// scrolling mode.
        /// </summary>
        private void oScreenshot_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (Program.bCaptured)
                {
                    ProcessMouseMoveEvent();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("oScreenshot_MouseMove", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Highlights the window under the cursor and remembers it in ptrPrevious. The old
        /// highlight is cleared only when the cursor is over a different handle. A zero handle from
        /// WindowFromPoint clears the old highlight but leaves ptrPrevious pointing at the last
        /// window, so a click then still captures that window.
        /// </summary>
        public void ProcessMouseMoveEvent()
        {
            try
            {
                Point p = Cursor.Position;
                IntPtr ptrhwnd = cScreenshot.WindowFromPoint(p);
                if (ptrPrevious != IntPtr.Zero && ptrPrevious != ptrhwnd)
                {
                    cScreenshot.ClearHighlightRectangle(ptrPrevious);
                }

                if (ptrhwnd != IntPtr.Zero)
                {
                    ptrPrevious = ptrhwnd;
                    cScreenshot.DrawHighlightRectangle(ptrhwnd);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ProcessMouseMoveEvent", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Releases mouse capture and removes the last highlight, but only while Program.bCaptured
        /// marks a session as active. Calling it when no session is running does nothing.
        /// </summary>
        private void StopCapture()
        {
            try
            {
                if (Program.bCaptured)
                {
                    cScreenshot.ReleaseCapture();
                    if (ptrPrevious != IntPtr.Zero)
                    {
                        cScreenshot.ClearHighlightRectangle(ptrPrevious);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StopCapture", ex.Message, "frmMain");
            }
        }

        private void btnSelectRect_Click(object sender, EventArgs e)
        {
            try
            {
                TakeScreenshotCustomRect();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnSelectRect_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Takes a full-screen snapshot with the area-selection form and this form hidden. The user
        /// then drags a rectangle on it in a modal frmRectAreaSelection that receives the same
        /// bitmap object. ShowDialog blocks until that dialog closes, and its bTakeScreenshot and
        /// oRectScreen fields report the user's choice.
        /// </summary>
        private void TakeScreenshotCustomRect()
        {
            try
            {
                if (oAreaSelection != null)
                {
                    oAreaSelection.Hide();
                }

                this.Hide();

                oScreenshot = new cScreenshot();

                Rectangle r = Screen.PrimaryScreen.Bounds;

                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    IntPtr desktop = g.GetHdc();
                    Program.nActualWidthWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
                    Program.nActualHeightWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                    g.ReleaseHdc();
                }

                cScreenshot.ScaleRectangle(ref r);

                IntPtr hDesktopwindow = cScreenshot.GetDesktopWindow();

                oBitmapForWindow = oScreenshot.TakeScreenshot(r, hDesktopwindow);

                frmRectAreaSelection oCustomAreaSelection = new frmRectAreaSelection();
                oCustomAreaSelection.oBitmapForWindow = oBitmapForWindow;
                oCustomAreaSelection.ShowDialog();

                if (oCustomAreaSelection.bTakeScreenshot)
                {
                    Rectangle oRectScreen = oCustomAreaSelection.oRectScreen;
                    // The dialog's rectangle is scaled the same way as the screen bounds before it
                    // is used for cropping.
                    cScreenshot.ScaleRectangle(ref oRectScreen);
                    TakeScreenshotOfArea(oRectScreen);
                }
                else
                {
                    // On cancel the snapshot is released here, because TakeScreenshotOfArea, which
                    // normally disposes it, is not called.
                    oBitmapForWindow.Dispose();
                    oBitmapForWindow = null;
                }

                // The dialog is disposed only after its bTakeScreenshot and oRectScreen fields
                // have been read.
                oCustomAreaSelection.Dispose();
                oCustomAreaSelection = null;

                this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotCustomRect", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Crops oRectangle out of the snapshot in oBitmapForWindow, saves the crop, then disposes
        /// both the crop and the snapshot. The rectangle must lie inside the snapshot, or Clone
        /// throws and the error is logged.
        /// </summary>
        private void TakeScreenshotOfArea(Rectangle oRectangle)
        {
            try
            {
                Bitmap oBitmap = oBitmapForWindow.Clone(oRectangle, oBitmapForWindow.PixelFormat);

                string sFileName = string.Empty;
                if (!Directory.Exists(Program.sRecordingLocation))
                {
                    Directory.CreateDirectory(Program.sRecordingLocation);
                }
                DateTime d = DateTime.Now;
                sFileName = Path.Combine(Program.sRecordingLocation, "Screenshot_" + d.Year.ToString() + d.Month .ToString("00") + d.Day.ToString("00") + "_" 
                            + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00") + ".png");

                oBitmap.Save(sFileName, System.Drawing.Imaging.ImageFormat.Png);

                oBitmap.Dispose();
                oBitmap = null;

                oBitmapForWindow.Dispose();
                oBitmapForWindow = null;

                OpenFileAfterCapture(sFileName);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshotOfArea", ex.Message, "frmMain");
            }
        }

        private void tabScreenshots_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result from CheckAndProcessSettings stops the switch. Otherwise the
                // tab's Checked state decides whether the panel is shown.
                if (!CheckAndProcessSettings())
                {
                    return;
                }

                if (tabScreenshots.Checked)
                {
                    ShowScreenshotsTab();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tabScreenshots_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Runs only while the screenshots panel is hidden, so repeated clicks do nothing. It swaps
        /// the panels, hides the area-selection form and makes the main form topmost.
        /// Application.DoEvents lets pending window messages be handled before the form is brought
        /// to the front and activated.
        /// </summary>
        private void ShowScreenshotsTab()
        {
            try
            {
                if (!pnlScreenshots.Visible)
                {
                    pnlScreenshots.Visible = true;
                    pnlSettings.Visible = false;
                    pnlVideo.Visible = false;

                    if (oAreaSelection != null && !oAreaSelection.IsDisposed)
                    {
                        oAreaSelection.Hide();
                    }

                    Program.ShowWindowsTopMost(Program.oMainForm.Handle);
                    Application.DoEvents();

                    Program.oMainForm.BringToFront();
                    Program.oMainForm.Activate();
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ShowScreenshotsTab", ex.Message, "frmMain");
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a folder path opens that folder in the shell's file browser.
                Process.Start(Program.sRecordingLocation);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnOpenFolder_Click", ex.Message, "frmMain");
            }
        }

        private void lblOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Flipping the checkbox raises CheckedChanged, which saves the new value to the
                // registry.
                chkOpenFile.Checked = !chkOpenFile.Checked;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lblOpenFile_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Writes the setting under HKEY_CURRENT_USER\Software plus Program.sRegistrySubLocation;
        /// CreateSubKey opens that key or creates it if it is missing.
        /// Program.bOpenFileAfterCapture changes only after the write succeeds, so if the key
        /// cannot be opened or written, the in-memory setting keeps its old value.
        /// </summary>
        private void chkOpenFile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RegistryKey regSettings = Registry.CurrentUser.OpenSubKey("Software", true);
                RegistryKey subKey = null;

                try
                {
                    if (regSettings != null)
                    {
                        subKey = regSettings.CreateSubKey(Program.sRegistrySubLocation);
                        if (subKey != null)
                        {
                            // SetValue with a bool stores it as a string value, either True or
                            // False.
                            subKey.SetValue("OpenFileAfterCapture", chkOpenFile.Checked);
                            Program.bOpenFileAfterCapture = chkOpenFile.Checked;

                            // The key is closed and set to null here so the finally block does not
                            // close it a second time.
                            subKey.Close();
                            subKey = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Program.oErrorLog.Write("chkOpenFile_CheckedChanged inner", ex.Message, "frmMain");
                }
                finally
                {
                    // The finally block closes any key that is still open when an exception cuts
                    // the try short.
                    if (subKey != null)
                    {
                        subKey.Close();
                        subKey = null;
                    }
                    if (regSettings != null)
                    {
                        regSettings.Close();
                        regSettings = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("chkOpenFile_CheckedChanged", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Opens the saved image with its associated program through the shell. This happens only
        /// when the user setting is on and the file was actually written.
        /// </summary>
        private void OpenFileAfterCapture(string sFileName)
        {
            try
            {
                if (Program.bOpenFileAfterCapture && File.Exists(sFileName))
                {
                    Process.Start(sFileName);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("chkOpenFile_CheckedChanged", ex.Message, "frmMain");
            }
        }

        private void lnkOpenLogLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens Program.sAppdataFolderPath in the shell only when the folder exists; a
                // missing folder does nothing.
                string sLogFolder = Program.sAppdataFolderPath;
                if (Directory.Exists(sLogFolder))
                {
                    Process.Start(sLogFolder);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("lnkOpenLogLocation_LinkClicked", ex.Message, "frmMain");
            }
        }

        private void btnCaptureScrolling_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts window picking in scrolling mode, so the click on a window starts
                // tmrscrollingwindow instead of saving a single image.
                Program.bCaptureScrollingWindow = true;
                StartCapture();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnCaptureScrolling_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Each tick grabs the whole screen again and crops the window held in ptrPrevious into its
        /// own PNG. It then sends Page Down so the next tick captures further content of that
        /// window.
        /// </summary>
        private void tmrscrollingwindow_Tick(object sender, EventArgs e)
        {
            try
            {
                Rectangle r = Screen.PrimaryScreen.Bounds;

                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    IntPtr desktop = g.GetHdc();
                    Program.nActualWidthWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
                    Program.nActualHeightWithoutScale = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                    g.ReleaseHdc();
                }

                cScreenshot.ScaleRectangle(ref r);
                Program.ptrDesktophwnd = cScreenshot.GetDesktopWindow();

                // A new snapshot is needed on every tick. TakeScreenshotOfWindow disposes the
                // previous one, but not the one StartCapture took nor one whose clone failed.
                if (oBitmapForWindow != null)
                {
                    oBitmapForWindow.Dispose();
                }
                // oScreenshot is the instance StartCapture created. Its mouse events are already
                // detached, so here it only takes the image.
                oBitmapForWindow = oScreenshot.TakeScreenshot(r, Program.ptrDesktophwnd);

                // ptrPrevious was kept by the click handler. If it were zero,
                // TakeScreenshotOfWindow would save nothing.
                TakeScreenshotOfWindow(oScreenshot, ptrPrevious);

                // Page Down goes to the foreground window, which oScreenshot_MouseClick set to the
                // picked window before it enabled the timer.
                System.Windows.Forms.SendKeys.SendWait("{PGDN}");
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrscrollingwindow_Tick", ex.Message, "frmMain");
            }
        }

        private void btnPurchaseTop_Click(object sender, EventArgs e)
        {
            try
            {
                // The query string carries the setup source and campaign, and the affiliate id is
                // appended only when one is set. Process.Start then opens the link in the default
                // browser through the shell.
                string sUrl = "https://shop.example/purchase?utm_source=" + Program.sSetupSource + "&utm_campaign=" + Program.sSetupCampaign + "&step=app_rbuy";
                if (!string.IsNullOrEmpty(Program.sAffiliateId))
                {
                    sUrl = sUrl + "&p_affid=" + Program.sAffiliateId;
                }

                Process.Start(sUrl);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("btnPurchaseTop_Click", ex.Message, "frmMain");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on explicit disposal, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
