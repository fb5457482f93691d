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
  public class ExceptionHelper : TObjectHelper {
    [TMethod(TMethodKind.mkConstructor)]
    public static Exception CreateMsg(b Self, [In] string Msg) {
      // Uses the exception type's own one-string constructor when it has one, so the created
      // object keeps the requested class.
      var LConstructor = ClassInfo(Self).GetConstructor(new[] { typeof(string) });
      if (LConstructor != null) {
        return LConstructor.Invoke(new object[] { Msg }) as Exception;
      }
      else {
        // With no such constructor the result is a plain Exception, not an instance of the
        // requested class.
        return new Exception(Msg);
      }
    }

    [TMethod(TMethodKind.mkProperty)]
    public static int GetHelpContext(System.Exception Self) {
      // The help context is kept as text in HelpLink; a missing or non-numeric link reads as 0.
      int result = Units.SysUtils.StrToIntDef(Self.HelpLink, 0);
      return result;
    }

    [TMethod(TMethodKind.mkProperty)]
    public static void SetHelpContext(System.Exception Self, int AHelpContext) {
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
    public static Exception CreateFmt(b Self,[In] string Msg, [In] params object[] Args) {
      return CreateMsg(Self, Units.SysUtils.Format(Msg, Args));
    }

    [TMethod(TMethodKind.mkConstructor)]
    public static Exception CreateHelp(b Self, [In] string Msg, int AHelpContext) {
      Exception LException = CreateMsg(Self, Msg);
      set_HelpContext(LException, AHelpContext);
      return LException;
    }

    [TMethod(TMethodKind.mkConstructor)]
    public static Exception CreateFmtHelp(b Self, [In] string Msg, [In] object[] Args, int AHelpContext) {
      // Unlike CreateFmt, the arguments arrive as an explicit array rather than params.
      Exception LException = CreateMsg(Self, Units.SysUtils.Format(Msg, Args));
      set_HelpContext(LException, AHelpContext);
      return LException;
    }

    [TMethod(TMethodKind.mkProperty)]
    public static int HResult(System.Exception Self) {
      // HResult is looked up by reflection as a non-public instance property; if it is not found,
      // -1 is returned.
      PropertyInfo LHResultProp = ClassInfo(Borland.Delphi.Units.System.GetType(Self)).GetProperty("HResult", BindingFlags.NonPublic | BindingFlags.Instance);
      if (LHResultProp == null) {
        return -1;
      }
      else {
        return System.Convert.ToInt32(LHResultProp.GetValue(Self, null));
      }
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
