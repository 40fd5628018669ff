/* Stand-in for the trackpad driver's DLL (a device: not rebuilt). Each call is logged
   (common.h); whether the driver answers its check is the setting TRACKPAD_STUB_DRIVER=1,
   off unless set. Every entry point comes as a 32- and a 64-bit pair. */
#include <stdlib.h>
#include <string.h>
#include "common.h"

static void configure(const char *name, int a, int b, int c, int d, int e, int f, int g, int h)
{
    stub_log("%s(%d, %d, %d, %d, %d, %d, %d, %d)", name, a, b, c, d, e, f, g, h);
}
void ConfigureDevice32(int a, int b, int c, int d, int e, int f, int g, int h) { configure("ConfigureDevice32", a, b, c, d, e, f, g, h); }
void ConfigureDevice64(int a, int b, int c, int d, int e, int f, int g, int h) { configure("ConfigureDevice64", a, b, c, d, e, f, g, h); }

static int check(const char *name)
{
    const char *setting = getenv("TRACKPAD_STUB_DRIVER");
    stub_log("%s()", name);
    return setting != NULL && strcmp(setting, "1") == 0;
}
int CheckDriver32(void) { return check("CheckDriver32"); }
int CheckDriver64(void) { return check("CheckDriver64"); }

void SendCommand32(int command) { stub_log("SendCommand32(%d)", command); }
void SendCommand64(int command) { stub_log("SendCommand64(%d)", command); }

void SetCursorMultiplier32(unsigned multiplier) { stub_log("SetCursorMultiplier32(%u)", multiplier); }
void SetCursorMultiplier64(unsigned multiplier) { stub_log("SetCursorMultiplier64(%u)", multiplier); }
