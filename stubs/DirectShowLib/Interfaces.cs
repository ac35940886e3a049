// Stand-in for DirectShowLib's COM interfaces: only the members ScreenRecorder's cWebcam calls.
// They keep the real interface ids, but their slot layouts are the stand-in's own, so they do not
// talk to Windows' real DirectShow.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    /// <summary>
    /// This declares no members, unlike DirectShowLib's IBaseFilter, which inherits the IPersist
    /// and IMediaFilter methods and adds the filter's own.
    /// </summary>
    [ComImport, Guid("56a86895-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseFilter
    {
    }

    [ComImport, Guid("56a868a9-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphBuilder
    {
        [PreserveSig]
        int AddFilter([In] IBaseFilter pFilter, [In, MarshalAs(UnmanagedType.LPWStr)] string pName);
    }

    [ComImport, Guid("93e5a4e0-2d50-11d2-abfa-00a0c9c6e38d"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICaptureGraphBuilder2
    {
        [PreserveSig]
        int SetFiltergraph([In] IGraphBuilder pfg);

        [PreserveSig]
        int RenderStream([In, MarshalAs(UnmanagedType.LPStruct)] DsGuid PinCategory,
                         [In, MarshalAs(UnmanagedType.LPStruct)] DsGuid MediaType,
                         [In, MarshalAs(UnmanagedType.IUnknown)] object pSource,
                         [In] IBaseFilter pfCompressor,
                         [In] IBaseFilter pfRenderer);
    }

    [ComImport, Guid("56a868b1-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMediaControl
    {
        [PreserveSig]
        int Run();

        [PreserveSig]
        int StopWhenReady();
    }

    [ComImport, Guid("56a868c0-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMediaEventEx
    {
        [PreserveSig]
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);

        [PreserveSig]
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);

        [PreserveSig]
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    [ComImport, Guid("56a868b4-0ad4-11ce-b03a-0020af0ba770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVideoWindow
    {
        [PreserveSig]
        int put_WindowStyle(WindowStyle windowStyle);

        [PreserveSig]
        int put_Visible(OABool visible);

        [PreserveSig]
        int get_Width(out int pWidth);

        [PreserveSig]
        int get_Height(out int pHeight);

        [PreserveSig]
        int put_Owner(IntPtr owner);

        [PreserveSig]
        int SetWindowPosition(int left, int top, int width, int height);
    }
}
