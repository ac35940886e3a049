// Stand-in for DirectShowLib's DsError and DsROTEntry, as ScreenRecorder's cWebcam uses them.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public static class DsError
    {
        /// <summary>Throws for a failure HRESULT (negative); success codes, S_FALSE included, pass.</summary>
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                throw new COMException("DirectShow error 0x" + hr.ToString("X8"), hr);
        }
    }

    /// <summary>The real one registers the graph in the running object table for GraphEdit; this one does nothing.</summary>
    public class DsROTEntry : IDisposable
    {
        public DsROTEntry(object graph)
        {
        }

        public void Dispose()
        {
        }
    }
}
