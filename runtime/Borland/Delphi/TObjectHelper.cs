using System;
using System.Globalization;
using System.Reflection;

namespace Borland.Delphi
{
	/// <summary>
	/// Static helpers on object. The instance methods at the end apply them to FInstance.
	/// </summary>
	public partial class TObjectHelper : Borland.Delphi.TClassHelperBase
	{
		
		/// <returns>Returns class refence</returns>
		[TMethod(32u)]
		public static Borland.Delphi.ClassReference ClassType(System.Object Self)
		{
			return Borland.Delphi.Units.System.GetMetaClass(Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.GetClassOf(Self)).TypeHandle);		
		}
		
		/// <summary>Checks the case-insensitive class name</summary>
		[TMethod(36u)]
		public static bool ClassNameIs(Borland.Delphi.ClassReference Self, [global::System.Runtime.InteropServices.In] System.String Name)
		{
			// Ignores case and compares under the current culture.
			return String.Compare(Borland.Delphi.TObjectHelper.ClassName(Self), Name, true)==0;		
		}
		
		/// <returns>Returns class parent</returns>
		[TMethod(36u)]
		public static Borland.Delphi.ClassReference ClassParent(Borland.Delphi.ClassReference Self)
		{
			return Self.ClassParent();
		}
		
		/// <returns>Returns class type</returns>
		[TMethod(36u)]
		public static System.Type ClassInfo(Borland.Delphi.ClassReference Self)
		{
			return Self.InstanceType();
		}
		
		/// <summary>Checks if a var is assignment-compatible with another class</summary>
		[TMethod(36u)]
		public static bool InheritsFrom(Borland.Delphi.ClassReference Self, Borland.Delphi.ClassReference AClass)
		{
			// False when either class reference is null. Otherwise true when Self's type can be
			// assigned to AClass's type, e.g. frmMain inherits from Form.
			bool result = false;
			if (Self != null && AClass != null)
			{
				System.Type self_type = Borland.Delphi.TObjectHelper.ClassInfo(Self);
				System.Type clazz_type = Borland.Delphi.TObjectHelper.ClassInfo(AClass);
				result = clazz_type.IsAssignableFrom(self_type);
			}
			return result;
		}
		
		/// <returns>Returns the name of method at address (dynamic methods only)</returns>
		[TMethod(36u)]
		public static System.String MethodName(Borland.Delphi.ClassReference Self, System.Reflection.MemberInfo ACode)
		{
			// The method must be declared on Self's type or on one of its ancestors; otherwise an
			// empty string is returned.
			if (ACode == null || Borland.Delphi.Units.System.CompareStrings(ACode.Name, "") == 0 || ACode.DeclaringType == null 
				|| (!ACode.DeclaringType.Equals(Borland.Delphi.TObjectHelper.ClassInfo(Self)) && !ACode.DeclaringType.IsAssignableFrom(Borland.Delphi.TObjectHelper.ClassInfo(Self))))
				return "";
			return ACode.Name;
		}

		/// <returns>Returns the address of a variable (typed or not) with the given name or null if memory address cannot be determined.</returns>
		[TMethod(32u)]
		public static System.Object FieldAddress(System.Object Self, [global::System.Runtime.InteropServices.In] System.String AName)
		{
		// Finds public fields only, on the runtime type. Returns a FieldInfo or null. A null Self
		// throws when a name is given.
		if ((AName != null ? AName.Length : 0) > 0) return Self.GetType().GetField(AName); else return null;
		}
		
		[TMethod(129u)]
		public System.Object FieldAddress([global::System.Runtime.InteropServices.In] System.String AName)
		{
			return FieldAddress(FInstance, AName);
		}

		[TMethod(129u)]
		public Borland.Delphi.ClassReference ClassType()
		{
			return ClassType(FInstance);
		}

		[TMethod(129u)]
		public void Free()
		{
			Free(FInstance);
		}
	}

}
