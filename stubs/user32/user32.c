/*
 * Stand-in for Windows' user32.dll on Linux, built as libuser32.so for Mono's
 * DllImport("user32.dll"). It exports SendMessageW only and keeps, for each window handle,
 * the command link note and the shield flag that the native button would keep:
 * BCM_SETNOTE, BCM_GETNOTELENGTH, BCM_GETNOTE and BCM_SETSHIELD. Any other message returns 0.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define BCM_SETNOTE       0x1609
#define BCM_GETNOTE       0x160A
#define BCM_GETNOTELENGTH 0x160B
#define BCM_SETSHIELD     0x160C

typedef uint16_t WCHAR; /* strings arrive as UTF-16 */

struct button {
    void *hwnd;
    WCHAR *note;
    uint32_t length;
    int shield;
    struct button *next;
};

static struct button *buttons;

static struct button *find(void *hwnd)
{
    struct button *b;
    for (b = buttons; b; b = b->next)
        if (b->hwnd == hwnd)
            return b;
    b = calloc(1, sizeof *b);
    b->hwnd = hwnd;
    b->next = buttons;
    buttons = b;
    return b;
}

intptr_t SendMessageW(void *hwnd, uint32_t msg, uintptr_t wParam, intptr_t lParam)
{
    struct button *b;
    const WCHAR *text = (const WCHAR *)lParam;
    uint32_t *size = (uint32_t *)wParam;

    switch (msg) {
    case BCM_SETNOTE:
        b = find(hwnd);
        for (b->length = 0; text && text[b->length]; b->length++)
            ;
        free(b->note);
        b->note = malloc((b->length + 1) * sizeof(WCHAR));
        if (b->length)
            memcpy(b->note, text, b->length * sizeof(WCHAR));
        b->note[b->length] = 0;
        return 1;
    case BCM_GETNOTELENGTH:
        return find(hwnd)->length;
    case BCM_GETNOTE:
        b = find(hwnd);
        if (*size <= b->length) {
            *size = b->length + 1;
            return 0;
        }
        if (b->length)
            memcpy((WCHAR *)lParam, b->note, b->length * sizeof(WCHAR));
        ((WCHAR *)lParam)[b->length] = 0;
        return 1;
    case BCM_SETSHIELD:
        find(hwnd)->shield = (int)lParam != 0; /* a BOOL: only the low 32 bits are set */
        return 1;
    }
    return 0;
}
