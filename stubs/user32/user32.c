/* Stand-in for the user32.dll calls that QueryPad, RestoreBackup, ThemeInfoViewer and the windows
 * built on BorderlessWindow make: Mono on Linux has no user32. Built with libX11 and libXtst into
 * libuser32.so beside the exe; Mono finds it for "user32.dll", and the exe's config maps
 * "User32.dll" to it. It works on the X display that DISPLAY names.
 * - SendMessage(WM_NCLBUTTONDOWN, HT_CAPTION) runs the move loop that Windows runs for a title-bar
 *   press: the window follows the pointer until the left button is up, and only then does the call
 *   return. Other messages, and ReleaseCapture, do nothing.
 * - keybd_event(VK_CAPITAL) presses or releases the display's Caps Lock key through XTest, and
 *   GetKeyState(VK_CAPITAL) reads its lock through Xkb. As on Windows, GetKeyState reports the
 *   keyboard as of the last input the thread processed: the first read after keybd_event still sees
 *   the state from before that call, and later reads see the new one. */
#include <stdint.h>
#include <unistd.h>
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define VK_CAPITAL 0x14
#define KEYEVENTF_KEYUP 2
#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 2

static Display *display;
static int caps_before = -1;  /* the state that the next GetKeyState still reports, or -1 */

static Display *get_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

static short caps_locked(Display *d)
{
    XkbStateRec state;
    if (XkbGetState(d, XkbUseCoreKbd, &state) != Success)
        return 0;
    return (state.locked_mods & LockMask) != 0;
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, uintptr_t extra)
{
    Display *d = get_display();
    if (!d || vk != VK_CAPITAL)
        return;
    if (caps_before < 0)
        caps_before = caps_locked(d);
    XTestFakeKeyEvent(d, XKeysymToKeycode(d, XK_Caps_Lock), !(flags & KEYEVENTF_KEYUP), CurrentTime);
    XFlush(d);
}

short GetKeyState(int key)
{
    Display *d = get_display();
    short state;
    if (!d || key != VK_CAPITAL)
        return 0;
    if (caps_before < 0)
        return caps_locked(d);
    state = caps_before;
    caps_before = -1;
    return state;
}

static int has_property(Display *d, Window w, Atom property)
{
    Atom type = None;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    XGetWindowProperty(d, w, property, 0, 0, False, AnyPropertyType, &type, &format, &count, &after, &data);
    if (data)
        XFree(data);
    return type != None;
}

/* Climbs from the control's window to the child of the root (*outer) and returns the window to
 * move: the one that a window manager manages (it has WM_STATE), or else that child of the root. */
static Window top_level(Display *d, Window w, Window *outer)
{
    Atom wm_state = XInternAtom(d, "WM_STATE", True);
    Window root, parent, *children, managed = None;
    unsigned int count;
    for (;;) {
        if (managed == None && wm_state != None && has_property(d, w, wm_state))
            managed = w;
        if (!XQueryTree(d, w, &root, &parent, &children, &count))
            return None;
        if (children)
            XFree(children);
        if (parent == root)
            break;
        w = parent;
    }
    *outer = w;
    return managed != None ? managed : w;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    Display *d = get_display();
    Window root, child, moved, outer;
    int x, y, start_x, start_y, pointer_x, pointer_y, last_x, last_y, win_x, win_y;
    unsigned int width, height, border, depth, buttons;
    if (!d || msg != WM_NCLBUTTONDOWN || wparam != HT_CAPTION)
        return 0;
    moved = top_level(d, (Window)(uintptr_t)hwnd, &outer);
    if (moved == None || !XGetGeometry(d, outer, &root, &x, &y, &width, &height, &border, &depth)
        || !XQueryPointer(d, root, &root, &child, &start_x, &start_y, &win_x, &win_y, &buttons))
        return 0;
    last_x = start_x;
    last_y = start_y;
    while (buttons & Button1Mask) {
        usleep(10000);
        if (!XQueryPointer(d, root, &root, &child, &pointer_x, &pointer_y, &win_x, &win_y, &buttons))
            break;
        if (pointer_x == last_x && pointer_y == last_y)
            continue;
        XMoveWindow(d, moved, x + pointer_x - start_x, y + pointer_y - start_y);
        XFlush(d);
        last_x = pointer_x;
        last_y = pointer_y;
    }
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}
