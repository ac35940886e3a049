/*
 * Download lifecycle states counting from 0, so the default value is NotStarted.
 */
namespace ScreenRecorder
{
    public enum enumDownloadState
    {
        NotStarted,
        Downloading,
        Paused,
        Stopped,
        Completed,
        ErrorOccured
    } 
}
