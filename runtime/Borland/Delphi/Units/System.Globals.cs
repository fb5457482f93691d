/*
 * Core runtime helpers: per-assembly resource string lookup with cached ResourceManagers, a cache
 * that maps .NET type handles to Delphi class references, bit-set operations packed into byte
 * arrays, and Delphi-style string routines that treat null as empty and use 1-based indexes. Both
 * caches are filled lazily on first use. Initialization sets the shared AnsiEncoding and records
 * the main thread.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;

namespace Borland.Delphi.Units {
  public sealed partial class System {
    [TResourceKeyString]
    public const string SInvalidFormatString = "Borland.Delphi.System:SInvalidFormatString";
    public static object InitializationObject;
    [ThreadStatic]
    public static object ThreadException;
    public static TVCLFreeNotify VCLFreeNotify;
    public static TVCLGetClassName VCLGetClassName;
    public static TVCLInitLocaleOverride VCLInitLocaleOverride;

    #region Global constants, variables, and routines

    public static string GetResourceString(Type AType, string ID) {
      if (ResourceManagers == null) {
        // The locale override hook runs only once, just before the first manager table is created;
        // a SecurityException from it is discarded so the lookup still proceeds.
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
      // Managers are cached per assembly, and each one reads the "_ResourceStrings" resources of
      // the assembly that declares AType.
      LResourceManager = ResourceManagers[LAssembly] as ResourceManager;
      if (LResourceManager == null) {
        LResourceManager = new ResourceManager("_ResourceStrings", LAssembly);
        // The table is never changed in place: a clone gets the new entry and then replaces the
        // shared reference, so code still holding the old table sees it unchanged. The Contains
        // check keeps Add from throwing when the key is already present.
        Hashtable ResourceManagersClone = ResourceManagers.Clone() as Hashtable;
        if (!ResourceManagersClone.Contains(LAssembly))
          ResourceManagersClone.Add(LAssembly, LResourceManager);
        ResourceManagers = ResourceManagersClone;
      }
      return LResourceManager.GetString(ID);
    }

    public static int Val([In] string s, ref int code) {
      // The bounds limit the parsed value to the Int32 range before the cast; code receives the
      // conversion status from ValInt64Cvt.
      return (int)ValInt64Cvt(s, ref code, -2147483648, 2147483647, 8);
    }

    internal static void InitMetaTypeMap() {
      if (MetaTypeMap == null)
        MetaTypeMap = new Hashtable();
    }

    public static Borland.Delphi.ClassReference ClassReferenceFromHandle(RuntimeTypeHandle ATypeHandle) {
      InitMetaTypeMap();
      // Results are cached per type handle, so the reflection below runs once per type.
      Borland.Delphi.ClassReference Result = MetaTypeMap[ATypeHandle] as Borland.Delphi.ClassReference;
      if (Result == null) {
        Type AType = Type.GetTypeFromHandle(ATypeHandle), LClassType = AType;
        // A type that is not itself a class reference is looked up through a nested type named
        // "@Meta" plus its own name; that nested type's static "@Instance" field holds the
        // metaclass singleton.
        if (!LClassType.IsSubclassOf(typeof(Borland.Delphi.ClassReference)))
          LClassType = LClassType.GetNestedType("@Meta" + LClassType.Name, BindingFlags.NonPublic | BindingFlags.Public);
        if (LClassType != null)
          Result = LClassType.GetField("@Instance").GetValue(null) as Borland.Delphi.ClassReference;
        else {
          // When no such nested type exists, the base type's class reference is resolved
          // recursively, and a new instance of the same metaclass type is pointed at this type; if
          // that fails, a plain ClassReference wraps the handle.
          LClassType = AType.BaseType;
          if (LClassType != null) {
            Borland.Delphi.ClassReference LBaseCR = ClassReferenceFromHandle(LClassType.TypeHandle);
            LClassType = LBaseCR.GetType();
            if (LClassType.IsSubclassOf(typeof(Borland.Delphi.ClassReference))) {
              ConstructorInfo LConstructor = LClassType.GetConstructor(Type.EmptyTypes);
              if (LConstructor != null) {
                Result = LConstructor.Invoke(null) as Borland.Delphi.ClassReference;
                Result.SetInstanceType(ATypeHandle);
              }
            }
          }
          if (Result == null)
            Result = new Borland.Delphi.ClassReference(ATypeHandle);
        }
        AddtoMetaTypeMap(ATypeHandle, Result);
      }
      return Result;
    }

    public static Borland.Delphi.ClassReference GetType(object Obj) {
      // Null gives null, and a class reference is returned as is, so passing a metaclass does not
      // yield the metaclass of the metaclass.
      if (Obj == null)
        return null;
      else if (Obj is Borland.Delphi.ClassReference)
        return Obj as Borland.Delphi.ClassReference;
      else
        return ClassReferenceFromHandle(Type.GetTypeHandle(Obj));
    }

    public static bool CompareByteArrays([In] byte[] L, [In] byte[] R, int Size) {
      int LCount, LIndex;

      bool Result = false;
      // When both arrays are null the result is true; a Size of zero or less also returns true
      // without reading either array. For Size 3, LCount becomes 3 and bytes 0, 1 and 2 are
      // compared.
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
      // Bits are packed eight per byte, lowest bit first: Elem 10 reads bit 2 of byte 1. Any index
      // outside 0 to Size*8-1 reads as false.
      if ((Src != null) && (Elem >= 0) && (Elem < (Size << 3)))
        Result = (Src[Elem / 8] & (1 << (Elem % 8))) != 0;
      return Result;
    }

    public static void ByteArraySetElement(ref byte[] Dest, int Elem, int Size){
      // A null array is allocated with Size bytes; an out-of-range Elem leaves the array
      // unchanged.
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

      // Null counts as empty. Characters are compared by code value, and when one string is a
      // prefix of the other the shorter one sorts first, so "ab" against "abc" gives -1.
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
        // Index1 is 1-based, and values below 1 start at the first character; Count is clipped to
        // what remains. For "hello" with Index1 4 and Count 10, LIndex is 3, Count becomes 2 and
        // the result is "lo". A null or empty S, or an Index1 past the end, gives "".
        if ((LLen > 0) && (Index1 <= LLen)) {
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
      InitializationObject = new ModuleInit();
      // ANSI conversions use the system's default code page encoding.
      AnsiEncoding = Encoding.Default;

      LMainThread = Thread.CurrentThread;

    }

    #endregion

  }
}
