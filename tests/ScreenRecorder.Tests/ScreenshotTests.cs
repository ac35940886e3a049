/*
 * Checks that each screenshot mode of the shown main window saves one PNG of real screen pixels.
 * RunCapture opens an ffplay window of a known colour and bounds, empties the recording folder,
 * opens a main window on its Screenshots tab, waits until the coloured window is on screen, runs
 * one capture action and returns the single PNG that was written. Modes that pick a window or a
 * rectangle are driven with real pointer events from Ui.Click and Ui.Drag, and modal pickers are
 * handled from a timer. The tests then compare the PNG's size and a few pixels with the window's
 * colour and edges.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ScreenRecorder.Tests
{
    /// <summary>
    /// Each screenshot button of the main window must write one PNG holding what was on the
    /// screen. The window of known colour and size belongs to another program, as the windows a
    /// user captures do: ffplay (from the ffmpeg package) showing one colour, which also takes
    /// the keyboard focus as it opens.
    /// </summary>
    public class ScreenshotTests
    {
        /// <summary>
        /// Passed to ffplay as hex RRGGBB: ToArgb() &amp; 0xFFFFFF of (0, 160, 80) is formatted as
        /// "00A050".
        /// </summary>
        private static readonly Color oColour = Color.FromArgb(0, 160, 80);
        /// <summary>
        /// Left 120, top 40, 300 by 200, so the window's right edge is at x 420 and its bottom edge
        /// at y 240.
        /// </summary>
        private static readonly Rectangle oWindowBounds = new Rectangle(120, 40, 300, 200);

        /// <summary>
        /// Runs the capture on a shown main window beside the coloured window, with the recording
        /// folder empty, and returns the one PNG the capture wrote.
        /// </summary>
        private static Bitmap RunCapture(Action<frmMain> oCapture)
        {
            string sFile = null;
            // Started before the UI work, because the pixel wait below needs the window to be
            // showing.
            Process oWindow = Process.Start(new ProcessStartInfo("ffplay", "-loglevel error -nostats -an -noborder -left " + oWindowBounds.X + " -top " + oWindowBounds.Y
                + " -f lavfi color=c=0x" + (oColour.ToArgb() & 0xFFFFFF).ToString("X6") + ":s=" + oWindowBounds.Width + "x" + oWindowBounds.Height + ",format=rgb24") { UseShellExecute = false });
            try
            {
                Ui.Run(() =>
                {
                    Program.sRecordingLocation = Path.Combine(Ui.sHome, "Screenshots");
                    // Starting with an empty folder means any PNG found afterwards was written by
                    // this capture.
                    if (Directory.Exists(Program.sRecordingLocation))
                    {
                        Directory.Delete(Program.sRecordingLocation, true);
                    }
                    Program.bOpenFileAfterCapture = false;
                    frmMain oMain = Ui.NewMainWindow();
                    Ui.Get<TabButton3State>(oMain, "tabScreenshots").PerformClick();
                    // Polls one pixel just inside the window's corner for up to 10 s until ffplay
                    // has painted its colour.
                    Assert.True(Ui.WaitFor(() => Ui.ScreenPixel(new Point(oWindowBounds.X + 1, oWindowBounds.Y + 1)).ToArgb() == oColour.ToArgb(), 10000));
                    Ui.Pump(300);
                    try
                    {
                        oCapture(oMain);
                        Ui.WaitFor(() => Directory.Exists(Program.sRecordingLocation) && Directory.GetFiles(Program.sRecordingLocation, "*.png").Length > 0, 5000);
                        // SingleOrDefault throws if there is more than one PNG and gives null if
                        // there is none, so only exactly one file passes.
                        sFile = Directory.Exists(Program.sRecordingLocation) ? Directory.GetFiles(Program.sRecordingLocation, "*.png").SingleOrDefault() : null;
                    }
                    finally
                    {
                        // In finally so that an overlay such as oAreaSelection does not stay open
                        // after a failed capture.
                        Ui.CloseMainWindow(oMain);
                    }
                });
            }
            finally
            {
                oWindow.Kill();
                // Waits for the exit so that the window is gone before the next capture starts.
                oWindow.WaitForExit();
            }
            Assert.NotNull(sFile);
            using (Bitmap oFile = new Bitmap(sFile))
            {
                // The copy is returned because the bitmap loaded from the file is disposed here.
                return new Bitmap(oFile);
            }
        }

        /// <summary>
        /// The PNG must be the size of the coloured window and have its colour at the top-left
        /// corner, the bottom-right corner and the centre.
        /// </summary>
        private static void AssertWholeWindow(Bitmap oPng)
        {
            Assert.Equal(oWindowBounds.Size, oPng.Size);
            foreach (Point p in new[] { new Point(0, 0), new Point(oPng.Width - 1, oPng.Height - 1), new Point(oPng.Width / 2, oPng.Height / 2) })
            {
                Assert.Equal(oColour.ToArgb(), oPng.GetPixel(p.X, p.Y).ToArgb());
            }
        }

        [Fact]
        public void FullScreenButtonsAndPrtScSaveTheScreen()
        {
            Point pInside = new Point(oWindowBounds.X + 10, oWindowBounds.Y + 10);
            Action<frmMain>[] aCaptures =
            {
                oMain => Ui.Call(oMain, "btnFullscreen_Click", null, EventArgs.Empty),
                oMain => Ui.Call(oMain, "btnFullScreenNoTaskbar_Click", null, EventArgs.Empty),
                // The PrtSc hotkey shown under the full-screen button.
                oMain => Ui.Call(oMain, "WndProc", Message.Create(oMain.Handle, 0x0312, new IntPtr(3), IntPtr.Zero))
            };
            // Each capture runs with its own ffplay window and main window.
            foreach (Action<frmMain> oCapture in aCaptures)
            {
                Bitmap oPng = RunCapture(oCapture);
                // All three modes are expected to save an image the size of the whole primary
                // screen, including the mode that leaves out the taskbar.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, oPng.Size);
                Assert.Equal(oColour.ToArgb(), oPng.GetPixel(pInside.X, pInside.Y).ToArgb());
                // Two pixels to the right of the window the colour must differ, which shows that
                // real screen content was saved rather than a filled image.
                Assert.NotEqual(oColour.ToArgb(), oPng.GetPixel(oWindowBounds.Right + 2, pInside.Y).ToArgb());
            }
        }

        [Fact]
        public void WindowPickedWithTheMouseIsSaved()
        {
            AssertWholeWindow(RunCapture(oMain =>
            {
                Ui.Call(oMain, "btnWindow_Click", null, EventArgs.Empty);
                // The window to save is chosen with a real click inside the coloured window.
                Ui.Click(new Point(oWindowBounds.X + 50, oWindowBounds.Y + 50));
            }));
        }

        [Fact]
        public void ActiveWindowIsSaved()
        {
            // ffplay takes the focus when it opens, so the active window is the coloured one.
            AssertWholeWindow(RunCapture(oMain =>
            {
                Ui.Call(oMain, "btnActiveWindow_Click", null, EventArgs.Empty);
            }));
        }

        [Fact]
        public void SelectedRectangleIsSaved()
        {
            // Reaches past the window's right edge, so the file shows where it was cut.
            Rectangle oSelected = new Rectangle(oWindowBounds.X + 20, oWindowBounds.Y + 30, 300, 120);
            Bitmap oPng = RunCapture(oMain =>
            {
                // The picker is modal, so it is driven from a timer while ShowDialog waits.
                Timer tmrPick = new Timer();
                tmrPick.Interval = 300;
                tmrPick.Tick += (s, e) =>
                {
                    // Only a picker shown with ShowDialog counts, and it is handled once; the
                    // timer stops itself as soon as it finds one.
                    frmRectAreaSelection oPicker = Application.OpenForms.OfType<frmRectAreaSelection>().FirstOrDefault(o => o.Modal);
                    if (oPicker != null)
                    {
                        tmrPick.Stop();
                        // Dragged out with the pointer: the top-left corner, then the bottom-right one.
                        Panel p = Ui.Get<Panel>(oPicker, "pnlArea");
                        Point pCorner = Ui.Get<Label>(oPicker, "lblTopLeft").PointToScreen(new Point(4, 4));
                        // Moves the corner handle by the gap between the area panel's edge and the
                        // rectangle wanted, so the panel's top-left lands on the selection.
                        Ui.Drag(pCorner, new Point(pCorner.X + oSelected.Left - p.Left, pCorner.Y + oSelected.Top - p.Top));
                        pCorner = Ui.Get<Label>(oPicker, "lblBottomRight").PointToScreen(new Point(4, 4));
                        Ui.Drag(pCorner, new Point(pCorner.X + oSelected.Right - p.Right, pCorner.Y + oSelected.Bottom - p.Bottom));
                        Ui.Call(oPicker, "btnSave_Click", null, EventArgs.Empty);
                    }
                };
                tmrPick.Start();
                // Returns only after btnSave_Click has closed the modal picker.
                Ui.Call(oMain, "btnSelectRect_Click", null, EventArgs.Empty);
                tmrPick.Dispose();
            });
            Assert.Equal(oSelected.Size, oPng.Size);
            Assert.Equal(oColour.ToArgb(), oPng.GetPixel(0, 0).ToArgb());
            // Column 420 - 140 - 1 = 279 is the last one inside the window, so it is still
            // coloured; column 280 is the first past its edge.
            Assert.Equal(oColour.ToArgb(), oPng.GetPixel(oWindowBounds.Right - oSelected.X - 1, oPng.Height - 1).ToArgb());
            Assert.NotEqual(oColour.ToArgb(), oPng.GetPixel(oWindowBounds.Right - oSelected.X, oPng.Height - 1).ToArgb());
        }

        [Fact]
        public void ScrollingCaptureSavesThePickedWindow()
        {
            AssertWholeWindow(RunCapture(oMain =>
            {
                Ui.Call(oMain, "btnCaptureScrolling_Click", null, EventArgs.Empty);
                Ui.Click(new Point(oWindowBounds.X + 50, oWindowBounds.Y + 50));
                // Waits for the first page to be written before the timer is stopped.
                Ui.WaitFor(() => Directory.Exists(Program.sRecordingLocation) && Directory.GetFiles(Program.sRecordingLocation, "*.png").Length > 0, 5000);
                // The scrolling capture saves a page every second until the program ends.
                Ui.Get<Timer>(oMain, "tmrscrollingwindow").Enabled = false;
            }));
        }

        [Fact]
        public void RectanglesFollowTheScreenPixelsAndSizesStayWithinTheirMaximum()
        {
            Ui.Run(() =>
            {
                Rectangle oScreen = Screen.PrimaryScreen.Bounds;
                Rectangle r = new Rectangle(10, 20, 100, 50);
                // With zero actual sizes the rectangle is left as it is.
                Program.nActualWidthWithoutScale = 0;
                Program.nActualHeightWithoutScale = 0;
                cScreenshot.ScaleRectangle(ref r);
                Assert.Equal(new Rectangle(10, 20, 100, 50), r);

                // A factor of 2 across and 1.5 down maps (10, 20, 100, 50) to (20, 30, 200, 75).
                Program.nActualWidthWithoutScale = oScreen.Width * 2;
                Program.nActualHeightWithoutScale = oScreen.Height * 3 / 2;
                cScreenshot.ScaleRectangle(ref r);
                Assert.Equal(new Rectangle(20, 30, 200, 75), r);
                // Restored to the screen's own size so that later captures are not scaled.
                Program.nActualWidthWithoutScale = oScreen.Width;
                Program.nActualHeightWithoutScale = oScreen.Height;

                // A value above the maximum is capped at the maximum, and a smaller one is kept.
                Assert.Equal(800, cScreenshot.CorrectHeightWidth(900, 800));
                Assert.Equal(700, cScreenshot.CorrectHeightWidth(700, 800));
            });
        }
    }
}
