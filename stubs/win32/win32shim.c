/*
 * Stand-in for the parts of Windows' user32.dll and gdi32.dll that ScreenRecorder calls.
 * The program's App.config maps those DLL names to this library on systems other than
 * Windows (Mono reads the dllmap; .NET on Windows ignores it). Answers about the screen and
 * its windows come from the X display; what only Windows does returns success.
 */
#include <stdint.h>
#include <X11/Xlib.h>

typedef int BOOL;
typedef void *HWND;
typedef void *HDC;
typedef uint32_t UINT;

BOOL RegisterHotKey(HWND hWnd, int id, UINT fsModifiers, UINT vk) { return 1; }
BOOL UnregisterHotKey(HWND hWnd, int id) { return 1; }

/* The same name gives the same number in every process, as Windows' registered messages do. */
UINT RegisterWindowMessageA(const char *lpString)
{
    uint32_t nHash = 5381;
    while (*lpString)
        nHash = nHash * 33 + (unsigned char)*lpString++;
    return 0xC000 + nHash % 0x3FFF;
}
UINT RegisterWindowMessage(const char *lpString) { return RegisterWindowMessageA(lpString); }
BOOL ChangeWindowMessageFilter(UINT msg, uint32_t dwFlag) { return 1; }
BOOL PostMessage(HWND hWnd, UINT Msg, intptr_t wParam, intptr_t lParam) { return 1; }
intptr_t SendMessage(HWND hWnd, int Msg, intptr_t wParam, intptr_t lParam) { return 0; }

/* Under Mono a form's Handle is its X window: the top-level window holding it is raised. */
BOOL SetForegroundWindow(HWND hWnd)
{
    Display *pDisplay = XOpenDisplay(NULL);
    Window nWindow = (Window)(uintptr_t)hWnd, nRoot, nParent, *pChildren;
    unsigned int nCount;
    BOOL bFound = 0;
    if (!pDisplay)
        return 0;
    while (XQueryTree(pDisplay, nWindow, &nRoot, &nParent, &pChildren, &nCount))
    {
        bFound = 1;
        if (pChildren)
            XFree(pChildren);
        if (nParent == nRoot)
            break;
        nWindow = nParent;
    }
    if (bFound)
        XRaiseWindow(pDisplay, nWindow);
    XCloseDisplay(pDisplay);
    return bFound;
}
