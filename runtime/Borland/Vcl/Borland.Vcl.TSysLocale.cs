/*
 * Packed sequential record of locale identifiers and two region flags; its static constructor runs
 * the SysUtils unit's.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct TSysLocale
  {
    public int DefaultLCID;
    public int PriLangID;
    public int SubLangID;
    public bool FarEast;
    public bool MiddleEast;

    static TSysLocale() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
}
}
