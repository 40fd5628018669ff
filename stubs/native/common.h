/* Stand-in for the Windows API and driver DLLs that Mono cannot load (see README).
   Every exported function appends one line with its name and arguments to the file
   named by TRACKPAD_STUB_LOG, so a run or a test can see what the program asked for. */
#ifndef STUB_COMMON_H
#define STUB_COMMON_H
void stub_log(const char *format, ...);
#endif
