using System;

namespace Borland.Delphi
{
	/// <summary>
	/// Every member forwards to TObjectHelper. The static ones take the nested class TAliasTypeBaseClass in place of
	/// an instance.
	/// </summary>
	public partial class TAliasTypeBase
	{
		
		/// <summary>
		/// Returns class refence
		/// </summary>
		public Borland.Delphi.ClassReference ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		
		/// <summary>Returns class name</summary>
		[TMethod(4u)]
		public static System.String ClassName(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);		
		}
		
		/// <summary>Checks the case-insensitive class name</summary>
		[TMethod(4u)]
		public static bool ClassNameIs(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self, [global::System.Runtime.InteropServices.In] System.String Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);		
		}
		
		/// <returns>Returns class parent</returns>
		[TMethod(4u)]
		public static Borland.Delphi.ClassReference ClassParent(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);		
		}
		
		/// <returns>Returns class type</returns>
		[TMethod(4u)]
		public static System.Type ClassInfo(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);		
		}
		
		/// <summary>Checks if two objects are identical even
		/// if one IsConvertible to the type of the other</summary>
		public static bool Equals(System.Object AObj1, System.Object AObj2)
		{
			// Two nulls are equal and exactly one null is not. Otherwise the first object's Equals
			// decides.
			return Borland.Delphi.TObjectHelper.Equals(AObj1, AObj2);
		}
		
		/// <summary>Checks if a var is assignment-compatible
		/// with another class</summary>
		[TMethod(4u)]
		public static bool InheritsFrom(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self, Borland.Delphi.ClassReference AClass)
		{
			// False when either argument is null.
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);		
		}
		
		/// <summary>Returns the address of method with given name</summary>
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self, [global::System.Runtime.InteropServices.In] System.String AName)
		{
			// A null or empty AName gives null, unless ProxySystemSupport answers first.
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);		
		}
		
		/// <summary>Returns the name of method at address (dynamic methods only)</summary>
		[TMethod(4u)]
		public static System.String MethodName(Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Self, System.Reflection.MemberInfo ACode)
		{
			// Returns an empty string, never null, when ACode is null, has no declaring type, or
			// belongs to a type unrelated to Self's.
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);		
		}
		
		public System.Object FieldAddress([global::System.Runtime.InteropServices.In] System.String AName)
		{
			// Returns a FieldInfo for a public field, not a memory address. Returns null for an
			// empty name.
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);		
		}
		
		public void Dispatch(ref System.Object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);		
		}
		

		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TAliasTypeBaseClass : Borland.Delphi.ClassReference
		{

			public TAliasTypeBaseClass() : base()
			{
				// Ties this class reference to TAliasTypeBase. Its factory method builds an
				// instance of that type.
				FInstanceTypeHandle = typeof(Borland.Delphi.TAliasTypeBase).TypeHandle;
			}

			public static Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass Instance = new Borland.Delphi.TAliasTypeBase.TAliasTypeBaseClass();

			public virtual System.Object Create()
			{
				return new Borland.Delphi.TAliasTypeBase();
			}


		}
	}

}
