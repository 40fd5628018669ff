/* Stand-in: the call log shared by all stand-in functions (see common.h). */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include "common.h"

void stub_log(const char *format, ...)
{
    const char *path = getenv("TRACKPAD_STUB_LOG");
    if (path == NULL || *path == '\0')
        return;
    FILE *log = fopen(path, "a");
    if (log == NULL)
        return;
    va_list args;
    va_start(args, format);
    vfprintf(log, format, args);
    va_end(args);
    fputc('\n', log);
    fclose(log);
}
