/*
 * Names the Windows shell special-folder identifiers (CSIDL values) as an int-backed enum, so
 * callers can pass them to shell32 folder lookups by name rather than as raw numbers. Most members
 * pick one folder, and two members are modifier bits that are combined with a folder value.
 */
using System.Security;

namespace ScreenRecorder
{
    /// <summary>
    /// from: http://msdn.microsoft.com/en-us/library/bb762494.aspx
    /// from: http://www.pinvoke.net/default.aspx/shell32/SHGetFolderLocation.html
    /// </summary>
    public enum csidl : int
    {
        CSIDL_APPDATA = 0x001a,
        CSIDL_COMMON_APPDATA = 0x0023,
        CSIDL_COMMON_DESKTOPDIRECTORY = 0x0019,
        CSIDL_COMMON_DOCUMENTS = 0x002e,
        CSIDL_COMMON_MUSIC = 0x0035,
        CSIDL_COMMON_OEM_LINKS = 0x003a,
        CSIDL_COMMON_PICTURES = 0x0036,
        CSIDL_COMMON_PROGRAMS = 0x0017,
        CSIDL_COMMON_STARTMENU = 0x0016,
        CSIDL_COMMON_STARTUP = 0x0018,
        CSIDL_COMMON_TEMPLATES = 0x002d,
        CSIDL_COMMON_VIDEO = 0x0037,
        CSIDL_COOKIES = 0x0021,
        /// <summary>
        /// Zero, so default(csidl) and any unassigned field of this type both mean the desktop.
        /// </summary>
        CSIDL_DESKTOP = 0x0000,
        CSIDL_DESKTOPDIRECTORY = 0x0010,
        CSIDL_DRIVES = 0x0011,
        CSIDL_FAVORITES = 0x0006,
        /// <summary>
        /// This and the next member are modifier bits, not folders: they are ORed with a folder
        /// value, e.g. CSIDL_APPDATA | CSIDL_FLAG_CREATE gives 0x801a, and no folder value here
        /// reaches 0x4000.
        /// </summary>
        CSIDL_FLAG_CREATE = 0x8000,
        CSIDL_FLAG_DONT_VERIFY = 0x4000,
        CSIDL_FONTS = 0x0014,
        CSIDL_HISTORY = 0x0022,
        CSIDL_INTERNET_CACHE = 0x0020,
        CSIDL_LOCAL_APPDATA = 0x001c,
        CSIDL_MYMUSIC = 0x000d,
        CSIDL_MYPICTURES = 0x0027,
        CSIDL_MYVIDEO = 0x000e,
        CSIDL_PERSONAL = 0x0005,
        CSIDL_PROGRAM_FILES = 0x0026,
        CSIDL_PROGRAM_FILES_COMMON = 0x002b,
        CSIDL_PROGRAM_FILES_COMMONX86 = 0x002c,
        CSIDL_PROGRAM_FILESX86 = 0x002a,
        CSIDL_PROGRAMS = 0x0002,
        CSIDL_RECENT = 0x0008,
        CSIDL_SENDTO = 0x0009,
        CSIDL_STARTMENU = 0x000b,
        CSIDL_STARTUP = 0x0007,
        CSIDL_SYSTEM = 0x0025,
        CSIDL_SYSTEMX86 = 0x0029,
        CSIDL_TEMPLATES = 0x0015,
        CSIDL_WINDOWS = 0x0024,
    }
}
