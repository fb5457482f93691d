using System;
using System.Reflection;
using System.Collections;
using Borland.Delphi;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.Threading;
using System.Text;

namespace Borland.Delphi
{
	public interface IFreeNotify
	{
		void BeforeFree();
	}
}

namespace Borland.Delphi {
  public delegate void _FinalizeHandler();

}

namespace Borland.Delphi {
  public interface IProxySystemSupport {
    
    
    bool GetMethodAddress([TAliasType(typeof(a))] a AClass, [In] 
                          string AName, out MemberInfo ACode);
  }
}

namespace Borland.Delphi.Units {
  // declarations
  
  public sealed class System {
    
    public static Encoding AnsiEncoding;
    
    public static object InitObject;
    
    public static object ReservedObject;
    
    public static int RandSeed = 0;
    
    public static bool TraditionalClassNames = false;
    
    public static IProxySystemSupport ProxySystemSupport = null;
    
    internal static Hashtable ResourceManagers;
    
    internal static Thread LMainThread;
    
    internal static int LastRandSeed = -1;
    
    internal static Hashtable MetaTypeMap;
    
    internal static Hashtable MethodMaps;
    
    internal static _FinalizeHandler OnProcessExit;
    
    static System(){
      InitSystem();
    }
    
    public static String LoadResourceString(Type AType, [In] String ID){
      String __result = default;
      ResourceManager RM = default;
      Assembly Ass = default;
      Hashtable Tab = default;
      String s = default;
      if (ResourceManagers==null) {
        ResourceManagers = new Hashtable();
      }
      Ass = AType.Assembly;
      RM = ResourceManagers[Ass] as ResourceManager;
      if (RM==null) {
        // Strings come from the "_ResourceStrings" resource of the assembly that declares AType,
        // so each assembly is looked up separately.
        RM = new ResourceManager("_ResourceStrings", Ass);
        // Readers may hold the old table without a lock, so a copy gets the new entry and then
        // replaces the reference. Two threads racing here can each build a manager and one entry
        // is lost, which only costs a repeat lookup.
        Tab = (Hashtable) ResourceManagers.Clone();
        if (!(Tab.Contains(Ass))) {
          Tab.Add(Ass, RM);
        }
        ResourceManagers = Tab;
      }
      // Returns null when ID has no entry; the result is passed on unchanged.
      s = RM.GetString(ID);
      __result = s;
      return __result;
    }
    
    public static object CreateClassHelper(object Instance, Type HelperType){
      object __result = default;
      object[] Args = default;
      object[] SourceArgs = Args;
      object[] NewArgs = new object[0];
      if (SourceArgs!=null) {
        int Count = default(int);
        if ((Count=SourceArgs.Length)>0) {
          Count = 0;
        }
        if (Count>0) {
          TArrayHelper.Copy(SourceArgs, NewArgs, Count);
        }
      }
      Args = NewArgs;
      object Helper = null;
      Helper = TActivatorHelper.CreateInstance(HelperType, Args);
      (Helper as TClassHelperBase).FInstance = Instance;
      __result = Helper;
      return __result;
    }
    
    internal static void InitMetaTypeMap(){
      if (MetaTypeMap==null) {
        MetaTypeMap = new Hashtable();
      }
    }
    
    internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass){
      // Same copy-then-swap as the resource table, so lookups never see a half-updated map. A
      // handle already present keeps its first entry.
      Hashtable Tab = (Hashtable) MetaTypeMap.Clone();
      if (!(Tab.Contains(ATypeHandle))) {
        Tab.Add(ATypeHandle, AClass);
      }
      MetaTypeMap = Tab;
    }
    
    public static a GetMetaClass(RuntimeTypeHandle ATypeHandle){
      a __result = default;
      InitMetaTypeMap();
      Type T = default;
      // A cache miss works out the metaclass once and stores it at the end, so later calls for the
      // same handle return the same object.
      a C = MetaTypeMap[ATypeHandle] as a;
      if (C==null) {
        T = Type.GetTypeFromHandle(ATypeHandle);
        Type MetaType = T;
        if (!(MetaType.IsSubclassOf(typeof(a)))) {
          // Types not derived from a keep their metaclass in a nested type named "@Meta" plus the
          // type name, exposed through a static "@Instance" field.
          MetaType = MetaType.GetNestedType(("@Meta" + MetaType.Name), BindingFlags.Public | BindingFlags.NonPublic);
        }
        if (MetaType!=null) {
          C = MetaType.GetField("@Instance").GetValue(null) as a;
        } else {
          // With no nested metaclass, the base type's metaclass is reused. This recursion ends at
          // a type with no base type.
          T = T.BaseType;
          a MetaBase = default;
          if (T!=null) {
            MetaBase = GetMetaClass(T.TypeHandle);
            MetaType = MetaBase.GetType();
            if (MetaType.IsSubclassOf(typeof(a))) {
              ConstructorInfo Constr = default;
              Type[] ConstrTypes = default;
              Type[] SourceTypes = ConstrTypes;
              Type[] NewTypes = new Type[0];
              if (SourceTypes!=null) {
                int Count = default(int);
                if ((Count=SourceTypes.Length)>0) {
                  Count = 0;
                }
                if (Count>0) {
                  TArrayHelper.Copy(SourceTypes, NewTypes, Count);
                }
              }
              ConstrTypes = NewTypes;
              // Looks for a public parameterless constructor on the base metaclass type, so the
              // new instance can be bound to this handle.
              Constr = MetaType.GetConstructor(ConstrTypes);
              if (Constr!=null) {
                C = Constr.Invoke(null) as a;
                C.SetInstanceType(ATypeHandle);
              }
            }
          }
          // A type with no base metaclass, or whose base metaclass has no parameterless
          // constructor, falls back to a plain a bound to the handle.
          if (C==null) {
            C = new a(ATypeHandle);
          }
        }
        AddtoMetaTypeMap(ATypeHandle, C);
      }
      __result = C;
      return __result;
    }
    
