using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenRecorder
{
    /// <summary>
    /// Copies parts of the screen and finds the windows on it. While the user picks a window,
    /// StartMouseTracking raises MouseMove and MouseClick for the pointer anywhere on the screen,
    /// also over other programs' windows, until StopMouseTracking.
    /// </summary>
    public class cScreenshot
    {
        #region Declaration

        private const int VK_LBUTTON = 0x01;

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr GetParent(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(Point p);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(int vKey);

        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseClick;

        /// <summary>
        /// No hook sees the mouse over other programs' windows, so the pointer and the left
        /// button are read on every tick instead.
        /// </summary>
        private Timer tmrMouseTracking;
        private Point pLastPosition;
        private bool bLeftButtonDown;

        /// <summary>
        /// The frame inverts the screen, so a second drawing at the same place erases it. The
        /// window that has it and where it was drawn are kept for that.
        /// </summary>
        private static IntPtr ptrHighlightedWindow = IntPtr.Zero;
        private static Rectangle oHighlightedRectangle;

        #endregion

        #region Screen

        /// <summary>
        /// r is in screen pixels; hWnd is the desktop window the copy is taken from.
        /// </summary>
        public Bitmap TakeScreenshot(Rectangle r, IntPtr hWnd)
        {
            Bitmap oBitmap = null;
            try
            {
                oBitmap = new Bitmap(r.Width, r.Height);
                using (Graphics g = Graphics.FromImage(oBitmap))
                {
                    g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("TakeScreenshot", ex.Message, "cScreenshot");
            }
            return oBitmap;
        }

        /// <summary>
        /// Turns a rectangle in Screen's units into the screen pixels that GetDeviceCaps gave
        /// (Program.nActualWidthWithoutScale / nActualHeightWithoutScale). Until those are read
        /// the rectangle is kept as it is.
        /// </summary>
        public static void ScaleRectangle(ref Rectangle r)
        {
            try
            {
                if (Program.nActualWidthWithoutScale > 0 && Program.nActualHeightWithoutScale > 0)
                {
                    Rectangle oBounds = Screen.PrimaryScreen.Bounds;
                    double nScaleX = (double)Program.nActualWidthWithoutScale / oBounds.Width;
                    double nScaleY = (double)Program.nActualHeightWithoutScale / oBounds.Height;
                    r = new Rectangle((int)Math.Round(r.X * nScaleX), (int)Math.Round(r.Y * nScaleY),
                        (int)Math.Round(r.Width * nScaleX), (int)Math.Round(r.Height * nScaleY));
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ScaleRectangle", ex.Message, "cScreenshot");
            }
        }

        public static int CorrectHeightWidth(int nValue, int nMax)
        {
            int nCorrected = nValue;
            try
            {
                if (nValue > nMax)
                {
                    nCorrected = nMax;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CorrectHeightWidth", ex.Message, "cScreenshot");
            }
            return nCorrected;
        }

        #endregion

        #region Windows

        /// <summary>
        /// A top-level window's rectangle in screen coordinates, border included.
        /// </summary>
        public Rectangle GetWindowSize(IntPtr hWnd)
        {
            Rectangle oRectangle = Rectangle.Empty;
            try
            {
                oRectangle = GetWindowSizeFromRect(hWnd);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("GetWindowSize", ex.Message, "cScreenshot");
            }
            return oRectangle;
        }

        /// <summary>
        /// A window's rectangle in screen coordinates, border included; child windows too.
        /// </summary>
        public Rectangle GetWindowSizeFromRect(IntPtr hWnd)
        {
            Rectangle oRectangle = Rectangle.Empty;
            try
            {
                RECT oRect;
                if (GetWindowRect(hWnd, out oRect))
                {
                    oRectangle = Rectangle.FromLTRB(oRect.Left, oRect.Top, oRect.Right, oRect.Bottom);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("GetWindowSizeFromRect", ex.Message, "cScreenshot");
            }
            return oRectangle;
        }

        /// <summary>
        /// Frames the window on the screen. Called on every pointer move, so a window already
        /// framed is left as it is.
        /// </summary>
        public static void DrawHighlightRectangle(IntPtr hWnd)
        {
            try
            {
                if (hWnd != ptrHighlightedWindow)
                {
                    RECT oRect;
                    if (GetWindowRect(hWnd, out oRect))
                    {
                        oHighlightedRectangle = Rectangle.FromLTRB(oRect.Left, oRect.Top, oRect.Right, oRect.Bottom);
                        ControlPaint.DrawReversibleFrame(oHighlightedRectangle, Color.Black, FrameStyle.Thick);
                        ptrHighlightedWindow = hWnd;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("DrawHighlightRectangle", ex.Message, "cScreenshot");
            }
        }

        /// <summary>
        /// Draws the frame again where it was, which restores the screen.
        /// </summary>
        public static void ClearHighlightRectangle(IntPtr hWnd)
        {
            try
            {
                if (hWnd != IntPtr.Zero && hWnd == ptrHighlightedWindow)
                {
                    ControlPaint.DrawReversibleFrame(oHighlightedRectangle, Color.Black, FrameStyle.Thick);
                    ptrHighlightedWindow = IntPtr.Zero;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ClearHighlightRectangle", ex.Message, "cScreenshot");
            }
        }

        #endregion

        #region Mouse tracking

        public void StartMouseTracking()
        {
            try
            {
                pLastPosition = Cursor.Position;
                // A button already down when tracking starts is not a click.
                bLeftButtonDown = (GetAsyncKeyState(VK_LBUTTON) & 0x8000) != 0;
                tmrMouseTracking = new Timer();
                tmrMouseTracking.Interval = 15;
                tmrMouseTracking.Tick += new EventHandler(tmrMouseTracking_Tick);
                tmrMouseTracking.Start();
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StartMouseTracking", ex.Message, "cScreenshot");
            }
        }

        public void StopMouseTracking()
        {
            try
            {
                if (tmrMouseTracking != null)
                {
                    tmrMouseTracking.Stop();
                    tmrMouseTracking.Dispose();
                    tmrMouseTracking = null;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("StopMouseTracking", ex.Message, "cScreenshot");
            }
        }

        /// <summary>
        /// A move is raised before a click seen on the same tick, so the window under the
        /// pointer is known when the click is handled. The click counts when the button goes down.
        /// </summary>
        private void tmrMouseTracking_Tick(object sender, EventArgs e)
        {
            try
            {
                Point p = Cursor.Position;
                bool bDown = (GetAsyncKeyState(VK_LBUTTON) & 0x8000) != 0;
                bool bClicked = bDown && !bLeftButtonDown;
                bLeftButtonDown = bDown;

                if (p != pLastPosition)
                {
                    pLastPosition = p;
                    if (MouseMove != null)
                    {
                        MouseMove(this, new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
                    }
                }

                if (bClicked && MouseClick != null)
                {
                    MouseClick(this, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("tmrMouseTracking_Tick", ex.Message, "cScreenshot");
            }
        }

        #endregion
    }
}
