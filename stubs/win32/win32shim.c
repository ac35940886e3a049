/*
 * Stand-in for the parts of Windows' user32.dll and gdi32.dll that ScreenRecorder calls.
 * The program's App.config maps those DLL names to this library on systems other than
 * Windows (Mono reads the dllmap; .NET on Windows ignores it). Answers about the screen and
 * its windows come from the X display; what only Windows does returns success.
 *
 * A window handle is an X window id, as in Mono's WinForms. Mono builds each control from two
 * X windows: an outer one that holds its border, and inside it the client window whose id is
 * the control's Handle. So a Handle's X parent is its own outer window, the window it belongs
 * to is one level higher, and a top-level window's outer window sits on the root.
 */
#include <stdint.h>
#include <X11/Xlib.h>

typedef int BOOL;
typedef void *HWND;
typedef void *HDC;
typedef uint32_t UINT;
typedef struct { int x, y; } POINT;
typedef struct { int left, top, right, bottom; } RECT;

static Display *oDisplay;

/* One connection of our own, opened from $DISPLAY on first use. */
static Display *Dpy(void)
{
    if (!oDisplay)
        oDisplay = XOpenDisplay(NULL);
    return oDisplay;
}

static Window Root(void) { return DefaultRootWindow(Dpy()); }

static Window XParent(Window w)
{
    Window wRoot, wParent, *aChildren;
    unsigned int nChildren;
    if (!XQueryTree(Dpy(), w, &wRoot, &wParent, &aChildren, &nChildren))
        return 0;
    if (aChildren)
        XFree(aChildren);
    return wParent;
}

/* The window that holds w's border: its outer window, or w itself when it sits on the root. */
static Window Outer(Window w)
{
    Window wParent = XParent(w);
    return (wParent && wParent != Root()) ? wParent : w;
}

/* The top-level window w belongs to: the client window of the outer window on the root. */
static Window TopLevel(Window w)
{
    Window wParent;
    while ((wParent = XParent(w)) && wParent != Root() && XParent(wParent) != Root())
        w = wParent;
    return w;
}

static BOOL IsShown(Window w)
{
    XWindowAttributes oAttributes;
    return XGetWindowAttributes(Dpy(), w, &oAttributes) && oAttributes.map_state == IsViewable;
}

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
/* The program sends only the progress bar's colour messages, which have no X counterpart. */
BOOL SendMessage(HWND hWnd, int Msg, int wParam, int lParam) { return 1; }

/* DESKTOPVERTRES (117) and DESKTOPHORZRES (118): the screen's size in pixels. */
int GetDeviceCaps(HDC hdc, int nIndex)
{
    if (nIndex == 117)
        return DisplayHeight(Dpy(), DefaultScreen(Dpy()));
    if (nIndex == 118)
        return DisplayWidth(Dpy(), DefaultScreen(Dpy()));
    return 0;
}

HWND GetDesktopWindow(void) { return (HWND)Root(); }

/* The deepest shown window at that screen point; the root where no window is. */
HWND WindowFromPoint(POINT oPoint)
{
    Window w = Root(), wChild;
    int nX, nY;
    while (XTranslateCoordinates(Dpy(), Root(), w, oPoint.x, oPoint.y, &nX, &nY, &wChild) && wChild)
        w = wChild;
    return (HWND)w;
}

HWND GetParent(HWND hWnd)
{
    Window wOuter = XParent((Window)hWnd), wParent;
    if (!wOuter || wOuter == Root())
        return 0;
    wParent = XParent(wOuter);
    return wParent == Root() ? 0 : (HWND)wParent;
}

/* Screen coordinates of the window with its border. */
BOOL GetWindowRect(HWND hWnd, RECT *pRect)
{
    Window w = Outer((Window)hWnd), wChild;
    XWindowAttributes oAttributes;
    int nX, nY;
    if (!XGetWindowAttributes(Dpy(), w, &oAttributes) || !XTranslateCoordinates(Dpy(), w, Root(), 0, 0, &nX, &nY, &wChild))
        return 0;
    pRect->left = nX - oAttributes.border_width;
    pRect->top = nY - oAttributes.border_width;
    pRect->right = nX + oAttributes.width + oAttributes.border_width;
    pRect->bottom = nY + oAttributes.height + oAttributes.border_width;
    return 1;
}

/* The window that gets the keyboard: with the focus at PointerRoot, the one under the pointer. */
HWND GetForegroundWindow(void)
{
    Window wFocus, wRoot, wChild;
    int nRevert, nX, nY, nWinX, nWinY;
    unsigned int nMask;
    XGetInputFocus(Dpy(), &wFocus, &nRevert);
    if (wFocus == None)
        return 0;
    if (wFocus == PointerRoot || wFocus == Root())
    {
        POINT oPoint;
        XQueryPointer(Dpy(), Root(), &wRoot, &wChild, &nX, &nY, &nWinX, &nWinY, &nMask);
        oPoint.x = nX;
        oPoint.y = nY;
        wFocus = (Window)WindowFromPoint(oPoint);
        if (wFocus == Root())
            return 0;
    }
    return (HWND)TopLevel(wFocus);
}

/* Raises the window and gives it the keyboard, as a window manager would on activation. */
BOOL SetForegroundWindow(HWND hWnd)
{
    Window w = (Window)hWnd, wTop = w, wParent;
    if (!IsShown(w))
        return 0;
    while ((wParent = XParent(wTop)) && wParent != Root())
        wTop = wParent;
    XRaiseWindow(Dpy(), wTop);
    XSetInputFocus(Dpy(), w, RevertToPointerRoot, CurrentTime);
    XSync(Dpy(), False);
    return 1;
}

/* The program asks only to bring a shown window to the top, so position and size are kept. */
BOOL SetWindowPos(HWND hWnd, HWND hWndInsertAfter, int X, int Y, int cx, int cy, UINT uFlags)
{
    Window wTop = (Window)hWnd, wParent;
    if (!IsShown(wTop))
        return 0;
    while ((wParent = XParent(wTop)) && wParent != Root())
        wTop = wParent;
    XRaiseWindow(Dpy(), wTop);
    XSync(Dpy(), False);
    return 1;
}

/* Only the left button (VK_LBUTTON 1) is asked for: 0x8000 while it is down. */
short GetAsyncKeyState(int vKey)
{
    Window wRoot, wChild;
    int nX, nY, nWinX, nWinY;
    unsigned int nMask = 0;
    if (vKey != 1)
        return 0;
    XQueryPointer(Dpy(), Root(), &wRoot, &wChild, &nX, &nY, &nWinX, &nWinY, &nMask);
    return (nMask & Button1Mask) ? (short)0x8000 : 0;
}

/* Mouse capture belongs to the program's own X connection, which Mono manages. */
BOOL ReleaseCapture(void) { return 1; }
