/*
 * Internal class carrying the standard object members, each forwarding to TObjectHelper with this
 * instance or the nested class reference as Self. Its static constructor and that of the nested
 * class-reference type are chained through RunClassConstructor. Touching either type first
 * initializes TInternalObject and, through it, Borland.Delphi.Units.System.
 */
using System;
using System.Reflection;

namespace Borland.Delphi
{
	internal class TInternalObject
	{

		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TInternalObjectClass : Borland.Delphi.ClassReference
		{

			public static Borland.Delphi.TInternalObject.TInternalObjectClass Instance;

			public TInternalObjectClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TInternalObject).TypeHandle;
			}

			static TInternalObjectClass()
			{
				Instance = new Borland.Delphi.TInternalObject.TInternalObjectClass();
				// Instance is assigned before the outer class constructor is forced, so code
				// reached from that initialization already sees it set. RunClassConstructor does
				// not rerun an initializer that has already run.
				TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.TInternalObject).TypeHandle);
			}

			public virtual System.Object Create()
			{
				return new Borland.Delphi.TInternalObject();
			}


		}
	
		public void Free()
		{
			TObjectHelper.Free(this);
		}


		/// <summary>
		/// Returns class refence
		/// </summary>
		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		public Borland.Delphi.ClassReference ClassType()
		{
			// TObjectHelper.ClassType maps the object's class back to a metaclass through
			// Units.System.GetClassOf, ClassInfo and GetMetaClass.
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		
		/// <summary>Returns class name</summary>
		[TMethod(4u)]
		public static System.String ClassName(Borland.Delphi.TInternalObject.TInternalObjectClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);		
		}
		
		/// <summary>Checks the case-insensitive class name</summary>
		[TMethod(4u)]
		public static bool ClassNameIs(Borland.Delphi.TInternalObject.TInternalObjectClass Self, [global::System.Runtime.InteropServices.In] System.String Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);		
		}
		
		/// <returns>Returns class parent</returns>
		[TMethod(4u)]
		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		public static Borland.Delphi.ClassReference ClassParent(Borland.Delphi.TInternalObject.TInternalObjectClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);		
		}
		
		/// <returns>Returns class type</returns>
		[TMethod(4u)]
		public static System.Type ClassInfo(Borland.Delphi.TInternalObject.TInternalObjectClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);		
		}
		
		/// <summary>Checks if two objects are identical even
		/// if one IsConvertible to the type of the other</summary>
		public static bool Equals(System.Object AObj1, System.Object AObj2)
		{
			return Borland.Delphi.TObjectHelper.Equals(AObj1, AObj2);
		}
		
		/// <summary>Checks if a var is assignment-compatible
		/// with another class</summary>
		[TMethod(4u)]
		public static bool InheritsFrom(Borland.Delphi.TInternalObject.TInternalObjectClass Self, Borland.Delphi.ClassReference AClass)
		{
			// TObjectHelper.InheritsFrom returns false if either reference is null. Otherwise it
			// tests IsAssignableFrom on the two instance types.
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);		
		}
		
		/// <summary>Returns the address of method with given name</summary>
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(Borland.Delphi.TInternalObject.TInternalObjectClass Self, [global::System.Runtime.InteropServices.In] System.String AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);		
		}
		
		/// <summary>Returns the name of method at address (dynamic methods only)</summary>
		[TMethod(4u)]
		public static System.String MethodName(Borland.Delphi.TInternalObject.TInternalObjectClass Self, System.Reflection.MemberInfo ACode)
		{
			// TObjectHelper.MethodName returns an empty string unless ACode has a name and is
			// declared on Self's type or on a base type or interface of it.
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);		
		}
		
		public System.Object FieldAddress([global::System.Runtime.InteropServices.In] System.String AName)
		{
			// A null or empty AName yields null. Otherwise the result is the FieldInfo from
			// GetField, which is null when no public field has that name.
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);		
		}
		
		public void Dispatch(ref System.Object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);		
		}
		

		static TInternalObject()
		{
			// So every use of TInternalObject has Units.System initialized first.
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}

}
