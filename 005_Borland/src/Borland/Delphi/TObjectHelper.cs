using System;
using System.Globalization;
using System.Reflection;

namespace Borland.Delphi
{
	/// <summary>
	/// Static helpers on object. The instance methods at the end apply them to FInstance.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	[TClassHelper(typeof(System.Object))]
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
	public class TObjectHelper : Borland.Delphi.TClassHelperBase
	{
		/// <summary>Frees a dynamically allocated object</summary>
		[TMethod(32u)]
		public static void Free(System.Object Self)
		{
		// Only IDisposable objects are touched; null and other objects are a no-op. BeforeFree
		// runs first, then the VCLFreeNotify hook, then Dispose.
		if (Self != null && Self is System.IDisposable)
		{
			IFreeNotify Info = Self as IFreeNotify;
			if (Info != null) Info.BeforeFree();
			if (Borland.Delphi.Units.System.VCLFreeNotify!= null) Borland.Delphi.Units.System.VCLFreeNotify(Self);
			((System.IDisposable) Self).Dispose();
		}}
		
		/// <returns>Returns class refence</returns>
		[TMethod(32u)]
		public static Borland.Delphi.a ClassType(System.Object Self)
		{
			return Borland.Delphi.Units.System.bd(Borland.Delphi.TObjectHelper.ClassInfo(Borland.Delphi.Units.System.be(Self)).TypeHandle);		
		}
		
		/// <summary>Returns class name</summary>
		[TMethod(36u)]
		public static System.String ClassName(Borland.Delphi.a Self)
		{
        // Self is used directly, so a null Self throws.
        System.Type stype = Self.InstanceType();
		System.String res = stype.Name;
		// With TraditionalClassNames set, object, Guid and the class-reference type get
		// traditional names, e.g. System.Object gives "TObject". VCLGetClassName may then replace
		// any name.
		if (Borland.Delphi.Units.System.TraditionalClassNames)
		{
			if (stype.Equals(typeof(System.Object))) res = "TObject";
			else if (stype.Equals(typeof(System.Guid))) res = "TGUID";
			else if (stype.Equals(typeof(Borland.Delphi.a))) res = "TClass";
			if (Borland.Delphi.Units.System.VCLGetClassName != null) res = Borland.Delphi.Units.System.VCLGetClassName(stype, res);
		}
		return res;
		}
		
		/// <summary>Checks the case-insensitive class name</summary>
		[TMethod(36u)]
		public static bool ClassNameIs(Borland.Delphi.a Self, [global::System.Runtime.InteropServices.In] System.String Name)
		{
			// Ignores case and compares under the current culture.
			return String.Compare(Borland.Delphi.TObjectHelper.ClassName(Self), Name, true)==0;		
		}
		
		/// <returns>Returns class parent</returns>
		[TMethod(36u)]
		public static Borland.Delphi.a ClassParent(Borland.Delphi.a Self)
		{
			return Self.ClassParent();
		}
		
		/// <returns>Returns class type</returns>
		[TMethod(36u)]
		public static System.Type ClassInfo(Borland.Delphi.a Self)
		{
			return Self.InstanceType();
		}
		
		/// <summary>Checks if two objects are identical even if one IsConvertible to the type of the other</summary>
		[TMethod(38u)]
		public static bool Equals(System.Object AObj1, System.Object AObj2)
		{
			if (AObj1 != null && AObj2 != null)
				return AObj1.Equals(AObj2);
			return (AObj1 == null && AObj2 == null)? true:false;		
		}

		/// <summary>Checks if a var is assignment-compatible with another class</summary>
		[TMethod(36u)]
		public static bool InheritsFrom(Borland.Delphi.a Self, Borland.Delphi.a AClass)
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
		
		/// <returns>Returns the address of method with given name</returns>
		[TMethod(36u)]
		public static System.Reflection.MemberInfo MethodAddress(Borland.Delphi.a Self, [global::System.Runtime.InteropServices.In] System.String AName)
		{
			System.Reflection.MemberInfo result;
			// When ProxySystemSupport is set it gets the first say, and its result stands only if
			// it returns true. The fallback searches public and non-public instance methods by
			// name. A null or empty name yields null, and overloaded names make GetMethod throw
			// AmbiguousMatchException.
			if (Borland.Delphi.Units.System.ProxySystemSupport == null || !Borland.Delphi.Units.System.ProxySystemSupport.GetMethodAddress(Self, AName, out result))
				result = ((AName != null ? AName.Length : 0) > 0) ? Self.InstanceType().GetMethod(AName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod) : null;
			return result;
		}
		
