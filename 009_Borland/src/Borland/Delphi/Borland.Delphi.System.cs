using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using System.Globalization;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace Borland.Delphi {

/// <summary>
/// Use the TClassHelperAttribute for declaring a class helper.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
[TUnitNameAttribute("Borland.Delphi.System")]
public class TClassHelperAttribute : Attribute {
	/// <summary>
	/// Each MetaClass records its instance type's handle. Instance is the shared metaclass used for
	/// class-level calls.
	/// </summary>
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(TClassHelperAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(Type AHelperFor) {
			return new TClassHelperAttribute(AHelperFor);
		}
		public virtual object Create(Type AHelperFor, Type AHelperIntf) {
			return new TClassHelperAttribute(AHelperFor, AHelperIntf);
		}
	}


	private Type FHelperFor;
	private Type FHelperIntf;

	public TClassHelperAttribute(Type AHelperFor) { FHelperFor = AHelperFor; FHelperIntf = null; }

	public TClassHelperAttribute(Type AHelperFor, Type AHelperIntf) { FHelperFor = AHelperFor; FHelperIntf = AHelperIntf; }

	public Type HelperFor { get { return FHelperFor; } }

	public Type HelperIntf { get { return FHelperIntf; } }
}

/// <summary>
/// Array helper class.  This class includes Static methods.
/// </summary>
[TClassHelperAttribute(typeof(System.Array))]
[ComVisible(false)]
[TUnitNameAttribute("Borland.Delphi.System")]
[CLSCompliant(false)]
public class TArrayHelper: TClassHelperBase {
	[TMethodAttribute(0x26)]
	public static void Copy(System.Array Source, System.Array Destination, int Length) {
		// Copies from index 0 of both arrays. Length must fit in each.
		Array.Copy(Source, 0, Destination, 0, Length);
	}
}

[TUnitNameAttribute("Borland.Delphi.System")]
public class TClassHelperBase {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(TClassHelperBase).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create() {
			return new TClassHelperBase();
		}
	}


	public object FInstance;
}
[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
[TUnitNameAttribute("Borland.Delphi.System")]
public class TMethodAttribute : Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(TMethodAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(uint AValue) {
			return new TMethodAttribute(AValue);
		}
	}

	private uint FValue;

	public TMethodAttribute(uint AValue) { FValue = AValue; }

	public uint Value { get { return FValue; } }
}
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
[TUnitNameAttribute("Borland.Delphi.System")]
public class TAliasTypeAttribute : Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(TAliasTypeAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(Type AAliasType) {
			return new TAliasTypeAttribute(AAliasType);
		}
	}

	private Type FAliasType;

	public TAliasTypeAttribute(Type AAliasType) { FAliasType = AAliasType; }

	public Type AliasType { get { return FAliasType; } }
}
public class TClass : TAliasTypeBase {
	public TClass() {}
	/// <summary>
	/// TClass is an alias type standing for _Class.
	/// </summary>
	public Type GetOriginalType() { return typeof(_Class); }
}
[TUnitNameAttribute("Borland.Delphi.System")]
public class TAliasTypeBase {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(TAliasTypeBase).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create() {
			return new TAliasTypeBase();
		}
	}

	/// <summary>
	/// Instance and class methods here forward to TObjectHelper so aliased types behave like any
	/// object.
	/// </summary>
	public void Free()
	{
		TObjectHelper.Free(this);
	}
	public _Class ClassType()
	{
		return TObjectHelper.ClassType(this);
	}
	[TMethodAttribute(0x04)]
	public static string ClassName(MetaClass Self)
	{
		return TObjectHelper.ClassName(Self);
	}
	[TMethodAttribute(0x04)]
	public static bool ClassNameIs(MetaClass Self, [In] string Name)
	{
		return TObjectHelper.ClassNameIs(Self, Name);
	}
	[TMethodAttribute(0x04)]
	public static _Class ClassParent(MetaClass Self)
	{
		return TObjectHelper.ClassParent(Self);
	}
	[TMethodAttribute(0x04)]
	public static Type ClassInfo(MetaClass Self)
	{
		return TObjectHelper.ClassInfo(Self);
	}
	public static bool Equals(object AObj1, object AObj2)
	{
		return TObjectHelper.Equals(AObj1, AObj2);
	}
	[TMethodAttribute(0x04)]
	public static bool InheritsFrom(MetaClass Self, _Class AClass)
	{
		return TObjectHelper.InheritsFrom(Self, AClass);
	}
	[TMethodAttribute(0x04)]
	public static MemberInfo MethodAddress(MetaClass Self, [In] string AName)
	{
		return TObjectHelper.MethodAddress(Self, AName);
	}
	[TMethodAttribute(0x04)]
	public static string MethodName(MetaClass Self, MemberInfo ACode)
	{
		return TObjectHelper.MethodName(Self, ACode);
	}
	public object FieldAddress([In] string AName)
	{
		return TObjectHelper.FieldAddress(this, AName);
	}
	public void Dispatch(ref object Message)
	{
		TObjectHelper.Dispatch(this, ref Message);
	}
}

