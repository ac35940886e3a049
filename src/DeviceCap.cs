namespace ScreenRecorder
{
    /// <summary>
    /// GetDeviceCaps indexes for the desktop size in physical pixels, before display scaling.
    /// </summary>
    public enum DeviceCap
    {
        DESKTOPVERTRES = 117,
        DESKTOPHORZRES = 118
    }
}
