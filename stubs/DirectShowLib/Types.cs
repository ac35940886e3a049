// Stand-in for DirectShowLib's enums and well-known GUIDs: only the ones ScreenRecorder's cWebcam uses,
// with the real values.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public enum OABool
    {
        False = 0,
        True = -1
    }

    [Flags]
    public enum WindowStyle
    {
        Child = 0x40000000,
        ClipChildren = 0x02000000
    }

    public enum EventCode
    {
        Complete = 0x01,
        UserAbort = 0x02,
        ErrorAbort = 0x03
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860bb310-5d01-11d0-bd3b-00a0c911ce86");
    }

    public static class PinCategory
    {
        public static readonly Guid Preview = new Guid("fb6c4282-0353-11d1-905f-0000c0cc16ba");
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00aa00389b71");
    }

    /// <summary>
    /// A Guid passed by reference, as the real RenderStream takes it. Mono marshals a plain Guid with
    /// UnmanagedType.LPStruct wrongly on the called side (garbage values); this class arrives intact.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class DsGuid
    {
        private Guid guid;

        public DsGuid(Guid g)
        {
            guid = g;
        }

        public DsGuid()
        {
        }

        public static implicit operator DsGuid(Guid g)
        {
            return new DsGuid(g);
        }

        public static implicit operator Guid(DsGuid g)
        {
            return g == null ? Guid.Empty : g.guid;
        }
    }
}