    public static a GetMetaClassOf(object Obj){
      a __result = default;
      if (Obj==null) {
        __result = null;
      } else if (Obj is a) {
        __result = Obj as a;
      } else {
        __result = GetMetaClass(Obj.GetType().TypeHandle);
      }
      return __result;
    }
    
    internal static int GetMessageID(object Obj){
      int __result = default;
      FieldInfo entry = default;
      FieldInfo[] Fields = TRuntimeHelpersHelper.GetObjectType(Obj).GetFields();
      // Takes the first public field as the message ID and casts it to int. This throws when there
      // is no public field or the first one is not an int.
      entry = Fields[0];
      int MsgID = (int)(entry.GetValue(Obj));
      __result = MsgID;
      return __result;
    }
    
    public static int StringLength([In] String Dest){
      int __result = default;
      String L = Dest;
      // A null string counts as length 0, so CompareStrings treats null and "" as equal.
      __result = L==null?0:L.Length;
      return __result;
    }
    
    /// <summary>
    /// Ordinal comparison by char code that returns -1, 0 or 1. When one string is a prefix of the
    /// other, the shorter one sorts first, for example "ab" before "abc".
    /// </summary>
    public static int CompareStrings([In] String L, [In] String R){
      int LenL = StringLength(L);
      int I = 0;
      int LenR = StringLength(R);
      I = 1;
      for (; I<=LenL && I<=LenR; ++I) {
        char LChar = L[I-1];
        char RChar = R[I-1];
        if (LChar!=RChar) {
          if (LChar<RChar) {
            return -1;
          }
          return 1;
        }
      }
      if (I<=LenL) {
        return 1;
      } else if (I<=LenR) {
        return -1;
      }
      return 0;
    }
    
    public static void InitSystem(){
      InitObject = new c();
      // Encoding.Default follows the device's current ANSI code page.
      AnsiEncoding = Encoding.Default;
      // This records whichever thread first triggers the static constructor as the main thread.
      LMainThread = Thread.CurrentThread;
    }
  }

}

namespace Quavorix.WindowsCE.Units {
  // declarations
  
  public sealed class ClassHelpers {
    
    [TResourceKeyString]
    public const string SNETCFDoesNotSupportReadingStringProperty = "Quavorix.WindowsCE.ClassHelpers:SNETCFDoesNotSupportReadingStringProperty";
    
    static ClassHelpers(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      InitClassHelpers();
    }
    
    public static string NETCFDoesNotSupportReadingStringProperty([In] string PropertyName){
      string __result = default;
      __result = String.Format(Borland.Delphi.Units.System.LoadResourceString(typeof(ClassHelpers), SNETCFDoesNotSupportReadingStringProperty), PropertyName);
      return __result;
    }
    
    public static void InitClassHelpers(){
    }
  }

}

namespace Quavorix.WindowsCE.Units {
  // declarations
  
  public sealed class ClassHelpersEx {
    
    static ClassHelpersEx(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(ClassHelpers).TypeHandle);
      InitClassHelpersEx();
    }
    
    public static void InitClassHelpersEx(){
    }
  }

}

namespace dormerix.Units {
  // declarations
  
  public sealed class bnprice {
    
    static bnprice(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      InitBNPrice();
    }
    
    public static void InitBNPrice(){
    }
  }

}

namespace xmethods.Units {
  // declarations
  
  public sealed class CurrencyExchangeService {
    
    static CurrencyExchangeService(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      InitCurrencyExchangeService();
    }
    
    public static void InitCurrencyExchangeService(){
    }
  }

}

namespace MainForm.Units {
  // declarations
  
  public sealed class MainForm {
    
    static MainForm(){
      // Forces the dependent units to initialise before this one, in this order. Each static
      // constructor runs at most once, so repeating these calls elsewhere is harmless.
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Quavorix.WindowsCE.Units.ClassHelpersEx).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(dormerix.Units.bnprice).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(xmethods.Units.CurrencyExchangeService).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Quavorix.WindowsCE.Units.ClassHelpers).TypeHandle);
      InitMainForm();
    }
    
    public static void InitMainForm(){
    }
  }

}

namespace CF06_Video.Units {
  // declarations
  
  public sealed class CF06_Video {
    
    static CF06_Video(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      // The main form unit and the units it depends on are initialised before RunApplication
      // creates the window.
      TRuntimeHelpersHelper.RunClassConstructor(typeof(MainForm.Units.MainForm).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(dormerix.Units.bnprice).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(xmethods.Units.CurrencyExchangeService).TypeHandle);
    }
    
    public static void RunApplication(){
      // Blocks until the main window closes.
      System.Windows.Forms.Application.Run(new MainForm.frmMain());
    }
  }

}
