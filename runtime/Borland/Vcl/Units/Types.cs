/*
 * Holds EmptyRect, an all-zero TRect that the static constructor builds before it forces the
 * System unit to initialise; Initialization is empty.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Vcl.Units {
  public sealed class Types {
    #region Routine and record declarations
    public static TRect EmptyRect;
    #endregion

    static Types() {
      TRect LRect;
      LRect.Left = 0;
      LRect.Right = 0;
      LRect.Top = 0;
      LRect.Bottom = 0;
      EmptyRect = LRect;
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      Initialization();
    }

    public static void Initialization() {
    }
  }
}
