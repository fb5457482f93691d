/*
 * Maps .NET types to runtime metaclass objects, loads localized strings through per-assembly
 * resource managers, and sets up process-wide state. GetMetaClass resolves a type handle from the
 * MetaTypeMap cache, from a nested metaclass singleton, or by copying the base type's metaclass,
 * then caches the result. GetMetaClassOf routes objects through it. InitSystem records the default
 * encoding and the calling thread. The two helper classes' static constructors force the System
 * type initializer to run before their own initialization.
 */
using System;
using System.Reflection;
using System.Collections;
using Borland.Delphi;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.Threading;
using System.Text;


namespace Borland.Delphi.Units {
  // declarations
  
  public sealed partial class System {
    
    public static Encoding AnsiEncoding;
    
    public static object ReservedObject;
    
    /// <summary>
    /// Keyed by Assembly; each value is a ResourceManager over that assembly's "_ResourceStrings"
    /// resources.
    /// </summary>
    internal static Hashtable ResourceManagers;
    
    /// <summary>
    /// Holds whichever thread called InitSystem.
    /// </summary>
    internal static Thread LMainThread;
    
    /// <summary>
    /// Cache from RuntimeTypeHandle to ClassReference, filled by GetMetaClass.
    /// </summary>
    internal static Hashtable MetaTypeMap;
    
    internal static Hashtable MethodMaps;
    
    internal static _FinalizeHandler OnProcessExit;
    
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
        RM = new ResourceManager("_ResourceStrings", Ass);
        // A new manager goes into a clone that then replaces the field, so the table already
        // published is never modified in place; the Contains check keeps any entry already present
        // for the assembly.
        Tab = (Hashtable) ResourceManagers.Clone();
        if (!(Tab.Contains(Ass))) {
          Tab.Add(Ass, RM);
        }
        ResourceManagers = Tab;
      }
      // ResourceManager.GetString returns null when ID is not found, and that null is passed back
      // to the caller.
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
      // Args is an empty array at this point, so the helper type is created with no constructor
      // arguments. It must be a TClassHelperBase, whose FInstance is then set to the wrapped
      // object.
      Helper = TActivatorHelper.CreateInstance(HelperType, Args);
      (Helper as TClassHelperBase).FInstance = Instance;
      __result = Helper;
      return __result;
    }
    
    public static ClassReference GetMetaClass(RuntimeTypeHandle ATypeHandle){
      ClassReference __result = default;
      InitMetaTypeMap();
      Type T = default;
      ClassReference C = MetaTypeMap[ATypeHandle] as ClassReference;
      if (C==null) {
        T = Type.GetTypeFromHandle(ATypeHandle);
        Type MetaType = T;
        if (!(MetaType.IsSubclassOf(typeof(ClassReference)))) {
          // Types not derived from a keep their metaclass in a nested type named "Meta" plus the
          // type name, exposed through a static "Instance" field.
          MetaType = MetaType.GetNestedType(("Meta" + MetaType.Name), BindingFlags.Public | BindingFlags.NonPublic);
        }
        // A type that exposes an Instance field uses that static value as its metaclass.
        if (MetaType?.GetField("Instance")!=null) {
          C = MetaType.GetField("Instance").GetValue(null) as ClassReference;
        } else {
          // Example: for B deriving from A with no metaclass of its own, A's metaclass is resolved
          // recursively. A new object of the same metaclass class is built with its parameterless
          // constructor and rebound to B's handle.
          T = T.BaseType;
          ClassReference MetaBase = default;
          if (T!=null) {
            MetaBase = GetMetaClass(T.TypeHandle);
            MetaType = MetaBase.GetType();
            if (MetaType.IsSubclassOf(typeof(ClassReference))) {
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
              Constr = MetaType.GetConstructor(ConstrTypes);
              if (Constr!=null) {
                C = Constr.Invoke(null) as ClassReference;
                C.SetInstanceType(ATypeHandle);
              }
            }
          }
          // Used when there is no base type or no parameterless constructor.
          if (C==null) {
            C = new ClassReference(ATypeHandle);
          }
        }
        // Caching means later calls for this handle return the same object.
        AddtoMetaTypeMap(ATypeHandle, C);
      }
      __result = C;
      return __result;
    }
    
    public static ClassReference GetMetaClassOf(object Obj){
      ClassReference __result = default;
      // Null gives null, and a ClassReference is returned as itself rather than as the metaclass
      // of its own type.
      if (Obj==null) {
        __result = null;
      } else if (Obj is ClassReference) {
        __result = Obj as ClassReference;
      } else {
        __result = GetMetaClass(Obj.GetType().TypeHandle);
      }
      return __result;
    }
    
    public static int StringLength([In] String Dest){
      int __result = default;
      String L = Dest;
      // A null string counts as length 0.
      __result = L==null?0:L.Length;
      return __result;
    }
    
    public static void InitSystem(){
      InitObject = new ModuleInit();
      AnsiEncoding = Encoding.Default;
      LMainThread = Thread.CurrentThread;
    }
  }

}

namespace Quavorix.WindowsCE.Units {
  // declarations
  
  public sealed partial class ClassHelpers {
    
    static ClassHelpers(){
      // Runs the System type initializer first, so its state exists before InitClassHelpers.
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      InitClassHelpers();
    }
    
    public static string NETCFDoesNotSupportReadingStringProperty([In] string PropertyName){
      string __result = default;
      // Looks up the message text by resource identifier and inserts PropertyName with
      // String.Format.
      __result = String.Format(Borland.Delphi.Units.System.LoadResString(typeof(ClassHelpers), SNETCFDoesNotSupportReadingStringProperty), PropertyName);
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
      // Both dependencies are initialized, System first and ClassHelpers second, before
      // InitClassHelpersEx runs.
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(ClassHelpers).TypeHandle);
      InitClassHelpersEx();
    }
    
    public static void InitClassHelpersEx(){
    }
  }

}
