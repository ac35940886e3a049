// Stand-in for what DirectShow's filter graph does for ScreenRecorder's webcam preview: it accepts
// cWebcam's calls and, while running, shows a frame of one flat colour (no real video) as a child
// control of the WinForms control whose handle IVideoWindow.put_Owner names.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DirectShowLib
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    internal class FilterGraphObject : IGraphBuilder, IMediaControl, IMediaEventEx, IVideoWindow
    {
        private const int S_OK = 0;
        private const int E_ABORT = unchecked((int)0x80004004);
        private const int E_POINTER = unchecked((int)0x80004003);
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        /// <summary>The colour of the stand-in video frame: RGB 32, 96, 160.</summary>
        internal static readonly Color FrameColor = Color.FromArgb(32, 96, 160);

        private readonly List<IBaseFilter> filters = new List<IBaseFilter>();
        private Control owner;
        private Panel frame;
        private Rectangle bounds = new Rectangle(0, 0, 320, 240);
        private bool visible = true;
        private bool running;

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            if (pFilter == null)
                return E_POINTER;
            filters.Add(pFilter);
            return S_OK;
        }

        public int Run()
        {
            running = true;
            UpdateFrame();
            return S_OK;
        }

        public int StopWhenReady()
        {
            running = false;
            UpdateFrame();
            return S_OK;
        }

        /// <summary>No events are ever queued, so this answers as DirectShow does on an empty queue.</summary>
        public int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout)
        {
            lEventCode = 0;
            lParam1 = IntPtr.Zero;
            lParam2 = IntPtr.Zero;
            return E_ABORT;
        }

        public int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2)
        {
            return S_OK;
        }

        /// <summary>
        /// The window and message are ignored, so unlike DirectShow no graph notification is ever
        /// posted to hwnd.
        /// </summary>
        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData)
        {
            return S_OK;
        }

        /// <summary>
        /// The style is ignored, and the frame is still added as a child control of the owner.
        /// </summary>
        public int put_WindowStyle(WindowStyle windowStyle)
        {
            return S_OK;
        }

        public int put_Visible(OABool visible)
        {
            this.visible = visible != OABool.False;
            UpdateFrame();
            return S_OK;
        }

        public int get_Width(out int pWidth)
        {
            pWidth = bounds.Width;
            return S_OK;
        }

        public int get_Height(out int pHeight)
        {
            pHeight = bounds.Height;
            return S_OK;
        }

        /// <summary>Only handles of WinForms controls can be shown in; IntPtr.Zero detaches the frame.</summary>
        public int put_Owner(IntPtr ownerHandle)
        {
            Control newOwner = ownerHandle == IntPtr.Zero ? null : Control.FromHandle(ownerHandle);
            if (ownerHandle != IntPtr.Zero && newOwner == null)
                return E_INVALIDARG;

            if (frame != null && newOwner != owner)
            {
                Panel old = frame;
                frame = null;
                OnUiThread(old, () => { old.Parent = null; old.Dispose(); });
            }
            owner = newOwner;
            UpdateFrame();
            return S_OK;
        }

        public int SetWindowPosition(int left, int top, int width, int height)
        {
            bounds = new Rectangle(left, top, width, height);
            UpdateFrame();
            return S_OK;
        }

        private void UpdateFrame()
        {
            if (owner == null || owner.IsDisposed)
                return;

            Control parent = owner;
            Rectangle where = bounds;
            bool show = running && visible;
            OnUiThread(parent, () =>
            {
                if (frame == null)
                {
                    frame = new Panel { Name = "StandInVideoWindow", BackColor = FrameColor };
                    parent.Controls.Add(frame);
                }
                frame.Bounds = where;
                frame.Visible = show;
                if (show)
                    frame.BringToFront();
            });
        }

        private static void OnUiThread(Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    internal class CaptureGraphBuilderObject : ICaptureGraphBuilder2
    {
        private const int S_OK = 0;
        private const int E_POINTER = unchecked((int)0x80004003);

        private IGraphBuilder graph;

        public int SetFiltergraph(IGraphBuilder pfg)
        {
            if (pfg == null)
                return E_POINTER;
            graph = pfg;
            return S_OK;
        }

        /// <summary>Nothing to connect: the graph draws its own frame once it runs.</summary>
        public int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer)
        {
            return pSource == null ? E_POINTER : S_OK;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    internal class CaptureFilterObject : IBaseFilter
    {
    }
}
