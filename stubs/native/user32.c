/* Stand-in for the four user32.dll entries that LightShow calls: there are no Windows windows
 * here, so each does nothing and returns 0. */
#include <stdint.h>
#include <stdio.h>

int ShowWindow(void *hwnd, int cmd_show)
{
    fprintf(stderr, "user32 ShowWindow %d\n", cmd_show);
    return 0;
}

void *GetDesktopWindow(void)
{
    fprintf(stderr, "user32 GetDesktopWindow\n");
    return 0;
}

int SetForegroundWindow(void *hwnd)
{
    fprintf(stderr, "user32 SetForegroundWindow %p\n", hwnd);
    return 0;
}

void mouse_event(uint32_t flags, uint32_t dx, uint32_t dy, uint32_t buttons, uintptr_t extra)
{
    fprintf(stderr, "user32 mouse_event 0x%x\n", flags);
}
