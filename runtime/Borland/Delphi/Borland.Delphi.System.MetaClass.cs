/*
 * Each partial class here gets a nested MetaClass, derived from ClassReference, that stores the
 * outer type's handle, exposes one shared Instance, and offers virtual Create overloads that call
 * the outer type's constructors with the same arguments. A class reference can therefore build
 * objects of the type it names. TAliasTypeBase offers Free and a set of static class-level
 * queries, and each one passes its arguments to the matching TObjectHelper static. TObjectHelper
 * does the actual work: freeing through notifications and Dispose, naming classes, and comparing
 * objects that may be null.
 */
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
public partial class TClassHelperAttribute : Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		/// <summary>
		/// Stores the outer type's handle in the inherited field, so this reference and the objects
		/// its Create methods build describe the same type.
		/// </summary>
		public MetaClass() { FInstanceTypeHandle = typeof(TClassHelperAttribute).TypeHandle; }
		/// <summary>
		/// A single shared reference per type, built when the class is first used; callers can use
		/// it instead of constructing new MetaClass objects.
		/// </summary>
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(Type AHelperFor) {
			return new TClassHelperAttribute(AHelperFor);
		}
		/// <summary>
		/// Same as the one-argument overload, but also passes the interface type to the
		/// two-argument constructor.
		/// </summary>
		public virtual object Create(Type AHelperFor, Type AHelperIntf) {
			return new TClassHelperAttribute(AHelperFor, AHelperIntf);
		}
	}


	private Type FHelperFor;
	private Type FHelperIntf;

}

/// <summary>
/// Array helper class.  This class includes Static methods.
/// </summary>
public partial class TArrayHelper: TClassHelperBase {
}

public partial class TClassHelperBase {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(TClassHelperBase).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create() {
			return new TClassHelperBase();
		}
	}


}
[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
[TUnitNameAttribute("Borland.Delphi.System")]
public partial class TMethodAttribute : Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(TMethodAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(uint AValue) {
			return new TMethodAttribute(AValue);
		}
	}

}
public partial class TAliasTypeAttribute : Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(TAliasTypeAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(Type AAliasType) {
			return new TAliasTypeAttribute(AAliasType);
		}
	}

	private Type FAliasType;

}
public partial class TClass : TAliasTypeBase {
	public TClass() {}
}
public partial class TAliasTypeBase {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(TAliasTypeBase).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create() {
			return new TAliasTypeBase();
		}
	}

	/// <summary>
	/// Hands this object to TObjectHelper.Free, whose checks decide whether anything is notified or
	/// disposed.
	/// </summary>
	public void Free()
	{
		TObjectHelper.Free(this);
	}
	/// <summary>
	/// These statics take a MetaClass as Self because they act on the class rather than an
	/// instance; since MetaClass is a ClassReference, it can be passed straight to the
	/// TObjectHelper overloads.
	/// </summary>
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
	public static ClassReference ClassParent(MetaClass Self)
	{
		return TObjectHelper.ClassParent(Self);
	}
	[TMethodAttribute(0x04)]
	public static Type ClassInfo(MetaClass Self)
	{
		return TObjectHelper.ClassInfo(Self);
	}
	[TMethodAttribute(0x04)]
	public static bool InheritsFrom(MetaClass Self, ClassReference AClass)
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
}

/// <summary>
/// Object Helper class.  This class includes Static methods.
/// </summary>
public partial class TObjectHelper: TClassHelperBase {
	[TMethodAttribute(32)]
	public static void Free(object Self)
	{
		// Null and objects that are not IDisposable return at once, so neither notification runs
		// for them.
		if (Self == null)
			return;
		if (!(Self is IDisposable))
			return;
		// Notifications come before Dispose so that listeners still see an undisposed object:
		// first the object's own BeforeFree, then the global VCLFreeNotify hook if one is set.
		if (Self is IFreeNotify)
			((IFreeNotify)Self).BeforeFree();
		if (Borland.Delphi.Units.System.VCLFreeNotify != null)
			Borland.Delphi.Units.System.VCLFreeNotify(Self);
		((IDisposable)Self).Dispose();
	}
	[TMethodAttribute(36)]
	public static string ClassName(ClassReference Self)
	{
		// Starts from the runtime Type.Name, so a plain object gives "Object" unless the
		// traditional mapping below applies.
		var clType = Self.InstanceType();
		string result = clType.Name;
		// Only when TraditionalClassNames is set, object becomes "TObject", Guid becomes "TGUID"
		// and ClassReference becomes "TClass"; any other type keeps its Name.
		if (Borland.Delphi.Units.System.TraditionalClassNames) {
		    if (clType.Equals(typeof(Object))) result = "TObject"; else {
		        if (clType.Equals(typeof(global::System.Guid))) result = "TGUID"; else {
		            if (clType.Equals( typeof(ClassReference) )) result = "TClass";
				}
			}
			// The VCLGetClassName hook runs only inside the traditional branch, receives the type
			// and the name chosen so far, and its return value replaces that name.
			if (Borland.Delphi.Units.System.VCLGetClassName != null)
				result = Borland.Delphi.Units.System.VCLGetClassName(clType, result);
		}
		return result;
	}
	[TMethodAttribute(38)]
	public static bool Equals(object AObj1, object AObj2)
	{
		// When both values are non-null, the result comes from the first object's own Equals
		// override.
		if (AObj1 != null && AObj2 != null)
			return AObj1.Equals(AObj2);
		// With at least one null, the result is true only if both are null: (null, null) gives
		// true and (x, null) gives false.
		return ((AObj1 != null || AObj2 != null ? 0 : 1) != 0 ? true : false);
	}


	public TObjectHelper() {}


	[TMethodAttribute(0x81)]
	public void Dispatch(ref object AMessage)
	{
		// Passes the FInstance field and the message by reference to the two-argument Dispatch, so
		// any change made to the message there reaches the caller.
		Dispatch(FInstance, ref AMessage);
	}
}

public partial class TRuntimeHelpersHelper : TClassHelperBase {
}



public partial class MessageMethodAttribute : System.Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(MessageMethodAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(int AID) {
			return new MessageMethodAttribute(AID);
		}
	}

	internal int FID;
}

/// <summary>
/// Identifies the unit name for this type.
/// </summary>
public partial class TUnitNameAttribute : System.Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(TUnitNameAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(string AName) {
			return new TUnitNameAttribute(AName);
		}
	}

}

public partial class RuntimeRequiredAttribute : System.Attribute {
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class MetaClass : ClassReference {
		public MetaClass() { FInstanceTypeHandle = typeof(RuntimeRequiredAttribute).TypeHandle; }
		public static MetaClass Instance = new MetaClass();
		public virtual object Create(Type AType) {
			return new RuntimeRequiredAttribute(AType);
		}
	}

}

}