		/// <returns>Returns the name of method at address (dynamic methods only)</returns>
		[TMethod(36u)]
		public static System.String MethodName(Borland.Delphi.a Self, System.Reflection.MemberInfo ACode)
		{
			// The method must be declared on Self's type or on one of its ancestors; otherwise an
			// empty string is returned.
			if (ACode == null || Borland.Delphi.Units.System.bg(ACode.Name, "") == 0 || ACode.DeclaringType == null 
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
		
		/// <summary>dynamic dispatch</summary>
		[TMethod(32u)]
		public static void Dispatch(System.Object Self, ref System.Object Message)
		{
		System.Object M;
		M = Message;
		int MessageID = Borland.Delphi.Units.System.GetMessageID(M);
		System.Type ClassType = Self.GetType();
		Borland.Delphi.TMsgMethodMapInfo Info;
		System.Reflection.MethodInfo Method;
		object[] Params;
		Params = new object[1];
		System.Reflection.MethodInfo DefMethod = null;
		// Walks from the runtime type up to object. The first class with a handler for MessageID
		// wins, so descendants override ancestors.
		if (ClassType != null) do
		{
			// Maps are built lazily and cached per type handle for the life of the process.
			if (Borland.Delphi.Units.System.MethodMaps == null) Borland.Delphi.Units.System.MethodMaps = new System.Collections.Hashtable();
			Info = (Borland.Delphi.TMsgMethodMapInfo) Borland.Delphi.Units.System.MethodMaps[ClassType.TypeHandle];
			if (Info == null)
			{
				Info = new Borland.Delphi.TMsgMethodMapInfo (ClassType);
				Borland.Delphi.Units.System.MethodMaps[ClassType.TypeHandle] = Info;
			}
			Method = Info[MessageID];
			if (Method != null)
			{
				// Handlers have exactly one parameter, which is enforced when the map is built. A
				// by-ref parameter is matched on its element type.
				System.Type MT = Method.GetParameters()[0].ParameterType;
				if (MT.IsByRef) MT = MT.GetElementType();
				bool Converted = false;
				// A message of another type is converted using invariant number formatting.
				// Convert.ChangeType throws if the conversion is impossible.
				if (MT.IsInstanceOfType(M)) Params[0] = M;
				else
				{
					Converted = true;
					Params[0] = Convert.ChangeType(M, MT, System.Globalization.NumberFormatInfo.InvariantInfo);
				}
				try
				{
					Method.Invoke(Self, Params);
				}
				catch (Exception Exc)
				{
					// The original exception is stored in bb. Nested TargetInvocationExceptions
					// are then unwrapped so callers see the handler's own exception.
					Borland.Delphi.Units.System.bb = Exc;
					System.Exception e = Exc;
					while (e is System.Reflection.TargetInvocationException && ((System.Reflection.TargetInvocationException) e).InnerException != null)
						e = ((System.Reflection.TargetInvocationException) e).InnerException;
					throw e;
				}
				// A converted message is not copied back, so Message keeps its old value.
				// Otherwise any by-ref change made by the handler is returned.
				if (Converted) return;
				Message = Params[0];
				return;
			}
			// Keeps the most-derived DefaultHandler. It is used only when no class in the chain
			// handles the message.
			if (DefMethod == null) DefMethod = Info.Default;
			ClassType = ClassType.BaseType;
		} while (ClassType != null);
		if (DefMethod != null)
		{
			// The default handler gets the original, unconverted message.
			Params[0] = M;	
			try
			{
				DefMethod.Invoke(Self, Params);
			}
			catch (Exception Exc)
			{
				Borland.Delphi.Units.System.bb = Exc;
				System.Exception e = Exc;
				while (e is System.Reflection.TargetInvocationException && ((System.Reflection.TargetInvocationException) e).InnerException != null)
					e = ((System.Reflection.TargetInvocationException) e).InnerException;
				throw e;
			}
			// Unlike the matched path, the result is always copied back here.
			Message = Params[0];

		}		
		}

		[TMethod(129u)]
		public void Dispatch(ref System.Object Message)
		{
			// FInstance must be set before any of these instance forms are called.
			Dispatch(FInstance, ref Message);
		}

		[TMethod(129u)]
		public System.Object FieldAddress([global::System.Runtime.InteropServices.In] System.String AName)
		{
			return FieldAddress(FInstance, AName);
		}

		[TMethod(129u)]
		public Borland.Delphi.a ClassType()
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