/// <summary>
/// Object Helper class.  This class includes Static methods.
/// </summary>
[CLSCompliant(false)]
[TClassHelperAttribute(typeof(System.Object))]
[ComVisible(false)]
[TUnitNameAttribute("Borland.Delphi.System")]
public class TObjectHelper: TClassHelperBase {
	[TMethodAttribute(32)]
	public static void Free(object Self)
	{
		// Null and non-disposable objects are no-ops. Otherwise BeforeFree runs first, then the
		// global hook, then Dispose, so both notifications see a live object.
		if (Self == null)
			return;
		if (!(Self is IDisposable))
			return;
		if (Self is IFreeNotify)
			((IFreeNotify)Self).BeforeFree();
		if (Borland.Delphi.Units.System.VCLFreeNotify != null)
			Borland.Delphi.Units.System.VCLFreeNotify(Self);
		((IDisposable)Self).Dispose();
	}
	[TMethodAttribute(32)]
	public static _Class ClassType(object Self)
	{
		return Borland.Delphi.Units.System.ClassType(ClassInfo(Borland.Delphi.Units.System.ObjectBinder(Self)).TypeHandle);
	}
	[TMethodAttribute(36)]
	public static string ClassName(_Class Self)
	{
		var clType = Self.InstanceType();
		string result = clType.Name;
		// Traditional names map Object, Guid and _Class to their Pascal names. The VCLGetClassName
		// hook has the last word, but only in this mode.
		if (Borland.Delphi.Units.System.TraditionalClassNames) {
		    if (clType.Equals(typeof(Object))) result = "TObject"; else {
		        if (clType.Equals(typeof(global::System.Guid))) result = "TGUID"; else {
		            if (clType.Equals( typeof(_Class) )) result = "TClass";
				}
			}
			if (Borland.Delphi.Units.System.VCLGetClassName != null)
				result = Borland.Delphi.Units.System.VCLGetClassName(clType, result);
		}
		return result;
	}
	[TMethodAttribute(36)]
	public static bool ClassNameIs(_Class Self, [In] string Name)
	{
		// Case-insensitive, so "tobject" matches "TObject" when traditional names are on.
		return String.Compare(ClassName(Self), Name, true) == 0;
	}
	[TMethodAttribute(36)]
	public static _Class ClassParent(_Class Self)
	{
		return Self.ClassParent();
	}
	[TMethodAttribute(36)]
	public static Type ClassInfo(_Class Self)
	{
		return Self.InstanceType();
	}
	[TMethodAttribute(38)]
	public static bool Equals(object AObj1, object AObj2)
	{
		if (AObj1 != null && AObj2 != null)
			return AObj1.Equals(AObj2);
		// Both null gives true; exactly one null gives false.
		return ((AObj1 != null || AObj2 != null ? 0 : 1) != 0 ? true : false);
	}
	[TMethodAttribute(36)]
	public static bool InheritsFrom(_Class Self, _Class AClass)
	{
		bool result = false;
		// A null on either side yields false rather than throwing. IsAssignableFrom makes a class
		// inherit from itself and from interfaces it implements.
		if (Self != null && AClass != null)
		{
			Type TypeS = ClassInfo(Self);
			Type TypeCls = ClassInfo(AClass);
			result = TypeCls.IsAssignableFrom(TypeS);
		}
		return result;
	}
	[TMethodAttribute(36)]
	public static MemberInfo MethodAddress(_Class Self, [In] string AName)
	{
		MemberInfo result = null;
		// The proxy support gets the first try. Reflection is the fallback and finds instance
		// methods only, public or not. A null or empty name gives null.
		if (Borland.Delphi.Units.System.ProxySystemSupport == null || !Borland.Delphi.Units.System.ProxySystemSupport.GetMethodAddress(Self, AName, out result))
			result = ((AName != null ? AName.Length : 0) <= 0 ? null : Self.InstanceType().GetMethod(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod));
		return result;
	}
	[TMethodAttribute(36)]
	public static string MethodName(_Class Self, MemberInfo ACode)
	{
		if (ACode == null || Borland.Delphi.Units.System.StrPos(ACode.Name, "") == 0)
			return "";
		// Empty unless the method is declared on Self's type or one of its ancestors.
		if ((ACode.DeclaringType == null) || (!ACode.DeclaringType.Equals(ClassInfo(Self)) && !ACode.DeclaringType.IsAssignableFrom(ClassInfo(Self))))
			return "";
		return ACode.Name;
	}
	[TMethodAttribute(32)]
	public static object FieldAddress(object Self, [In] string AName)
	{
		// Returns the FieldInfo, not the field's value. Null or empty names give null. Self must
		// be non-null.
		return ((System.String)(AName??"")).Length > 0 ? Self.GetType().GetField(AName) : (object)null;
	}
	[TMethodAttribute(32)]
	public static void Dispatch(object Self, ref object Message)
	{
		// Delivers a message to the first handler for its ID found walking from the runtime type
		// toward System.Object, so a derived handler hides a base one. The default handler is only
		// used when no type in the chain handles the ID.
		int messageID = Borland.Delphi.Units.System.GetMessageID(Message);
		Type messageType = Self.GetType();
		MethodInfo defaultMethod = null;
		object[] arguments = new object[] {null};
		while (messageType != null)
		{
			// MessageMaps
			if (Borland.Delphi.Units.System.MethodMaps == null)
				Borland.Delphi.Units.System.MethodMaps = new Hashtable();
			// One TIDLessDispatch per type, cached by type handle and built on first dispatch, so
			// later messages to the same type reuse the map.
			TIDLessDispatch maps = (TIDLessDispatch)Borland.Delphi.Units.System.MethodMaps[messageType.TypeHandle];
			if (maps == null)
			{
				maps = new TIDLessDispatch(messageType);
				Borland.Delphi.Units.System.MethodMaps[messageType.TypeHandle] = maps;
			}

			MethodInfo method = maps[messageID];
			if (method != null)
			{
				// A by-ref handler parameter reports its type as T&. Unwrapping it lets the
				// instance test below compare against T.
				Type paramType = method.GetParameters()[0].ParameterType;
				if (paramType.IsByRef)
					paramType = paramType.GetElementType();
				bool change = false;
				if (paramType.IsInstanceOfType(Message))
					arguments[0] = Message;
				else
				{
					change = true;
					// A message of another type is converted with invariant culture. Conversion
					// failure throws before the handler runs.
					arguments[0] = Convert.ChangeType(Message, paramType, NumberFormatInfo.InvariantInfo);
				}
				try {
					method.Invoke(Self, arguments);
				}
				catch (Exception ex)
				{
					// ExceptObject keeps the outer exception. The rethrown one is the innermost
					// cause, so callers see the handler's own exception, not the reflection
					// wrapper.
					Borland.Delphi.Units.System.ExceptObject = ex;
					Exception ex2 = ex;
					while (ex2 is TargetInvocationException && ((TargetInvocationException)ex2).InnerException != null)
						ex2 = ((TargetInvocationException)ex2).InnerException;
					throw ex2;
				}

				// A converted argument is not copied back, so the caller's Message keeps its
				// original object and type.
				if (change)
					return;

				Message = arguments[0];
				return;
			}
			else
			if (defaultMethod == null)
				defaultMethod = maps.Default;

			messageType = messageType.BaseType;
		}

		// The default handler always gets the unconverted message, and its by-ref result is copied
		// back.
		if (defaultMethod != null)
		{
			arguments[0] = Message;
			try {
				defaultMethod.Invoke(Self, arguments);
			}
			catch (Exception ex)
			{
				Borland.Delphi.Units.System.ExceptObject = ex;
				Exception ex2 = ex;
				while (ex2 is TargetInvocationException && ((TargetInvocationException)ex2).InnerException != null)
					ex2 = ((TargetInvocationException)ex2).InnerException;
				throw ex2;
			}
			Message = arguments[0];
		}
	}


