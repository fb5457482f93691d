/* Stand-in for the Windows CE coredll.dll, which this machine lacks. Mono finds libcoredll.so
   beside the assembly that holds the DllImport; the runtime's build makes it with gcc. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <limits.h>

/* The running program's file: the first command-line word that names a .exe (the assembly that
   Mono runs), else the process image. Written as UTF-16LE, as the device writes it; the result is
   the count of buffer units written, without the terminator, and 0 when it does not fit. */
int GetModuleFileName(void *hModule, unsigned char *lpFilename, int nSize)
{
    char cmd[8192], path[PATH_MAX], full[PATH_MAX];
    size_t n, i, len;
    FILE *f;
    (void)hModule;
    path[0] = 0;
    f = fopen("/proc/self/cmdline", "rb");
    if (f) {
        n = fread(cmd, 1, sizeof cmd - 1, f);
        fclose(f);
        cmd[n] = 0;
        for (i = 0; i < n; i += strlen(cmd + i) + 1) {
            len = strlen(cmd + i);
            if (len > 4 && strcasecmp(cmd + i + len - 4, ".exe") == 0) {
                snprintf(path, sizeof path, "%s", cmd + i);
                break;
            }
        }
    }
    if (!path[0] || !realpath(path, full)) {
        n = readlink("/proc/self/exe", full, sizeof full - 1);
        if ((long)n <= 0) return 0;
        full[n] = 0;
    }
    len = strlen(full);
    if ((int)(len * 2) > nSize) return 0;
    for (i = 0; i < len; i++) {
        lpFilename[2 * i] = (unsigned char)full[i];
        lpFilename[2 * i + 1] = 0;
    }
    return (int)(len * 2);
}
