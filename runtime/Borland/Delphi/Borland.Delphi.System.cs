/*
 * Supplies the runtime scaffolding shared by these types: each class is paired with a nested
 * factory that derives from ClassReference, records the class's type handle, exposes a static
 * Instance and builds objects through virtual Create methods. Static constructors chain, so
 * touching a factory runs its outer class's static constructor, which in turn runs
 * Borland.Delphi.Units.System's. Class-level queries such as ClassName or InheritsFrom take a
 * factory as Self and forward to TObjectHelper. TObjectHelper.Dispatch sends a message object to a
 * method marked with MessageMethodAttribute, looking it up in per-type MethodMap tables cached in
 * the shared MethodMaps hashtable, and falls back to a DefaultHandler method.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
[TUnitName("Borland.Delphi.System")]
public partial class TAliasTypeAttribute : Attribute
{
  /// <summary>
  /// Makes the static constructor of Borland.Delphi.Units.System run before this attribute type is
  /// first used, as the other types here do.
  /// </summary>
  static TAliasTypeAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
/// <summary>
/// The factory stands in for the attribute class wherever a ClassReference is expected.
/// </summary>
[CLSCompliant(false),ComVisible(false)]
public class AliasTypeAttributeFactory : ClassReference
{
  /// <summary>
  /// Stores the handle of the outer attribute class in the inherited FInstanceTypeHandle, which is
  /// how this factory identifies the class it represents.
  /// </summary>
  public AliasTypeAttributeFactory() { FInstanceTypeHandle = typeof(TAliasTypeAttribute).TypeHandle; }
  public static AliasTypeAttributeFactory Instance = new AliasTypeAttributeFactory();
  /// <summary>
  /// Running the outer class's static constructor here means that first use of the factory also
  /// triggers the chain up to Borland.Delphi.Units.System.
  /// </summary>
  static AliasTypeAttributeFactory() { RuntimeHelpers.RunClassConstructor(typeof(TAliasTypeAttribute).TypeHandle); }
  public virtual Object Create(Type AAliasType) { return new TAliasTypeAttribute(AAliasType); }

}  //class AliasTypeAttributeFactory
}

public partial class TClass : TAliasTypeBase
{
}

[TUnitName("Borland.Delphi.System")]
public partial class TAliasTypeBase
{
/// <summary>
/// Class-level queries take the factory as Self in place of a class reference and forward to the
/// matching TObjectHelper method.
/// </summary>
[TMethod(4)]
public static String ClassName(AliasTypeBaseFactory Self) { return TObjectHelper.ClassName(Self); }
[TMethod(4)]
public static Boolean ClassNameIs(AliasTypeBaseFactory Self, [In] String Name) { return TObjectHelper.ClassNameIs(Self, Name); }
[TMethod(4)]
public static ClassReference ClassParent(AliasTypeBaseFactory Self) { return TObjectHelper.ClassParent(Self); }
[TMethod(4)]
public static Type ClassInfo(AliasTypeBaseFactory Self) { return TObjectHelper.ClassInfo(Self); }
[TMethod(4)]
public static Boolean InheritsFrom(AliasTypeBaseFactory Self, ClassReference AClass) { return TObjectHelper.InheritsFrom(Self, AClass); }
[TMethod(4)]
public static MemberInfo MethodAddress(AliasTypeBaseFactory Self, [In] String AName) { return TObjectHelper.MethodAddress(Self, AName); }
[TMethod(4)]
public static String MethodName(AliasTypeBaseFactory Self, MemberInfo ACode) { return TObjectHelper.MethodName(Self, ACode); }
static TAliasTypeBase() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
public TAliasTypeBase() {}
[CLSCompliant(false),ComVisible(false)]
public class AliasTypeBaseFactory : ClassReference
{
  public AliasTypeBaseFactory() { FInstanceTypeHandle = typeof(TAliasTypeBase).TypeHandle; }
  public static AliasTypeBaseFactory Instance = new AliasTypeBaseFactory();
  static AliasTypeBaseFactory() { RuntimeHelpers.RunClassConstructor(typeof(TAliasTypeBase).TypeHandle); }
  /// <summary>
  /// Builds a fresh instance through the outer class's parameterless constructor.
  /// </summary>
  public virtual Object Create() { return new TAliasTypeBase(); }

}  //class AliasTypeBaseFactory

} //TAliasTypeBase

[TUnitName("Borland.Delphi.System")]
[AttributeUsage(AttributeTargets.Class)]
public partial class TClassHelperAttribute : Attribute
{
  static TClassHelperAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
[CLSCompliant(false),ComVisible(false)]
public class ClassHelperAttributeFactory : ClassReference
{
  public ClassHelperAttributeFactory() { FInstanceTypeHandle = typeof(TClassHelperAttribute).TypeHandle; }
  public static ClassHelperAttributeFactory Instance = new ClassHelperAttributeFactory();
  static ClassHelperAttributeFactory() { RuntimeHelpers.RunClassConstructor(typeof(TClassHelperAttribute).TypeHandle); }
  /// <summary>
  /// Two overloads mirror the attribute's constructors, taking one or two Type arguments.
  /// </summary>
  public virtual Object Create(Type AHelperFor) { return new TClassHelperAttribute(AHelperFor); }
  public virtual Object Create(Type AHelperFor, Type AHelperIntf) { return new TClassHelperAttribute(AHelperFor, AHelperIntf); }

}  //class ClassHelperAttributeFactory
}

[ComVisible(false)]
[TClassHelper(typeof(object))]
[CLSCompliant(false)]
[TUnitName("Borland.Delphi.System")]
public partial class TObjectHelper : TClassHelperBase
{
/// <summary>
/// Resolves a method by name for the class the factory represents.
/// </summary>
[TMethod(36)]
public static MemberInfo MethodAddress(ClassReference Self, [In] String AName) 
{
  MemberInfo vmethReturn; 
  // ProxySystemSupport, when set, gets first chance to resolve the name. Reflection searches the
  // instance type for a public or non-public instance method only if the proxy is absent or
  // reports failure, and a null or empty name then yields null.
  if (Borland.Delphi.Units.System.ProxySystemSupport == null  ||  ! Borland.Delphi.Units.System.ProxySystemSupport.GetMethodAddress(Self, AName, out vmethReturn))
    if (AName?.Length > 0) vmethReturn = Self.InstanceType().GetMethod(AName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
    else vmethReturn = null; 
  return vmethReturn; 
}
/// <summary>
/// Routes a message to the handler registered for its ID on the object's runtime type or the
/// nearest base type, converting the message to the handler's parameter type and back when needed,
/// and otherwise to the most derived DefaultHandler. Message is replaced by whatever the handler
/// leaves in its argument.
/// </summary>
[TMethod(32)]
public static void Dispatch(Object Self, ref Object Message) 
{ 
  // GetMessageID gives the key looked up in each MethodMap. vvaArgs and vvaParam are the same
  // one-element array, shared by the handler call and the default call.
  int wMsg = Borland.Delphi.Units.System.GetMessageID(Message); Type ObjectType; MethodInfo vmthMsg; MethodInfo vmthDefault; Type vmsgType; 
  Object[] vvaArgs = new object[1] {default(Object)}; Object[] vvaParam = vvaArgs; Boolean vbConvertBackMessage; Exception verrException;
  // The search starts at the runtime type, so a handler a derived class declares for an ID hides a
  // base-class handler with the same ID.
  ObjectType = Self.GetType();
  vmthDefault = null;
  if (ObjectType != null) do {
    // The map cache is created lazily and shared by all dispatches; each type's map is built on
    // first use and then reused by type handle.
    if (Borland.Delphi.Units.System.MethodMaps == null) Borland.Delphi.Units.System.MethodMaps = new Hashtable();
    MethodMap vmmMap = (MethodMap)Borland.Delphi.Units.System.MethodMaps[ObjectType.TypeHandle]; if (vmmMap == null) { vmmMap = new MethodMap(ObjectType); Borland.Delphi.Units.System.MethodMaps[ObjectType.TypeHandle] = vmmMap; }
    // Null here means this type itself declares no handler for the ID.
    vmthMsg = vmmMap[wMsg];
    if (vmthMsg != null) 
    {
      // Handlers may take the message by reference, so the element type is used for the instance
      // check and the conversion.
      vmsgType = vmthMsg.GetParameters()[0].ParameterType; 
      if (vmsgType.IsByRef) vmsgType = vmsgType.GetElementType(); 
      vbConvertBackMessage = false; 
      // A message already of the parameter type is passed as is; any other is converted with
      // Convert.ChangeType using invariant number formatting, and a failed conversion throws
      // before the handler runs.
      if (vmsgType.IsInstanceOfType(Message)) vvaParam[0] = Message;
      else 
      {
        vbConvertBackMessage = true; 
        vvaParam[0] = Convert.ChangeType(Message, vmsgType, System.Globalization.NumberFormatInfo.InvariantInfo); 
      }
      try
      { 
        // For a by-ref parameter, reflection copies the handler's final value back into
        // vvaParam[0], which the code after the call relies on.
        vmthMsg.Invoke(Self, vvaParam); 
      }
      catch (Exception vErr) 
      { 
        // The original exception is kept in ThreadException before unwrapping. Every nested
        // TargetInvocationException layer added by reflection is then peeled off, so the caller
        // sees the exception the handler itself threw.
        Borland.Delphi.Units.System.ThreadException = vErr;
        verrException = vErr;
        while (verrException is System.Reflection.TargetInvocationException  &&  verrException.InnerException != null) verrException = ((System.Reflection.TargetInvocationException)verrException).InnerException;
        throw verrException; 
      }
      // The handler got a converted copy, which is converted back to the message's type, so no change
      // the handler made is dropped.
      if (vbConvertBackMessage)
      {
        Message = Convert.ChangeType(vvaParam[0], Message.GetType(), System.Globalization.NumberFormatInfo.InvariantInfo);
        return;
      }
      // A message that needed no conversion takes back whatever is now in the slot, so a by-ref
      // handler can replace the message object.
      Message = vvaParam[0]; 
      return;
    }
    // Only the first DefaultHandler met is kept, so the most derived one wins. Example: Derived
    // declares DefaultHandler and Base handles ID 5. Dispatching ID 5 records Derived's default,
    // then finds Base's handler, calls it and never runs the default. Dispatching ID 7 reaches the
    // end of the chain and calls Derived's DefaultHandler.
    if (vmthDefault == null) vmthDefault = vmmMap.Default; 
    // The walk ends after System.Object, whose BaseType is null.
    ObjectType = ObjectType.BaseType; 
  } while (ObjectType != null);
  // Reached only when no type in the chain maps the ID; with no DefaultHandler either, the message
  // is returned unchanged.
  if (vmthDefault != null) 
  {
    // No conversion is done here, so Invoke throws if the message does not fit the default
    // handler's parameter type.
    vvaParam[0] = Message;
    try
    { 
      vmthDefault.Invoke(Self, vvaParam); 
    }
    catch (Exception vErr) 
    { 
      Borland.Delphi.Units.System.ThreadException = vErr;
      verrException = vErr;
      while (verrException is System.Reflection.TargetInvocationException  &&  verrException.InnerException != null) verrException = ((System.Reflection.TargetInvocationException)verrException).InnerException;
      throw verrException; 
    }
    // Write-back lets a by-ref default handler change the message.
    Message = vvaParam[0]; 
  }
}
/// <summary>
/// These instance forms forward to the static helpers, passing FInstance as the object.
/// </summary>
[TMethod(129)]
public void DispatchInstance(ref object Message) { TObjectHelper.Dispatch(FInstance, ref Message);}
[TMethod(129)]
public Object GetFieldAddress([In] String AName) { return TObjectHelper.FieldAddress(FInstance, AName); }
[TMethod(129)]
public ClassReference GetClassType() { return TObjectHelper.ClassType(FInstance);}
[TMethod(129)]
public void FreeInstance() { TObjectHelper.Free(FInstance);}
} //class TObjectHelper

[TUnitName("Borland.Delphi.System")]
public partial class TClassHelperBase
{
/// <summary>
/// Same class-constructor chaining as the other types, tying first use to
/// Borland.Delphi.Units.System.
/// </summary>
static TClassHelperBase() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
public TClassHelperBase() {}
[CLSCompliant(false),ComVisible(false)]
public class ClassHelperBaseFactory : ClassReference
{
  public ClassHelperBaseFactory() { FInstanceTypeHandle = typeof(TClassHelperBase).TypeHandle; }
  public static ClassHelperBaseFactory Instance = new ClassHelperBaseFactory();
  static ClassHelperBaseFactory() { RuntimeHelpers.RunClassConstructor(typeof(TClassHelperBase).TypeHandle); }
  public virtual Object Create() { return new TClassHelperBase(); }

}  //class ClassHelperBaseFactory

} //TClassHelperBase

public partial class TMethodAttribute : Attribute
{
  static TMethodAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
[CLSCompliant(false),ComVisible(false)]
public class MethodAttributeFactory : ClassReference
{
  public MethodAttributeFactory() { FInstanceTypeHandle = typeof(TMethodAttribute).TypeHandle; }
  public static MethodAttributeFactory Instance = new MethodAttributeFactory();
  static MethodAttributeFactory() { RuntimeHelpers.RunClassConstructor(typeof(TMethodAttribute).TypeHandle); }
  public virtual Object Create(UInt32 AValue) { return new TMethodAttribute(AValue); }

}  //class MethodAttributeFactory
}

public partial class MessageMethodAttribute : Attribute
{
static MessageMethodAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
[CLSCompliant(false),ComVisible(false)]
public class MessageMethodAttributeFactory : ClassReference
{
  public MessageMethodAttributeFactory() { FInstanceTypeHandle = typeof(MessageMethodAttribute).TypeHandle; }
  public static MessageMethodAttributeFactory Instance = new MessageMethodAttributeFactory();
  static MessageMethodAttributeFactory() { RuntimeHelpers.RunClassConstructor(typeof(MessageMethodAttribute).TypeHandle); }
  public virtual Object Create(int AID) { return new MessageMethodAttribute(AID); }

}  //class MessageMethodAttributeFactory
}

/// <summary>
/// Maps message IDs to the handler methods that one type declares itself, plus that type's own
/// DefaultHandler; Dispatch consults one map per type in the inheritance chain.
/// </summary>
internal class MethodMap
{
/// <summary>
/// Keys are attribute IDs, values the MethodInfo registered under them.
/// </summary>
internal Hashtable FMethods;
internal MethodInfo FDefault;
/// <summary>
/// Hashtable returns null for an absent key, so an unmapped ID yields null instead of throwing.
/// </summary>
internal MethodInfo GetItems(int Index) { return (MethodInfo)FMethods[Index]; }
public MethodMap(Type ClassType) 
{
  FMethods = new Hashtable();
  // DeclaredOnly leaves inherited methods out, because Dispatch walks the base types itself and
  // reads each type's own map.
  foreach (MethodInfo vmeth in ClassType.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
  {
    if (vmeth.GetCustomAttributes(typeof(MessageMethodAttribute), false)?.Length > 0)
    {
      // Only single-parameter methods qualify, matching the one-element argument array Dispatch
      // passes; any other marked method is skipped without error.
      if (vmeth.GetParameters()?.Length == 1)
      {
        // A method with several attributes is registered under each of their IDs; if two methods
        // claim the same ID, the one enumerated later overwrites the earlier.
        foreach (MessageMethodAttribute vatr in vmeth.GetCustomAttributes(typeof(MessageMethodAttribute), false)) 
        FMethods[vatr.ID] = vmeth;
      }
    }
  }
  // Unlike message handlers, the default must be public and declared on this type; a non-public
  // DefaultHandler is not found.
  FDefault = ClassType.GetMethod("DefaultHandler", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
  if (FDefault != null)
  {
    // A DefaultHandler with any other parameter count is dropped, so Dispatch never calls it.
    if (! (FDefault.GetParameters()?.Length == 1)) FDefault = null;
  }
}
/// <summary>
/// Indexed by message ID; IndexerName makes the indexer appear under the name Items.
/// </summary>
[IndexerName("Items")]
[Browsable(false)]
public MethodInfo this[int Index] { get { return GetItems(Index); }}
[Browsable(false)]
public MethodInfo Default { get { return FDefault; }}
/// <summary>
/// Lifetime and class queries forward to TObjectHelper with this map as the object.
/// </summary>
public void Free() { TObjectHelper.Free(this);}
[return: TAliasType(typeof(ClassReference))]
public ClassReference ClassType() { return TObjectHelper.ClassType(this);}
[TMethod(4)]
public static String ClassName(MethodMapFactory Self) { return TObjectHelper.ClassName(Self); }
[TMethod(4)]
public static Boolean ClassNameIs(MethodMapFactory Self, [In] String Name) { return TObjectHelper.ClassNameIs(Self, Name); }
[TMethod(4)]
[return: TAliasType(typeof(ClassReference))]
public static ClassReference ClassParent(MethodMapFactory Self) { return TObjectHelper.ClassParent(Self); }
[TMethod(4)]
public static Type ClassInfo(MethodMapFactory Self) { return TObjectHelper.ClassInfo(Self); }
[TMethod(4)]
public static Boolean InheritsFrom(MethodMapFactory Self, ClassReference AClass) { return TObjectHelper.InheritsFrom(Self, AClass); }
[TMethod(4)]
public static MemberInfo MethodAddress(MethodMapFactory Self, [In] String AName) { return TObjectHelper.MethodAddress(Self, AName); }
[TMethod(4)]
public static String MethodName(MethodMapFactory Self, MemberInfo ACode) { return TObjectHelper.MethodName(Self, ACode); }
public object FieldAddress([In] String AName) { return TObjectHelper.FieldAddress(this, AName); }
/// <summary>
/// Sends a message through the same Dispatch walk, starting from this map's own runtime type.
/// </summary>
public void Dispatch(ref object Message) { TObjectHelper.Dispatch(this, ref Message);}
static MethodMap() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
[CLSCompliant(false),ComVisible(false)]
public class MethodMapFactory : ClassReference
{
  public MethodMapFactory() { FInstanceTypeHandle = typeof(MethodMap).TypeHandle; }
  public static MethodMapFactory Instance = new MethodMapFactory();
  static MethodMapFactory() { RuntimeHelpers.RunClassConstructor(typeof(MethodMap).TypeHandle); }
  /// <summary>
  /// Each call scans the given type by reflection again; Dispatch avoids that by caching the
  /// result.
  /// </summary>
  public virtual Object Create(Type ClassType) { return new MethodMap(ClassType); }

}  //class MethodMapFactory

} //MethodMap

/// <summary>
/// Holds no state of its own: its members forward to TObjectHelper, and its factory creates plain
/// instances.
/// </summary>
internal class ObjectWrapper
{
public ObjectWrapper() {}
public void Free() { TObjectHelper.Free(this);}
[return: TAliasType(typeof(ClassReference))]
public ClassReference ClassType() { return TObjectHelper.ClassType(this);}
[TMethod(4)]
public static String ClassName(ObjectWrapperFactory Self) { return TObjectHelper.ClassName(Self); }
[TMethod(4)]
public static Boolean ClassNameIs(ObjectWrapperFactory Self, [In] String Name) { return TObjectHelper.ClassNameIs(Self, Name); }
[TMethod(4)]
[return: TAliasType(typeof(ClassReference))]
public static ClassReference ClassParent(ObjectWrapperFactory Self) { return TObjectHelper.ClassParent(Self); }
[TMethod(4)]
public static Type ClassInfo(ObjectWrapperFactory Self) { return TObjectHelper.ClassInfo(Self); }
[TMethod(4)]
public static Boolean InheritsFrom(ObjectWrapperFactory Self, ClassReference AClass) { return TObjectHelper.InheritsFrom(Self, AClass); }
[TMethod(4)]
public static MemberInfo MethodAddress(ObjectWrapperFactory Self, [In] String AName) { return TObjectHelper.MethodAddress(Self, AName); }
[TMethod(4)]
public static String MethodName(ObjectWrapperFactory Self, MemberInfo ACode) { return TObjectHelper.MethodName(Self, ACode); }
public object FieldAddress([In] String AName) { return TObjectHelper.FieldAddress(this, AName); }
/// <summary>
/// Forwards to TObjectHelper.Dispatch with this wrapper as the target object.
/// </summary>
public void Dispatch(ref object Message) { TObjectHelper.Dispatch(this, ref Message);}
static ObjectWrapper() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
[CLSCompliant(false),ComVisible(false)]
public class ObjectWrapperFactory : ClassReference
{
  public ObjectWrapperFactory() { FInstanceTypeHandle = typeof(ObjectWrapper).TypeHandle; }
  public static ObjectWrapperFactory Instance = new ObjectWrapperFactory();
  static ObjectWrapperFactory() { RuntimeHelpers.RunClassConstructor(typeof(ObjectWrapper).TypeHandle); }
  public virtual Object Create() { return new ObjectWrapper(); }

}  //class ObjectWrapperFactory

} //ObjectWrapper

[TUnitName("Borland.Delphi.System")]
[AttributeUsage(AttributeTargets.Class, AllowMultiple=false)]
public partial class TUnitNameAttribute : Attribute
{
/// <summary>
/// First use of this attribute also runs Borland.Delphi.Units.System's class constructor.
/// </summary>
static TUnitNameAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
[CLSCompliant(false),ComVisible(false)]
public class UnitNameAttributeFactory : ClassReference
{
  public UnitNameAttributeFactory() { FInstanceTypeHandle = typeof(TUnitNameAttribute).TypeHandle; }
  public static UnitNameAttributeFactory Instance = new UnitNameAttributeFactory();
  static UnitNameAttributeFactory() { RuntimeHelpers.RunClassConstructor(typeof(TUnitNameAttribute).TypeHandle); }
  public virtual Object Create(String AName) { return new TUnitNameAttribute(AName); }

}  //class UnitNameAttributeFactory
}

}  //namespace
namespace Borland.Vcl
{

/// <summary>
/// Derives from TUniqueTypeModifier without adding members, so it differs from its base only in
/// type.
/// </summary>
public class VclTypeModifier : Borland.Delphi.TUniqueTypeModifier
{
public VclTypeModifier() {}
}

} //namespace

namespace Borland.Delphi
{

[TUnitName("Borland.Delphi.System")]
public class TUniqueTypeModifier : System.Attribute
{
/// <summary>
/// Same chaining to Borland.Delphi.Units.System's class constructor as the other types here.
/// </summary>
static TUniqueTypeModifier() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
public TUniqueTypeModifier() {}

[CLSCompliant(false),ComVisible(false)]
public class UniqueTypeModifierFactory : ClassReference
{
  public UniqueTypeModifierFactory() { FInstanceTypeHandle = typeof(TUniqueTypeModifier).TypeHandle; }
  public static UniqueTypeModifierFactory Instance = new UniqueTypeModifierFactory();
  static UniqueTypeModifierFactory() { RuntimeHelpers.RunClassConstructor(typeof(TUniqueTypeModifier).TypeHandle); }
  public virtual Object Create() { return new TUniqueTypeModifier(); }

}  //class UniqueTypeModifierFactory

} //TUniqueTypeModifier

/// <summary>
/// Carries no data: it is applied to enums only, and its factory creates it with no arguments.
/// </summary>
[TUnitName("Borland.Delphi.System")]
[AttributeUsage(AttributeTargets.Enum)]
public class TSubrangeAttribute : Attribute
{
static TSubrangeAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
public TSubrangeAttribute() {}
[CLSCompliant(false),ComVisible(false)]
public class SubrangeAttributeFactory : ClassReference
{
  public SubrangeAttributeFactory() { FInstanceTypeHandle = typeof(TSubrangeAttribute).TypeHandle; }
  public static SubrangeAttributeFactory Instance = new SubrangeAttributeFactory();
  static SubrangeAttributeFactory() { RuntimeHelpers.RunClassConstructor(typeof(TSubrangeAttribute).TypeHandle); }
  public virtual Object Create() { return new TSubrangeAttribute(); }

}  //class SubrangeAttributeFactory

} //TSubrangeAttribute

[TUnitName("Borland.Delphi.System")]
[AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum)]
public partial class TSetElementTypeAttribute : Attribute
{
/// <summary>
/// Ties first use of this attribute to Borland.Delphi.Units.System's class constructor, like the
/// other types here.
/// </summary>
static TSetElementTypeAttribute() { RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }

} //TSetElementTypeAttribute

}  //namespace
