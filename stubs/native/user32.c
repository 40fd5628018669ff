/* Stand-in for the user32.dll and kernel32.dll functions that the settings programs call
   (Mono cannot load them). Each call is logged (common.h). The keyboard hook keeps its
   callback, so that a run or a test can deliver a key event to it with stub_deliver_key. */
#include <stdint.h>
#include "common.h"

typedef intptr_t (*hook_procedure)(int code, intptr_t wparam, intptr_t lparam);

static hook_procedure keyboard_hook;

/* SPI_SETMOUSE (4) takes three values in an array; the others take their values directly. */
int SystemParametersInfo(unsigned action, unsigned ui_param, uintptr_t pv_param, unsigned win_ini)
{
    if (action == 4 && pv_param != 0) {
        const unsigned *values = (const unsigned *)pv_param;
        stub_log("SystemParametersInfo(%u, %u, [%u %u %u], %u)", action, ui_param, values[0], values[1], values[2], win_ini);
    } else {
        stub_log("SystemParametersInfo(%u, %u, %u, %u)", action, ui_param, (unsigned)pv_param, win_ini);
    }
    return 1;
}

int SetDoubleClickTime(unsigned milliseconds)
{
    stub_log("SetDoubleClickTime(%u)", milliseconds);
    return 1;
}

intptr_t SetWindowsHookEx(int id, hook_procedure procedure, intptr_t module, unsigned thread)
{
    stub_log("SetWindowsHookEx(%d)", id);
    keyboard_hook = procedure;
    return 0x4b4b;
}

int UnhookWindowsHookEx(intptr_t hook)
{
    stub_log("UnhookWindowsHookEx()");
    keyboard_hook = 0;
    return 1;
}

intptr_t CallNextHookEx(intptr_t hook, int code, intptr_t wparam, intptr_t lparam)
{
    stub_log("CallNextHookEx(%d, %ld)", code, (long)wparam);
    return 0;
}

intptr_t GetModuleHandle(const char *name)
{
    stub_log("GetModuleHandle(%s)", name ? name : "");
    return 0x1000;
}

/* For runs and tests: hands the installed hook a key message (WM_KEYDOWN is 0x100) with a
   KBDLLHOOKSTRUCT whose first field is the virtual key code. Returns what the hook returns,
   or -1 when no hook is installed. */
intptr_t stub_deliver_key(int message, unsigned virtual_key)
{
    unsigned key_info[6] = { virtual_key, 0, 0, 0, 0, 0 };
    if (keyboard_hook == 0)
        return -1;
    return keyboard_hook(0, message, (intptr_t)key_info);
}
