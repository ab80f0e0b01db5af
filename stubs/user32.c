/* Stand-in for Windows' user32.dll: a desktop with one explorer window, whose
   address bar (the Edit) shows $EXPLORER_ADDRESS; while that is unset, no window is in front. */
#include <stdint.h>
#include <stdlib.h>

static const struct { intptr_t parent; const char *cls, *name; } windows[] = {
    {0}, {0, "CabinetWClass", ""}, {1, "WorkerW", "Navigation Bar"},
    {2, "ReBarWindow32", ""}, {3, "Address Band Root", ""}, {4, "Edit", ""}};

static int same(const uint16_t *w, const char *s)
{
    while (*s && *w == (unsigned char)*s) w++, s++;
    return !*s && !*w;
}

intptr_t GetForegroundWindow(void) { return getenv("EXPLORER_ADDRESS") ? 1 : 0; }

intptr_t FindWindowExW(intptr_t parent, intptr_t after, const uint16_t *cls, const uint16_t *name)
{
    for (intptr_t h = after + 1; h < (intptr_t)(sizeof windows / sizeof *windows); h++)
        if (windows[h].parent == parent && same(cls, windows[h].cls) && (!name || same(name, windows[h].name)))
            return h;
    return 0;
}

int SendMessageW(intptr_t hwnd, int msg, int n, uint16_t *text)
{
    const char *address = getenv("EXPLORER_ADDRESS");
    int i = 0;
    if (hwnd != 5 || msg != 0x000D || !address) return 0;
    for (; i < n - 1 && address[i]; i++) text[i] = (unsigned char)address[i];
    text[i] = 0;
    return i;
}
