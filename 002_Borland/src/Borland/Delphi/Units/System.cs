using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;

namespace Borland.Delphi.Units {
  public sealed class System {
    public static Encoding AnsiEncoding;
    public static readonly ushort[][] MonthDays;
    [TResourceKeyString]
    public const string SInvalidFormatString = "Borland.Delphi.System:SInvalidFormatString";
    public static int RandSeed = 0;
    public static object InitializationObject;
    [ThreadStatic]
    public static object ThreadException;
    public static TVCLFreeNotify VCLFreeNotify;
    public static TVCLGetClassName VCLGetClassName;
    public static TVCLInitLocaleOverride VCLInitLocaleOverride;
    public static bool TraditionalClassNames = false;
    public static IProxySystemSupport ProxySystemSupport = null;

    internal static Hashtable ResourceManagers;
    internal static Thread LMainThread;
    internal static int LastRandSeed = -1;
    internal static Hashtable MetaTypeMap;
    internal static Hashtable MethodMaps;
    internal static _FinalizeHandler OnProcessExit;

    static System() {
      // Row 0 holds the month lengths for common years and row 1 for leap years; they differ only
      // in February, 28 against 29.
      MonthDays = new ushort[][] { new ushort[12] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 },
                                  new ushort[12] { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 } };
      Initialization();
    }

    #region Global constants, variables, and routines

    public static string GetResourceString(Type AType, string ID) {
      // The locale override runs once, before the first resource manager table is made; a security
      // failure there is dropped.
      if (ResourceManagers == null) {
        if (VCLInitLocaleOverride != null) {
          try {
            VCLInitLocaleOverride();
          }
          catch (SecurityException LSecEx) {
            ThreadException = LSecEx;
            ThreadException = null;
          }
        }
        ResourceManagers = new Hashtable();
      }

      ResourceManager LResourceManager;
      Assembly LAssembly = AType.Assembly;
      LResourceManager = ResourceManagers[LAssembly] as ResourceManager;
      if (LResourceManager == null) {
        LResourceManager = new ResourceManager("_ResourceStrings", LAssembly);
        // Writers replace the table with an updated clone instead of changing it in place, so
        // readers never see a table half-changed. If two threads race, one manager may be built
        // twice, but only one entry is kept.
        Hashtable ResourceManagersClone = ResourceManagers.Clone() as Hashtable;
        if (!ResourceManagersClone.Contains(LAssembly))
          ResourceManagersClone.Add(LAssembly, LResourceManager);
        ResourceManagers = ResourceManagersClone;
      }
      return LResourceManager.GetString(ID);
    }

    public static char UpCase(char Ch) {
      return char.ToUpper(Ch);
    }

