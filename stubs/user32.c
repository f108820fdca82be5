/* Stand-in for user32.dll's GetAsyncKeyState, which Mono looks for as libuser32.so.
   Windows gives the state of the keyboard; here it is the X server's keyboard, so that a key
   pressed under Xvfb (xdotool keydown ...) reaches the program's hotkey poll.
   Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 */
#include <X11/Xlib.h>
#include <X11/keysym.h>

static Display *display;

/* The X keysym of a Windows virtual-key code, or NoSymbol. */
static KeySym keysym_of(int vk)
{
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9') return XK_0 + (vk - '0');
    if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
    if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
    switch (vk) {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: case 0xA0: return XK_Shift_L;
    case 0xA1: return XK_Shift_R;
    case 0x11: case 0xA2: return XK_Control_L;
    case 0xA3: return XK_Control_R;
    case 0x12: case 0xA4: return XK_Alt_L;
    case 0xA5: return XK_Alt_R;
    case 0x13: return XK_Pause;
    case 0x1B: return XK_Escape;
    case 0x20: return XK_space;
    case 0x21: return XK_Page_Up;
    case 0x22: return XK_Page_Down;
    case 0x23: return XK_End;
    case 0x24: return XK_Home;
    case 0x25: return XK_Left;
    case 0x26: return XK_Up;
    case 0x27: return XK_Right;
    case 0x28: return XK_Down;
    case 0x2D: return XK_Insert;
    case 0x2E: return XK_Delete;
    case 0x6A: return XK_KP_Multiply;
    case 0x6B: return XK_KP_Add;
    case 0x6D: return XK_KP_Subtract;
    case 0x6E: return XK_KP_Decimal;
    case 0x6F: return XK_KP_Divide;
    }
    return NoSymbol;
}

/* The Windows contract: the high bit (a negative short) while the key is down. The generic
   Shift, Control and Alt codes count either key of the pair. */
short GetAsyncKeyState(int vk)
{
    char keys[32];
    KeySym syms[2] = { keysym_of(vk), NoSymbol };
    int i;

    if (!display && !(display = XOpenDisplay(NULL)))
        return 0;
    if (vk == 0x10) syms[1] = XK_Shift_R;
    if (vk == 0x11) syms[1] = XK_Control_R;
    if (vk == 0x12) syms[1] = XK_Alt_R;

    XQueryKeymap(display, keys);
    for (i = 0; i < 2; i++) {
        KeyCode code = syms[i] == NoSymbol ? 0 : XKeysymToKeycode(display, syms[i]);
        if (code && (keys[code / 8] & (1 << (code % 8))))
            return (short) 0x8000;
    }
    return 0;
}