	public TObjectHelper() {}


	/// <summary>
	/// Instance forms act on FInstance, the object this helper is bound to, through the static
	/// versions.
	/// </summary>
	[TMethodAttribute(0x81)]
	public void Dispatch(ref object AMessage)
	{
		Dispatch(FInstance, ref AMessage);
	}
	[TMethodAttribute(0x81)]
	public object FieldAddress([In] string AName)
	{
		return FieldAddress(FInstance, AName);
	}
	[TMethodAttribute(0x81)]
	public _Class ClassType()
	{
		return ClassType(FInstance);
	}
	[TMethodAttribute(0x81)]
	public void Free()
	{
		TObjectHelper.Free(FInstance);
	}
}

[CLSCompliant(false)]
[ComVisible(false)]
[TClassHelperAttribute(typeof(System.Runtime.CompilerServices.RuntimeHelpers))]
[TUnitNameAttribute("Borland.Delphi.System")]
public class TRuntimeHelpersHelper : TClassHelperBase {
	[TMethodAttribute(38)]
	public static void RunClassConstructor(RuntimeTypeHandle AType)
	{
		Type.GetTypeFromHandle(AType);
	}
}



[System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
[Borland.Delphi.TUnitName("Borland.Delphi.System")]
public class MessageMethodAttribute : System.Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(MessageMethodAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(int AID) {
			return new MessageMethodAttribute(AID);
		}
	}

	/// <summary>
	/// Message ID the dispatcher matches against the ID read from a message.
	/// </summary>
	internal int FID;
	public MessageMethodAttribute(int AID) { FID = AID; }
	public int ID { get { return FID; } }
}

/// <summary>
/// Identifies the unit name for this type.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple=false)]
[TUnitName("Borland.Delphi.System")]
public class TUnitNameAttribute : System.Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(TUnitNameAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(string AName) {
			return new TUnitNameAttribute(AName);
		}
	}

	internal string FUnitName;
	public TUnitNameAttribute(string AName) { FUnitName = AName; }
	public string UnitName { get { return FUnitName; } }
}

[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module, AllowMultiple = true)]
[TUnitName("Borland.Delphi.System")]
public class RuntimeRequiredAttribute : System.Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : _Class {
		public MetaClass() { FInstanceTypeHandle = typeof(RuntimeRequiredAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(Type AType) {
			return new RuntimeRequiredAttribute(AType);
		}
	}

	public RuntimeRequiredAttribute(Type AType) { }
}

}
