/* Stand-in for the four user32.dll entries that LightShow calls: there are no Windows windows
 * here, so each does nothing and returns 0. */
#include <stdio.h>

int ShowWindow(void *hwnd, int cmd_show)
{
    fprintf(stderr, "user32 ShowWindow %d\n", cmd_show);
    return 0;
}

int GetDesktopWindow(void)
{
    fprintf(stderr, "user32 GetDesktopWindow\n");
    return 0;
}

int SetForegroundWindow(long hwnd)
{
    fprintf(stderr, "user32 SetForegroundWindow %ld\n", hwnd);
    return 0;
}

void mouse_event(long flags, long dx, long dy, long buttons, long extra)
{
    fprintf(stderr, "user32 mouse_event 0x%lx\n", flags);
}
