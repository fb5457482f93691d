/*
 * Forces the System unit's class constructor to run, then calls an Initialization that does
 * nothing.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace Borland.Vcl.Units {
  public sealed class SysConst {
    static SysConst() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      Initialization();
    }
    public static void Initialization() {
    }
  }
}
