/*
 * Defines the CFDeploy exception type together with a class reference for it, so code can create
 * it either with new or through MetaCFDeployException. The class reference's three Create
 * overloads map one-to-one onto the three constructors. CreateFmt, CreateHelp and CreateFmtHelp
 * pass the class reference on to ExceptionHelper. There, CreateMsg looks up a constructor taking
 * one string on the class Self stands for, and CFDeployException(string) fits that signature. The
 * other static helpers forward to TObjectHelper with the class reference as Self, while Free,
 * ClassType and Dispatch act on the instance.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
// CFDeployException class
namespace CFException
{
	public partial class CFDeployException : Exception
	{

		/// <summary>
		/// Class reference for CFDeployException; FInstanceTypeHandle records the exception type it
		/// represents, which the forwarding helpers rely on.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaCFDeployException : ClassReference
		{
			#region External class instance
			public static global::CFException.CFDeployException.MetaCFDeployException MetaInstance;
			#endregion External class instance

			public MetaCFDeployException()
			{
				FInstanceTypeHandle = typeof(global::CFException.CFDeployException).TypeHandle;
			}

			/// <summary>
			/// Builds the shared MetaInstance first, then forces CFDeployException's class
			/// constructor, so touching the class reference also initializes the exception type.
			/// </summary>
			static MetaCFDeployException()
			{
				MetaInstance = new global::CFException.CFDeployException.MetaCFDeployException();
				RuntimeHelpers.RunClassConstructor(typeof(global::CFException.CFDeployException).TypeHandle);
			}

			#region Constructors and destructors
			/// <summary>
			/// Returns object rather than Exception, so callers must cast the result before
			/// throwing or inspecting it.
			/// </summary>
			public virtual object Create()
			{
				object Result;
				Result = new global::CFException.CFDeployException();
				return Result;
			}

			/// <summary>
			/// The message is handed unchanged to the Exception base constructor through
			/// CFDeployException(string).
			/// </summary>
			public virtual object Create([In] string message)
			{
				object Result;
				Result = new global::CFException.CFDeployException(message);
				return Result;
			}

			/// <summary>
			/// innerException is kept as the InnerException of the new exception through the base
			/// constructor, preserving the original failure.
			/// </summary>
			public virtual object Create([In] string message, [In] Exception innerException)
			{
				object Result;
				Result = new global::CFException.CFDeployException(message, innerException);
				return Result;
			}
			#endregion Constructors and destructors
		}

		/// <summary>
		/// Args is a params array, so callers may list values directly; ExceptionHelper formats Msg
		/// with them before the exception is built.
		/// </summary>
		[TMethod(0x4)]
		public static Exception CreateFmt(global::CFException.CFDeployException.MetaCFDeployException Self, [In] string Msg, [In] params object[] Args)
		{
			return global::Borland.Vcl.ExceptionHelper.CreateFmt(Self, Msg, Args);
		}

		/// <summary>
		/// ExceptionHelper builds the exception from Msg first and only then stores AHelpContext on
		/// it.
		/// </summary>
		[TMethod(0x4)]
		public static Exception CreateHelp(global::CFException.CFDeployException.MetaCFDeployException Self, [In] string Msg, int AHelpContext)
		{
			return global::Borland.Vcl.ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}

		/// <summary>
		/// Unlike CreateFmt, Args here is a plain array, so callers must build the array
		/// themselves.
		/// </summary>
		[TMethod(0x4)]
		public static Exception CreateFmtHelp(global::CFException.CFDeployException.MetaCFDeployException Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			return global::Borland.Vcl.ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}

		public void Free()
		{
			global::Borland.Delphi.TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(global::Borland.Delphi.ClassReference))]
		public global::Borland.Delphi.ClassReference ClassType()
		{
			return global::Borland.Delphi.TObjectHelper.ClassType(this);
		}

		[TMethod(0x4)]
		public static string ClassName(global::CFException.CFDeployException.MetaCFDeployException Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[TMethod(0x4)]
		public static bool ClassNameIs(global::CFException.CFDeployException.MetaCFDeployException Self, [In] string Name)
		{
			return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(0x4)]
		[return: TAliasType(typeof(global::Borland.Delphi.ClassReference))]
		public static global::Borland.Delphi.ClassReference ClassParent(global::CFException.CFDeployException.MetaCFDeployException Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[TMethod(0x4)]
		public static Type ClassInfo(global::CFException.CFDeployException.MetaCFDeployException Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[TMethod(0x4)]
		public static bool InheritsFrom(global::CFException.CFDeployException.MetaCFDeployException Self, global::Borland.Delphi.ClassReference AClass)
		{
			return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(0x4)]
		public static MemberInfo MethodAddress(global::CFException.CFDeployException.MetaCFDeployException Self, [In] string AName)
		{
			return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(0x4)]
		public static string MethodName(global::CFException.CFDeployException.MetaCFDeployException Self, MemberInfo ACode)
		{
			return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		public void Dispatch(ref object Message)
		{
			global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		// Default constructor
		public CFDeployException() { }


		// Constructor
		public CFDeployException(string message) : base(message)
		{
		}


		// Constructor
		public CFDeployException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}


}
