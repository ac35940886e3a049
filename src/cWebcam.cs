using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.Runtime.InteropServices;

// DirectShow
using DirectShowLib;


namespace ScreenRecorder
{
    /// <summary>
    /// Builds a DirectShow graph that previews one capture device inside oContainer. Expected
    /// order: ListDevices, set sSelected, ptrMainWindowHandle and oContainer, then CaptureVideo,
    /// then SetupVideoWindow.
    /// </summary>
    public class cWebcam : IDisposable
    {
        #region "Declaration section"

        #region/********** Public variables **********/

        /// <summary>
        /// Must be set before CaptureVideo, because GetInterfaces passes it to SetNotifyWindow. The
        /// host window then receives WM_GRAPHNOTIFY and should call HandleGraphEvent.
        /// </summary>
        public IntPtr ptrMainWindowHandle = IntPtr.Zero;     

        // Message sent by event notification.
        public const int WM_GRAPHNOTIFY = 0x8001;

        public IVideoWindow videoWindow;

        /// <summary>
        /// Must equal a device Name used as a key in oDictDevices; otherwise no capture filter is
        /// bound.
        /// </summary>
        public string sSelected = string.Empty;

        #endregion

        #region/********** Private variables **********/

        private IMediaControl mediaControl;

        // For catching Media event codes.
        private IMediaEventEx mediaEventEx;
        
        private IGraphBuilder graphBuilder;

        private ICaptureGraphBuilder2 captureGraphBuilder;

        public PlayState currentState;

        private DsROTEntry rot;

        /// <summary>
        /// stores VideoCapture devices
        /// </summary>
        public Dictionary<string, DsDevice> oDictDevices;

        public PictureBox oContainer;

        public DsDevice[] capDevices;

        #endregion

        #region/********** Structures **********/

        public enum PlayState
        {
            Stopped,
            Paused,
            Running,
            Init
        };

        #endregion

        #endregion

        /// <summary>
        /// performs all required initializations to start the preview of video capture device
        /// </summary>
        /// <returns></returns>
        public bool CaptureVideo()
        {
            // Stays false unless every step below succeeded; the first failing HRESULT throws and
            // is logged.
            bool bRetValue = false;
            
            // Holds HRESULT (success / failure) returns from DirectShow
            int hr = 0;
            IBaseFilter capFilter = null;

            try
            {
                // Get DirectShow Interfaces
                GetInterfaces();

                // Attach the filter graph to the capture graph
                hr = captureGraphBuilder.SetFiltergraph(graphBuilder);
                DsError.ThrowExceptionForHR(hr);

                // Bind the selected video capturing device, such as a desktop camera
                object comObj = null;

                // Keys are the device names added by ListDevices.
                if (oDictDevices.ContainsKey(sSelected))
                {
                    DsDevice device = oDictDevices[sSelected];
                    Guid filterClass = typeof(IBaseFilter).GUID;
                    // Creates the capture filter instance from the device moniker.
                    device.Mon.BindToObject(null, null, ref filterClass, out comObj);
                }

                // Get the capture filter
                capFilter = (IBaseFilter)comObj;

                // Add Capture filter to our graph.
                hr = graphBuilder.AddFilter(capFilter, "Video Capture");
                DsError.ThrowExceptionForHR(hr);

                // Render the preview pin of the video input device.
                hr = captureGraphBuilder.RenderStream(PinCategory.Preview, MediaType.Video,
                                                                                capFilter, null, null);
                // After this the graph holds its own reference to capFilter, so the local
                // reference can be released next.
                DsError.ThrowExceptionForHR(hr);

                // We don't need this any longer
                Marshal.ReleaseComObject(capFilter);                                
                capFilter = null;

                // Add our graph to the running object table, which will allow
                // the GraphEdit application to "spy" on our graph
                rot = new DsROTEntry(graphBuilder);

                // Start previewing video data
                hr = mediaControl.Run();
                // currentState becomes Running only after Run returned success.
                DsError.ThrowExceptionForHR(hr);

                // Remember current state
                currentState = PlayState.Running;

                bRetValue = true;
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CaptureVideo", ex.Message, "cWebcam");
                // A step that failed before the release above leaves the bound filter to release.
                if (capFilter != null)
                {
                    Marshal.ReleaseComObject(capFilter);
                }
            }

            return bRetValue;
        }

