/*
 * Builds, for one type, a map from message ID to the handler method marked with
 * MessageMethodAttribute, plus an optional DefaultHandler, all found by reflection in the
 * constructor. The indexer looks up a handler by ID and Default returns the fallback; both yield
 * null when nothing was found. The remaining members forward to TObjectHelper. The static
 * constructors chain so that using the class reference first initializes this type and then
 * Units.System.
 */
using System;
using System.Reflection;
using System.Collections;

namespace Borland.Delphi
{
	internal class TMsgMethodMapInfo
	{

		/// <summary>
		/// Keys are boxed int message IDs and values are MethodInfo objects; in this class only the
		/// constructor fills it.
		/// </summary>
		internal System.Collections.Hashtable FMethods;
		/// <summary>
		/// Null when the type declares no public instance DefaultHandler with exactly one
		/// parameter.
		/// </summary>
		internal System.Reflection.MethodInfo FDefault;

		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TMsgMethodMapInfoClass : Borland.Delphi.ClassReference
		{

			public static Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Instance;

			public TMsgMethodMapInfoClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TMsgMethodMapInfo).TypeHandle;
			}

			static TMsgMethodMapInfoClass()
			{
				Instance = new Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass();
				// Instance is set before the outer class constructor is forced, and that
				// constructor in turn initializes Units.System.
				TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.TMsgMethodMapInfo).TypeHandle);
			}

			public virtual System.Object Create(Type ClassType)
			{
				return new Borland.Delphi.TMsgMethodMapInfo(ClassType);
			}


		}
		
		internal System.Reflection.MethodInfo GetItems(System.Int32 Index){
			// Hashtable returns null for a missing key, so an unmapped ID gives null rather than
			// an exception.
			return (System.Reflection.MethodInfo) this.FMethods[Index];}
	
	
		/// <summary>Constructor TMsgMethodMapInfo</summary>
		public TMsgMethodMapInfo(System.Type ClassType)
		{
			this.FMethods = new System.Collections.Hashtable();
			// DeclaredOnly leaves out inherited methods, so handlers declared on base types are
			// not in this map. Public and non-public instance methods are both scanned.
			MethodInfo[] Methods = ClassType.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (Methods != null)
			{
				foreach (MethodInfo MI in Methods)
				{
					object[] Attrs = MI.GetCustomAttributes(typeof(MessageMethodAttribute), false);
					if (Attrs == null || Attrs.Length == 0)
						continue;
					ParameterInfo[] Params = MI.GetParameters();
					// A handler must take exactly one parameter. Marked methods with zero or
					// several parameters are skipped.
					if ((Params != null ? Params.Length : 0) != 1)
						continue;
					// Assigning through the indexer replaces any earlier entry. If methods A and
					// then B are both marked with ID 5, the map keeps B.
					foreach (object Attr in Attrs)
						this.FMethods[((MessageMethodAttribute) Attr).ID] = MI;
				}
			}
			// Only a public instance DefaultHandler declared on this very type counts, unlike the
			// message scan, which also accepts non-public methods.
			this.FDefault = ClassType.GetMethod("DefaultHandler", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			if(this.FDefault != null)
			{
				ParameterInfo[] DefParams = this.FDefault.GetParameters();
				// A DefaultHandler with any parameter count other than one is dropped, leaving
				// Default null.
				if((DefParams != null ? DefParams.Length : 0) != 1)
				this.FDefault = null;
			}
		}


		[global::System.Runtime.CompilerServices.IndexerName("Items")]
		public System.Reflection.MethodInfo this[int Index] {get { return GetItems(Index); } }


		/// <returns>Returns default handler method info</returns>
		public System.Reflection.MethodInfo Default
		{
			get
			{
				return this.FDefault;
			}
		}
		
		/// <summary>
		/// Frees object
		/// </summary>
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
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		
		/// <summary>Returns class name</summary>
		[TMethod(4u)]
		public static System.String ClassName(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);		
		}
		
		/// <summary>Checks the case-insensitive class name</summary>
		[TMethod(4u)]
		public static bool ClassNameIs(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self, [global::System.Runtime.InteropServices.In] System.String Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);		
		}
		
		/// <returns>Returns class parent</returns>
		[TMethod(4u)]
		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		public static Borland.Delphi.ClassReference ClassParent(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);		
		}
		
		/// <returns>Returns class type</returns>
		[TMethod(4u)]
		public static System.Type ClassInfo(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self)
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
		public static bool InheritsFrom(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self, Borland.Delphi.ClassReference AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);		
		}
		
		/// <summary>Returns the address of method with given name</summary>
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self, [global::System.Runtime.InteropServices.In] System.String AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);		
		}
		
		/// <summary>Returns the name of method at address (dynamic methods only)</summary>
		[TMethod(4u)]
		public static System.String MethodName(Borland.Delphi.TMsgMethodMapInfo.TMsgMethodMapInfoClass Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);		
		}
		
		public System.Object FieldAddress([global::System.Runtime.InteropServices.In] System.String AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);		
		}
		
		public void Dispatch(ref System.Object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);		
		}
		

		/// <summary>
		/// Ensures Units.System is initialized before any TMsgMethodMapInfo is used.
		/// </summary>
		static TMsgMethodMapInfo()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}

}
