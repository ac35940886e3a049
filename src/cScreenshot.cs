using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenRecorder
{
    public class cScreenshot
    {
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseClick;

        public static IntPtr GetDesktopWindow() { return IntPtr.Zero; }
        public static IntPtr GetForegroundWindow() { return IntPtr.Zero; }
        public static IntPtr GetParent(IntPtr hWnd) { return IntPtr.Zero; }
        public static bool SetForegroundWindow(IntPtr hWnd) { return false; }
        public static IntPtr WindowFromPoint(Point p) { return IntPtr.Zero; }
        public static bool ReleaseCapture() { return false; }
        public static void DrawHighlightRectangle(IntPtr hWnd) { }
        public static void ClearHighlightRectangle(IntPtr hWnd) { }
        public static void ScaleRectangle(ref Rectangle r) { }
        public static int CorrectHeightWidth(int nValue, int nMax) { return nValue; }
        public Bitmap TakeScreenshot(Rectangle r, IntPtr hWnd) { return null; }
        public int GetProcessIdFromWindowHandle(IntPtr hWnd) { return 0; }
        public Rectangle GetWindowSize(IntPtr hWnd) { return Rectangle.Empty; }
        public Rectangle GetWindowSizeFromRect(IntPtr hWnd) { return Rectangle.Empty; }
        public void StartMouseTracking() { }
        public void StopMouseTracking() { }
    }
}