        /// <summary>
        /// Create the DirectShow graph interfaces
        /// </summary>
        public void GetInterfaces()
        {
            // Errors are logged, not rethrown, so the caller cannot tell from this method whether
            // the interfaces were created.
            try
            {
                int hr = 0;
                // Get the graphbuilder object
                graphBuilder = (IGraphBuilder)(new FilterGraph());

                // Get the ICaptureGraphBuilder2
                captureGraphBuilder = (ICaptureGraphBuilder2)(new CaptureGraphBuilder2());                

                // These three are casts of the same FilterGraph object, not separate objects.
                mediaControl = (IMediaControl)graphBuilder;
                videoWindow = (IVideoWindow)graphBuilder;
                mediaEventEx = (IMediaEventEx)graphBuilder;
                // Graph events are posted to ptrMainWindowHandle as WM_GRAPHNOTIFY; a zero handle
                // means no window gets them.
                hr = mediaEventEx.SetNotifyWindow(ptrMainWindowHandle, WM_GRAPHNOTIFY, IntPtr.Zero);
                DsError.ThrowExceptionForHR(hr);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("GetInterfaces", ex.Message, "cWebcam");
            }
        }

        /// <summary>
        /// release the used resources
        /// </summary>
        public void CloseInterfaces()
        {
            // Order matters: stop the graph, stop notifications and detach the video window before
            // the COM references are released.
            try
            {
                // Stop the graph here, igonore any exceptions that might be thrown depending upon
                // the graph state.
                if (mediaControl != null)
                {
                    mediaControl.StopWhenReady();
                }

                currentState = PlayState.Stopped;
                // Stop receiving event notifications
                if (mediaEventEx != null)
                    mediaEventEx.SetNotifyWindow(IntPtr.Zero, WM_GRAPHNOTIFY, IntPtr.Zero);

                // Release COM objects
                if (videoWindow != null)
                {
                    // Hide and unparent the video window so it is not left as a child of the
                    // picture box after release.
                    videoWindow.put_Visible(DirectShowLib.OABool.False);
                    videoWindow.put_Owner(IntPtr.Zero);
                }

                if (rot != null)
                {
                    rot.Dispose();
                    rot = null;
                }

                // Each field is nulled after release, so a second call, such as Dispose after
                // CloseInterfaces, skips objects already released.
                if (mediaControl != null)
                {
                    Marshal.ReleaseComObject(mediaControl);
                    mediaControl = null;
                }

                if (mediaEventEx != null)
                {
                    Marshal.ReleaseComObject(mediaEventEx);
                    mediaEventEx = null;
                }

                if (videoWindow != null)
                {
                    Marshal.ReleaseComObject(videoWindow);
                    videoWindow = null;
                }

                if (graphBuilder != null)
                {
                    Marshal.ReleaseComObject(graphBuilder);
                    graphBuilder = null;
                }

                if (captureGraphBuilder != null)
                {
                    Marshal.ReleaseComObject(captureGraphBuilder);
                    captureGraphBuilder = null;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("CloseInterfaces", ex.Message, "cWebcam");
            }
        }

        /// <summary>
        /// Switch between showing video and not showing it.
        /// </summary>
        /// <param name="showVideo">Video is show if true, not show if false</param>
        public void ChangePreviewState(bool showVideo)
        {
            // mediaControl is null before CaptureVideo and after CloseInterfaces, so the call does
            // nothing then.
            try
            {
                // If the mediaControl object is null, return
                if (mediaControl == null)
                    return;

                // Run is called only when not already Running; stopping always calls
                // StopWhenReady. A failed Run throws before the state is set, so a later call
                // tries again.
                if (showVideo)
                {
                    // If the media control interface isn't ready, don't call it
                    if (currentState != PlayState.Running)
                    {
                        DsError.ThrowExceptionForHR(mediaControl.Run());
                        currentState = PlayState.Running;
                    }
                }
                else
                {
                    mediaControl.StopWhenReady();
                    currentState = PlayState.Stopped;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ChangePreviewState", ex.Message, "cWebcam");
            }
        }      

        /// <summary>
        /// Grab the next event
        /// </summary>
        public void HandleGraphEvent()
        {
            try
            {
                int hr = 0;                

                if (mediaEventEx == null)
                    return;

                // GetEvent with a zero timeout returns a nonzero code once the queue is empty,
                // which ends the loop. Events are drained and their params freed; none is acted
                // on.
                EventCode evCode;
                IntPtr evParam1, evParam2;

                // Make sure that we don't access more memory than allocated
                // on Event Params
                while (mediaEventEx.GetEvent(out evCode, out evParam1, out evParam2, 0) == 0)
                {
                    // Free memory.
                    hr = mediaEventEx.FreeEventParams(evCode, evParam1, evParam2);
                    DsError.ThrowExceptionForHR(hr);                   
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("HandleGraphEvent", ex.Message, "cWebcam");
            }
        }

        /// <summary>
        /// gets the current height and width of videowindow instance
        /// </summary>
        /// <param name="nTempWidth"></param>
        /// <param name="nTempHeight"></param>
        public void GetWindowHeightWidth(out int nTempWidth, out int nTempHeight)
        {
            // -1 is returned when there is no video window.
            nTempWidth = -1;
            nTempHeight = -1;
            try
            {
                if (videoWindow != null)
                {
                    videoWindow.get_Width(out nTempWidth);
                    videoWindow.get_Height(out nTempHeight);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("GetWindowHeightWidth", ex.Message, "cWebcam");
            }
        }

        /// <summary>
        /// sets the owner and styles for video window
        /// </summary>
        public void SetupVideoWindow()
        {
            // Needs videoWindow from CaptureVideo and oContainer set; a null there is caught and
            // logged.
            try
            {
                int hr = 0;

                hr = videoWindow.put_Owner(this.oContainer.Handle);
                DsError.ThrowExceptionForHR(hr);

                // Child style keeps the video drawn inside the picture box instead of as a
                // separate top-level window.
                hr = videoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipChildren);
                DsError.ThrowExceptionForHR(hr);

                // Sized before being made visible, so it does not first appear at its default
                // size.
                ResizeVideoWindow();

                hr = videoWindow.put_Visible(DirectShowLib.OABool.True);
                DsError.ThrowExceptionForHR(hr);
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("SetupVideoWindow", ex.Message, "cWebcam");
            }
        }

        /// <summary>
        /// Resize the video preview window to match owner window size
        /// </summary>
        public void ResizeVideoWindow()
        {
            try
            {
                // Resize the video preview window to match owner window size
                if (videoWindow != null)
                {
                    // Uses ClientSize at 0,0 so the video fills the container's client area; call
                    // again whenever the container resizes.
                    videoWindow.SetWindowPosition(0, 0, this.oContainer.ClientSize.Width,
                                            this.oContainer.ClientSize.Height);
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ResizeVideoWindow", ex.Message, "cWebcam");
            }
        }

        public void ListDevices()
        {
            // Both start empty on each call, so they stay empty if enumeration throws or finds no
            // device.
            this.oDictDevices = new Dictionary<string, DsDevice>();
            this.capDevices = null;
            try
            {   
                
                DsDevice[] aAllDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
                List<DsDevice> oList = new List<DsDevice>();
                for (int i=0; i < aAllDevices.Length; i ++)
                {
                    DsDevice oDevice = aAllDevices[i];
                    string sDevicePath = oDevice.DevicePath;
                    
                    //don't show shadow capture devices.
                    if (!sDevicePath.Contains(Program.sDshowVideoDeviceId))
                    {
                        // A second device with the same name takes the name's entry; both stay
                        // in capDevices.
                        this.oDictDevices[oDevice.Name] = oDevice;
                        oList.Add(oDevice);
                    }
                }

                aAllDevices = null;
                // With no devices kept, this.capDevices stays null.
                if (oList.Count > 0)
                {
                    this.capDevices = oList.ToArray();
                    oList.Clear();
                    oList = null;
                }
            }
            catch (Exception ex)
            {
                Program.oErrorLog.Write("ListDevices", ex.Message, "cWebcam");
            }            
        }

        #region/********* IDisposable Members *********/

        /// <summary>
        /// Same as CloseInterfaces.
        /// </summary>
        public void Dispose()
        {            
            CloseInterfaces();
        }

        #endregion
    }
}
