/*
 * Class helper that gives System.Exception a HelpContext number, kept as text in its HelpLink. The
 * static members take the exception as Self, and get_HelpContext and set_HelpContext are the
 * property accessors. CreateFmtHelp builds a formatted exception and sets its context. The Cdecl
 * instance methods apply the same calls to the wrapped FInstance.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace Borland.Vcl {
  [TClassHelper(typeof(System.Exception))]
  [ComVisible(false), CLSCompliant(false)]
  [TUnitName("Borland.Vcl.SysUtils")]
  public partial class ExceptionHelper : TObjectHelper {

    [TMethod(TMethodKind.mkProperty)]
    public static void SetHelpContext(System.Exception Self, int AHelpContext) {
      // Writes the number in decimal and overwrites any existing link: 42 becomes "42".
      Self.HelpLink = System.Convert.ToString(AHelpContext);
    }

    [SpecialName]
    public static int get_HelpContext(System.Exception Self) {
      return GetHelpContext(Self);
    }

    [SpecialName]
    public static void set_HelpContext(System.Exception Self, int AHelpContext) {
      SetHelpContext(Self, AHelpContext);
    }

    [TMethod(TMethodKind.mkConstructor)]
    public static Exception CreateFmtHelp(ClassReference Self, [In] string Msg, [In] object[] Args, int AHelpContext) {
      // Unlike CreateFmt, the arguments arrive as an explicit array rather than params.
      Exception LException = CreateMsg(Self, Units.SysUtils.Format(Msg, Args));
      // Set after CreateMsg so the returned exception already carries the context.
      set_HelpContext(LException, AHelpContext);
      return LException;
    }

    [TMethod(TMethodKind.mkProperty, CallingConvention.Cdecl)]
    public int HResultCdecl() {
      // The Cdecl wrappers act on the wrapped instance; when it is not an Exception, the cast
      // gives null.
      return HResult(FInstance as Exception);
    }

    [TMethod(TMethodKind.mkProperty, CallingConvention.Cdecl)]
    public void SetHelpContextCdecl(int AHelpContext) {
      SetHelpContext(FInstance as Exception, AHelpContext);
    }

    [TMethod(TMethodKind.mkProperty, CallingConvention.Cdecl)]
    public int GetHelpContextCdecl() {
      return GetHelpContext(FInstance as Exception);
    }
  }
}
