/*
 * Sequential, packed layout of the Windows OSVERSIONINFO structure; CharSet Auto picks the ANSI or
 * Unicode form of the string for the platform.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [StructLayout(LayoutKind.Sequential,Pack=1, CharSet=CharSet.Auto)]
  public struct _OSVERSIONINFO
  {
    /// <summary>
    /// The Windows version call expects the caller to set this to the marshaled size of the
    /// structure before passing it.
    /// </summary>
    public uint dwOSVersionInfoSize;
        public uint dwMajorVersion;
        public uint dwMinorVersion;
        public uint dwBuildNumber;
        public uint dwPlatformId;
    /// <summary>
    /// Marshaled as an inline 128-character buffer; longer strings are cut to fit.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=128)]
    public string szCSDVersion;

    static _OSVERSIONINFO() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Vcl.Units.Windows).TypeHandle);
}
}
