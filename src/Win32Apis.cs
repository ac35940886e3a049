using System;
using System.Runtime.InteropServices;

namespace ScreenRecorder
{
    /// <summary>
    /// The window message a second start of the program sends so that the running one shows
    /// itself, and the call that lets it through from a process with lower rights.
    /// </summary>
    public static class Win32Apis
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern uint RegisterWindowMessage(string lpString);

        /// <summary>
        /// dwFlag 1 (MSGFLT_ADD) accepts the message, 2 (MSGFLT_REMOVE) refuses it again.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ChangeWindowMessageFilter(uint msg, uint dwFlag);

        /// <summary>
        /// Every process that registers the same name gets the same message number.
        /// </summary>
        public static readonly uint msgShowMe = RegisterWindowMessage("WM_SHOWME_IXDALIA_SCREENRECORDER");
    }
}
