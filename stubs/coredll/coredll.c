/* Stand-in for the Windows CE coredll.dll, which this machine lacks. Mono finds libcoredll.so
   beside the assembly that holds the DllImport; the runtime's build makes it with gcc. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <limits.h>
#include <unistd.h>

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

/* The display of the device: ChangeDisplaySettingsEx. The angles the display can rotate to are
   a setting, COREDLL_DISPLAY_ROTATIONS (degrees, comma separated; default "90,180,270"; "none"
   for a display that does not rotate). The current orientation, in degrees, is kept in the file named
   by COREDLL_DISPLAY_ORIENTATION_FILE (default /tmp/coredll-display-orientation). */
#define CDS_TEST 2
#define DM_DISPLAYORIENTATION 0x00800000
#define DM_DISPLAYQUERYORIENTATION 0x01000000
#define DISP_CHANGE_SUCCESSFUL 0
#define DISP_CHANGE_BADMODE (-2)
#define DISP_CHANGE_BADPARAM (-5)

typedef struct {
    unsigned short dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    int dmFields;
    short dmOrientation, dmPaperSize, dmPaperLength, dmPaperWidth, dmScale, dmCopies,
          dmDefaultSource, dmPrintQuality, dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    unsigned short dmFormName[32];
    short dmLogPixels;
    int dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency,
        dmDisplayOrientation;
} DEVMODEW;

/* DMDO_90 = 1, DMDO_180 = 2, DMDO_270 = 4; 0 for any other angle. */
static int orientation_of(int degrees)
{
    return degrees == 90 ? 1 : degrees == 180 ? 2 : degrees == 270 ? 4 : 0;
}

/* The angle in degrees of DMDO_0, DMDO_90, DMDO_180 or DMDO_270; -1 for any other value. */
static int degrees_of(int orientation)
{
    return orientation == 0 ? 0 : orientation == 1 ? 90 : orientation == 2 ? 180 : orientation == 4 ? 270 : -1;
}

static int supported_rotations(void)
{
    const char *s = getenv("COREDLL_DISPLAY_ROTATIONS");
    int mask = 0;
    char *end;
    if (s == NULL) s = "90,180,270";
    while (*s) {
        long degrees = strtol(s, &end, 10);
        if (end == s) { s++; continue; }
        mask |= orientation_of((int)degrees);
        s = end;
    }
    return mask;
}

int ChangeDisplaySettingsEx(const unsigned short *lpszDeviceName, DEVMODEW *lpDevMode, void *hwnd,
                            int dwflags, void *lParam)
{
    const char *file = getenv("COREDLL_DISPLAY_ORIENTATION_FILE");
    int angle;
    FILE *f;
    (void)lpszDeviceName; (void)hwnd; (void)lParam;
    if (lpDevMode == NULL || lpDevMode->dmSize != (short)sizeof(DEVMODEW)) return DISP_CHANGE_BADPARAM;
    if ((dwflags & CDS_TEST) && (lpDevMode->dmFields & DM_DISPLAYQUERYORIENTATION)) {
        lpDevMode->dmDisplayOrientation = supported_rotations();
        return DISP_CHANGE_SUCCESSFUL;
    }
    if (!(lpDevMode->dmFields & DM_DISPLAYORIENTATION)) return DISP_CHANGE_BADPARAM;
    angle = lpDevMode->dmDisplayOrientation;
    if (degrees_of(angle) < 0 || (angle != 0 && !(angle & supported_rotations()))) return DISP_CHANGE_BADMODE;
    if (dwflags & CDS_TEST) return DISP_CHANGE_SUCCESSFUL;
    f = fopen(file ? file : "/tmp/coredll-display-orientation", "w");
    if (f == NULL) return DISP_CHANGE_BADPARAM;
    fprintf(f, "%d\n", degrees_of(angle));
    fclose(f);
    return DISP_CHANGE_SUCCESSFUL;
}
