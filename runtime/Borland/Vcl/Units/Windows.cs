/*
 * Declares kernel32 and user32 imports for code page, locale, OS version and system metric
 * queries. Its static constructor forces the System unit and then the Types unit to initialise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Vcl.Units {
  internal sealed class Windows {
    /// <summary>
    /// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error, and
    /// SuppressUnmanagedCodeSecurity skips the unmanaged code permission stack walk on each call.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetACP", SetLastError = true, CharSet=CharSet.Ansi),
     SuppressUnmanagedCodeSecurity]
    internal static extern uint GetACP();

    [DllImport("kernel32.dll", EntryPoint = "GetCPInfo", SetLastError = true, CharSet=CharSet.Ansi),
     SuppressUnmanagedCodeSecurity]
    internal static extern LongBool GetCPInfo(uint CodePage, out _cpinfo lpCPInfo);

    /// <summary>
    /// CharSet.Auto binds to the Unicode or ANSI export depending on the platform; lpLCData must
    /// have room for cchData characters.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetLocaleInfo", SetLastError = true, CharSet=CharSet.Auto), SuppressUnmanagedCodeSecurity]
    internal static extern int GetLocaleInfo(uint Locale, uint LCType, StringBuilder lpLCData, int cchData);

    [DllImport("kernel32.dll", EntryPoint = "GetVersionEx", SetLastError = true, CharSet=CharSet.Auto), SuppressUnmanagedCodeSecurity]
    internal static extern LongBool GetVersionEx(ref _OSVERSIONINFO lpVersionInformation);

    [DllImport("user32.dll", EntryPoint = "GetSystemMetrics", SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern int GetSystemMetrics(int nIndex);

    static Windows() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
      Initialization();
    }

    internal static void Initialization() {
    }
  }
}
