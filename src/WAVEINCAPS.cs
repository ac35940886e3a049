using System.Runtime.InteropServices;

namespace ScreenRecorder
{
    /// <summary>
    /// Capabilities of a waveIn device as waveInGetDevCaps fills them; with CharSet.Auto the
    /// name is ANSI or Unicode as the platform's call is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct WAVEINCAPS
    {
        public ushort wMid;
        public ushort wPid;
        public uint vDriverVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPname;
        public uint dwFormats;
        public ushort wChannels;
        public ushort wReserved1;
    }
}
