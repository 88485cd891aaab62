/* Stand-in for the user32.dll calls that QueryPad, RestoreBackup and ThemeInfoViewer make: Mono on
 * Linux has no user32. Built into libuser32.so beside the exe; Mono finds it for "user32.dll", and
 * the exe's config maps "User32.dll" to it.
 * - ReleaseCapture and SendMessage let the title-bar drag code run; moving the window is the
 *   window manager's part and is not rebuilt.
 * - keybd_event and GetKeyState keep the Caps Lock toggle as Windows does: GetKeyState reports the
 *   keyboard as of the last input the thread processed, so the call right after keybd_event still
 *   sees the old toggle state, and later calls see the new one. */
#include <stdint.h>

#define VK_CAPITAL 0x14
#define KEYEVENTF_KEYUP 2

static short caps_seen;    /* toggle state as of the input already processed */
static short caps_queued;  /* toggle state once the queued input is processed */

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, uintptr_t extra)
{
    if (vk == VK_CAPITAL && !(flags & KEYEVENTF_KEYUP))
        caps_queued = !caps_queued;
}

short GetKeyState(int key)
{
    short state;
    if (key != VK_CAPITAL)
        return 0;
    state = caps_seen;
    caps_seen = caps_queued;
    return state;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}
