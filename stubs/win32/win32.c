/* Stand-in for the desktop Windows kernel32.dll and user32.dll calls of the runtime's
   Borland.Vcl.Units.Windows (GetACP, GetCPInfo, GetLocaleInfo, GetVersionEx, GetSystemMetrics),
   which this machine lacks. The runtime's .dll.config maps both DLL names to this library.
   It answers for a single-byte Western code page (1252) and this machine's kernel version. */
#include <stdio.h>
#include <string.h>
#include <sys/utsname.h>

#define ANSI_CODE_PAGE 1252
#define LOCALE_IDEFAULTANSICODEPAGE 0x1004

#pragma pack(push, 1)
typedef struct {
    unsigned int MaxCharSize;
    unsigned char DefaultChar[2];
    unsigned char LeadByte[12];
} CPINFO;

typedef struct {
    unsigned int dwOSVersionInfoSize;
    unsigned int dwMajorVersion;
    unsigned int dwMinorVersion;
    unsigned int dwBuildNumber;
    unsigned int dwPlatformId;
    char szCSDVersion[128];
} OSVERSIONINFOA;
#pragma pack(pop)

unsigned int GetACP(void) { return ANSI_CODE_PAGE; }

/* A single-byte code page has no lead bytes; '?' stands for unmapped characters. */
int GetCPInfo(unsigned int CodePage, CPINFO *Info)
{
    (void)CodePage;
    memset(Info, 0, sizeof(*Info));
    Info->MaxCharSize = 1;
    Info->DefaultChar[0] = '?';
    return 1;
}

/* Only the default ANSI code page is known; any other query answers nothing (0). */
int GetLocaleInfo(unsigned int Locale, unsigned int LCType, char *Data, int DataLen)
{
    char text[16];
    int len;
    (void)Locale;
    if (LCType != LOCALE_IDEFAULTANSICODEPAGE) return 0;
    len = snprintf(text, sizeof text, "%d", ANSI_CODE_PAGE) + 1;
    if (Data == NULL || DataLen == 0) return len;
    if (DataLen < len) return 0;
    memcpy(Data, text, len);
    return len;
}

/* Platform 2 (NT family), with the major, minor and patch numbers of the running kernel. */
int GetVersionEx(OSVERSIONINFOA *Info)
{
    struct utsname u;
    unsigned int major = 0, minor = 0, build = 0;
    if (uname(&u) == 0) sscanf(u.release, "%u.%u.%u", &major, &minor, &build);
    Info->dwMajorVersion = major;
    Info->dwMinorVersion = minor;
    Info->dwBuildNumber = build;
    Info->dwPlatformId = 2;
    snprintf(Info->szCSDVersion, sizeof Info->szCSDVersion, "%s", u.sysname);
    return 1;
}

/* No system metric is enabled here (SM_MIDEASTENABLED, SM_DBCSENABLED and the rest answer 0). */
int GetSystemMetrics(int Index) { (void)Index; return 0; }