    internal static long ValInt64Cvt([In] string s, ref int Code, [In] long MinValue, [In] long MaxValue, int MaxHexLen) {
      long Result = 0;

      // Positions are 1-based. Code returns the 1-based position of the first bad character, or 0
      // on success; null or empty input gives Code 1.
      int LIndex = 1;
      int LMax = s == null ? 0 : s.Length;
      if (LMax <= 0) {
        Code = LIndex;
        return Result;
      }

      while ((LIndex <= LMax) && (s[LIndex - 1] == ' '))
        LIndex++;

      char LChar;

      bool Neg = false;
      bool IsHex = false;
      int LDigStart;
      int LDigit;

      if (LIndex > LMax) {
        Code = LIndex;
      }
      else {
        Neg = false;
        if (s[LIndex - 1] == '-') {
          Neg = true;
          LIndex++;
        }
        else if (s[LIndex - 1] == '+')
          LIndex++;

        bool zeroflag = true;
        IsHex = false;

        if (LIndex > LMax) {
          Code = LIndex;
        }
        else {
          LChar = s[LIndex - 1];
          switch (LChar) {
            case '$':
              IsHex = true;
              LIndex++;
              break;
            case '0':
              // "0x" counts as a hex prefix only when a character follows the zero; a lone "0" is
              // parsed as decimal.
              IsHex = (LIndex < LMax) && ((s[LIndex + 1 - 1] == 'x') || (s[LIndex + 1 - 1] == 'X'));
              if (IsHex)
                LIndex = LIndex + 2;
              break;
            case 'X':
            case 'x':
              IsHex = true;
              LIndex++;
              break;
          }
          if (LIndex > LMax) {
            Code = LIndex;
          }
          else {
            if (IsHex) {
              LDigStart = LIndex;
              while (LIndex <= LMax) {
                LChar = s[LIndex - 1];
                if ((LChar >= '0') && (LChar <= '9'))
                  LDigit = LChar - '0';
                else if ((LChar >= 'A') && (LChar <= 'F'))
                  LDigit = LChar - 'A' + 10;
                else if ((LChar >= 'a') && (LChar <= 'f'))
                  LDigit = LChar - 'a' + 10;
                else
                  break;
                // Hex digits wrap around the range instead of failing, so "$FFFFFFFF" with Int32
                // bounds gives -1.
                Result = (Result << 4) + LDigit;
                if (Result > MaxValue) {
                  Result = MinValue - (MaxValue - Result) - 1;
                }
                if (Result < MinValue) {
                  Result = MaxValue - (MinValue - Result) + 1;
                }
                LIndex++;
                // At most MaxHexLen digits are read; for Val that is 8, which covers 32 bits.
                if ((LIndex - LDigStart) >= MaxHexLen) {
                  break;
                }
                zeroflag = false;
              }
            }
            else {
              while (LIndex <= LMax) {
                LChar = s[LIndex - 1];
                if ((LChar < '0') || (LChar > '9'))
                  break;
                LDigit = s[LIndex - 1] - '0';

                if (Neg) {
                  // Negative numbers build downward from zero, so the minimum value, such as
                  // -2147483648, parses without overflowing.
                  long LLong = Result * 10 - LDigit;
                  if (LLong > Result) {
                    break;
                  }
                  Result = LLong;
                }
                else {
                  long LLong = Result * 10 + LDigit;
                  if (LLong < Result) {
                    break;
                  }
                  Result = LLong;
                }

                // A decimal value out of range stops the scan, and the stop position is then
                // reported as Code.
                if (Result > MaxValue) {
                  Result = MinValue - (MaxValue - Result) - 1;
                  break;
                }
                if (Result < MinValue) {
                  Result = MaxValue - (MinValue - Result) + 1;
                  break;
                }
                LIndex++;
                zeroflag = false;
              }
              // If the result's sign does not match the parsed sign, the value wrapped, and the
              // index steps back to the digit that caused it.
              if ((Result != 0) && (Neg != (Result < 0)))
                LIndex--;
            }
            // A prefix with no digits after it, such as "$" followed by a non-hex character, is
            // reported as an error even at end of input.
            if (LIndex <= LMax | zeroflag)
              Code = LIndex;
            else
              Code = 0;
          }
        }
      }
      return Result;
    }

    public static int Val([In] string s, ref int code) {
      return (int)ValInt64Cvt(s, ref code, -2147483648, 2147483647, 8);
    }

    public static int ParamCount() {
      string[] al = Environment.GetCommandLineArgs();
      // Element 0 is the program itself, so with no arguments this gives 0.
      return (al == null ? 0 : al.Length) - 1;
    }

    public static string ParamStr(int Index) {
      // Index 0 is the entry assembly's path; a native host with no entry assembly falls back to
      // the main module's file.
      if (Index == 0) {
        Assembly executable = Assembly.GetEntryAssembly();
        if (executable != null)
          return executable.Location;
        else
          return global::System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
      }
      else {
        string[] al = Environment.GetCommandLineArgs();
        // An index past the last argument gives an empty string rather than throwing.
        if (Index > (al == null ? 0 : al.Length) - 1)
          return "";
        else
          return al[Index];
      }
    }

    internal static void InitMetaTypeMap() {
      if (MetaTypeMap == null)
        MetaTypeMap = new Hashtable();
    }

    internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass) {
      Hashtable MetaTypeMapClone = MetaTypeMap.Clone() as Hashtable;
      if (!MetaTypeMapClone.Contains(ATypeHandle))
        MetaTypeMapClone.Add(ATypeHandle, AClass);
      MetaTypeMap = MetaTypeMapClone;
    }

    public static Borland.Delphi.b ClassReferenceFromHandle(RuntimeTypeHandle ATypeHandle) {
      InitMetaTypeMap();
      Borland.Delphi.b Result = MetaTypeMap[ATypeHandle] as Borland.Delphi.b;
      if (Result == null) {
        Type AType = Type.GetTypeFromHandle(ATypeHandle), LClassType = AType;
        // A type outside the class-reference hierarchy is looked for through a nested "@Meta" type
        // named after it.
        if (!LClassType.IsSubclassOf(typeof(Borland.Delphi.b)))
          LClassType = LClassType.GetNestedType("@Meta" + LClassType.Name, BindingFlags.NonPublic | BindingFlags.Public);
        if (LClassType != null)
          Result = LClassType.GetField("@Instance").GetValue(null) as Borland.Delphi.b;
        else {
          LClassType = AType.BaseType;
          if (LClassType != null) {
            // With no metaclass, the base type's class reference is cloned and retargeted at this
            // type, recursing up the chain.
            Borland.Delphi.b LBaseCR = ClassReferenceFromHandle(LClassType.TypeHandle);
            LClassType = LBaseCR.GetType();
            if (LClassType.IsSubclassOf(typeof(Borland.Delphi.b))) {
              ConstructorInfo LConstructor = LClassType.GetConstructor(Type.EmptyTypes);
              if (LConstructor != null) {
                Result = LConstructor.Invoke(null) as Borland.Delphi.b;
                Result.SetInstanceType(ATypeHandle);
              }
            }
          }
          if (Result == null)
            Result = new Borland.Delphi.b(ATypeHandle);
        }
        AddtoMetaTypeMap(ATypeHandle, Result);
      }
      return Result;
    }

    public static Borland.Delphi.b GetType(object Obj) {
      if (Obj == null)
        return null;
      else if (Obj is Borland.Delphi.b)
        return Obj as Borland.Delphi.b;
      else
        return ClassReferenceFromHandle(Type.GetTypeHandle(Obj));
    }

    internal static int GetMessageID(object Obj) {
      // The message ID is taken to be the first public field and to hold an int.
      FieldInfo ID = Obj.GetType().GetFields()[0];
      return (int)ID.GetValue(Obj);
    }

    public static byte[] NewByteArray(int Size) {
      int LSize = Size;
      if (Size < 0) {
        LSize = 0;
      }
      return new byte[LSize];
    }

    public static bool CompareByteArrays([In] byte[] L, [In] byte[] R, int Size) {
      int LCount, LIndex;

      bool Result = false;
      // Two null arrays compare equal. With only one null, a positive Size makes indexing throw;
      // Size 0 or less still returns true.
      if ((L != null) || (R != null)) {
        LIndex = 0;
        LCount = Size - 1;
        if (LCount >= LIndex) {
          LCount++;
          do {
            if (L[LIndex] != R[LIndex])
              return Result;
            LIndex++;
          } while (LIndex != LCount);
        }
      }
      Result = true;
      return Result;
    }

    public static bool ByteArrayGetElement([In] byte[] Src, int Elem, int Size) {
      bool Result = false;
      // Size is in bytes and each byte holds 8 bits; bit 10 means byte 1, mask 4.
      if ((Src != null) && (Elem >= 0) && (Elem < (Size << 3)))
        Result = (Src[Elem / 8] & (1 << (Elem % 8))) != 0;
      return Result;
    }

    public static void ByteArraySetElement(ref byte[] Dest, int Elem, int Size){
      // A null destination is allocated as Size bytes of zeros before the bit is set.
      if (Dest == null)
        Dest = NewByteArray(Size);
      if ((Elem >= 0) && (Elem < Size << 3))
        Dest[Elem / 8] |= (byte)(1 << (Elem % 8));
    }

    public static int LStrLen([In] string Dest) {
      int Result = 0;
      if (Dest != null)
        Result = Dest == null ? 0 : Dest.Length;
      return Result;
    }

    public static int LStrComp([In] string L, [In] string R) {
      int Result, LIndex;
      char LL, LR;

      int LLen = LStrLen(L), LLen2 = LStrLen(R);
      LIndex = 1;
      while ((LIndex <= LLen) && (LIndex <= LLen2)) {
        LL = L[LIndex - 1];
        LR = R[LIndex - 1];
        if (LL != LR) {
          if (LL < LR)
            return -1;
          else
            return +1;
        }
        LIndex++;
      }
      if (LIndex <= LLen)
        Result = +1;
      else if (LIndex <= LLen2)
        Result = -1;
      else
        Result = 0;
      return Result;
    }

    public static string CopyString([In] string S, int Index1, int Count) {
      string Result = "";
      int LIndex, LLen;
      if (Count > 0) {
        LLen = LStrLen(S);
        if ((LLen > 0) && (Index1 <= LLen)) {
          // Index1 is 1-based; values of 0 or less start at the first character, and Count is
          // trimmed to what remains.
          if (Index1 <= 0)
            LIndex = 0;
          else
            LIndex = Index1 - 1;
          if (Count > (LLen - LIndex))
            Count = LLen - LIndex;
          if (Count > 0)
            Result = S.Substring(LIndex, Count);
        }
      }
      return Result;
    }

    public static string Chr(char Val) {
      return new string(Val, 1);
    }

    public static void Initialization() {
      InitializationObject = new Do();
      AnsiEncoding = Encoding.Default;

      // The thread that runs this initialization is recorded as the main thread.
      LMainThread = Thread.CurrentThread;

    }

    #endregion

  }
}
