/*
 * Gives the exception class CFDeployException a metaclass, ExceptionMetaclass, so the class itself
 * can be handled as a value. The static methods take that metaclass as Self and forward to
 * Borland.Vcl.ExceptionHelper or Borland.Delphi.TObjectHelper for formatted or help-linked
 * creation and for class-name, parent and method lookups. The metaclass keeps one SharedInstance,
 * and its Create overloads build new CFDeployException objects.
 */
namespace CFException {

	using System.Reflection;
	using System.Runtime.InteropServices;
	
	using CFException;
	using Borland.Vcl;
	using Borland.Delphi;
	

		[Borland.Delphi.TUnitName(@"CFException")]
		public partial class CFDeployException: System.Exception
		{
			/// <summary>
			/// The params modifier lets callers list format arguments inline instead of building an
			/// array.
			/// </summary>
			[TMethod(4)]
			public static System.Exception CreateFmt(CFException.CFDeployException.ExceptionMetaclass Self, [In] string Msg, [In] params object[] Args)
	{
		return Borland.Vcl.ExceptionHelper.CreateFmt(Self, Msg, Args);
	}


			[TMethod(4)]
			public static System.Exception CreateHelp(CFException.CFDeployException.ExceptionMetaclass Self, [In] string Msg, int AHelpContext)
	{
		return Borland.Vcl.ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
	}


			/// <summary>
			/// Args is a plain array here, not params, because C# only allows a params array as the
			/// last parameter and AHelpContext follows it.
			/// </summary>
			[TMethod(4)]
			public static System.Exception CreateFmtHelp(CFException.CFDeployException.ExceptionMetaclass Self, [In] string Msg, [In] object[] Args, int AHelpContext)
	{
		return Borland.Vcl.ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
	}




			[TMethod(4)] 
			public static string ClassName(CFException.CFDeployException.ExceptionMetaclass Self)
			{
			return Borland.Delphi.TObjectHelper.ClassName(Self) ;
			}

			[TMethod(4)] 
			public static bool ClassNameIs(CFException.CFDeployException.ExceptionMetaclass Self, [In] string Name)
			{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name) ;
			}

			[TMethod(4)] 
			[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
			public static Borland.Delphi.ClassReference ClassParent(CFException.CFDeployException.ExceptionMetaclass Self)
			{
			return Borland.Delphi.TObjectHelper.ClassParent(Self) ;
			}

			[TMethod(4)] 
			public static System.Type ClassInfo(CFException.CFDeployException.ExceptionMetaclass Self)
			{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self) ;
			}

			[TMethod(4)] 
			public static bool InheritsFrom(CFException.CFDeployException.ExceptionMetaclass Self, Borland.Delphi.ClassReference AClass)
			{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass) ;
			}

			[TMethod(4)] 
			public static MemberInfo MethodAddress(CFException.CFDeployException.ExceptionMetaclass Self, [In] string AName)
			{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName) ;
			}

			[TMethod(4)] 
			public static string MethodName(CFException.CFDeployException.ExceptionMetaclass Self, MemberInfo ACode)
			{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode) ;
			}

			/// <summary>
			/// This is the only instance member here, so it passes this rather than a metaclass to
			/// the helper.
			/// </summary>
			public object FieldAddress([In] string AName)
			{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName) ;
			}

			/// <summary>
			/// Forces the class constructor of CFException.Units.CFException to run before this
			/// type is used.
			/// </summary>
			static CFDeployException() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFException.Units.CFException).TypeHandle); }


			[System.CLSCompliantAttribute(false), System.Runtime.InteropServices.ComVisibleAttribute(false)]
			public class ExceptionMetaclass : Borland.Delphi.ClassReference
			{
				public static CFDeployException.ExceptionMetaclass SharedInstance;
				public ExceptionMetaclass()
				{
					// The inherited FInstanceTypeHandle records CFDeployException as the type this
					// metaclass stands for.
					FInstanceTypeHandle = typeof(CFDeployException).TypeHandle;
				}

				static ExceptionMetaclass()
				{
					// The shared instance exists as soon as ExceptionMetaclass is first touched.
					// The next step then runs CFDeployException's static constructor, which in
					// turn runs the unit's.
					SharedInstance = new CFDeployException.ExceptionMetaclass();
					System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFDeployException).TypeHandle);
				}





				// Konstruktoren
				public virtual object Create()
				{
					// These overloads are virtual so a derived metaclass can override them. Each
					// one returns object and calls the matching CFDeployException constructor.
					return new CFDeployException();
				}
				public virtual object Create(string message)
				{
					return new CFDeployException(message);
				}
				public virtual object Create(string message, System.Exception innerException)
				{
					return new CFDeployException(message, innerException);
				}
			}
		}

}
