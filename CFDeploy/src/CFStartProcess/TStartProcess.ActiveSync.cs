/*
 * Starts a program on a connected device through the RAPI object held in a TDeviceInfoAS. Execute
 * depends on an earlier step having set Device and reached the connected state, such as the
 * connection TEmulatorInfo.GetDeviceInfo opens. It checks that state first and launches nothing
 * otherwise. MetaTStartProcess is the class reference for TStartProcess, and the static helpers
 * forward to TObjectHelper with it as Self.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CFDeployTypes;
using CFStartProcess.Units;
// TStartProcess class
namespace CFStartProcess
{
	public partial class TStartProcess
	{

		[CLSCompliant(false), ComVisible(false)]
		public class MetaTStartProcess : ClassReference
		{
			#region External class instance
			public static TStartProcess.MetaTStartProcess MetaInstance;
			#endregion External class instance

			public MetaTStartProcess()
			{
				FInstanceTypeHandle = typeof(TStartProcess).TypeHandle;
			}

			/// <summary>
			/// Creates the shared MetaInstance and forces TStartProcess's class constructor to run,
			/// so the class is initialized whenever its class reference is.
			/// </summary>
			static MetaTStartProcess()
			{
				MetaInstance = new TStartProcess.MetaTStartProcess();
				RuntimeHelpers.RunClassConstructor(typeof(TStartProcess).TypeHandle);
			}

			#region Constructors and destructors
			public virtual object Create()
			{
				object Result;
				Result = new TStartProcess();
				return Result;
			}
			#endregion Constructors and destructors
		}

		/// <summary>
		/// The result reports whether the device was connected, not whether the process started.
		/// True means CreateProcess was called with aFileName and aArgs; false means nothing was
		/// attempted. aDeviceInfo.Device must already be set, since it is read without a check.
		/// </summary>
		public static bool Execute(TDeviceInfoAS aDeviceInfo, [In] string aFileName, [In] string aArgs)
		{
			bool Result = aDeviceInfo.Device.Connected;
			if (Result)
			{
				aDeviceInfo.Device.CreateProcess(aFileName, aArgs);
			}
			return Result;
		}

		[return: TAliasType(typeof(global::Borland.Delphi.ClassReference))]
		public global::Borland.Delphi.ClassReference ClassType()
		{
			return global::Borland.Delphi.TObjectHelper.ClassType(this);
		}

		[TMethod(0x4)]
		public static string ClassName(global::CFStartProcess.TStartProcess.MetaTStartProcess Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[TMethod(0x4)]
		public static bool ClassNameIs(global::CFStartProcess.TStartProcess.MetaTStartProcess Self, [In] string Name)
		{
			return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(0x4)]
		[return: TAliasType(typeof(global::Borland.Delphi.ClassReference))]
		public static global::Borland.Delphi.ClassReference ClassParent(global::CFStartProcess.TStartProcess.MetaTStartProcess Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[TMethod(0x4)]
		public static Type ClassInfo(global::CFStartProcess.TStartProcess.MetaTStartProcess Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[TMethod(0x4)]
		public static bool InheritsFrom(global::CFStartProcess.TStartProcess.MetaTStartProcess Self, global::Borland.Delphi.ClassReference AClass)
		{
			return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(0x4)]
		public static MemberInfo MethodAddress(global::CFStartProcess.TStartProcess.MetaTStartProcess Self, [In] string AName)
		{
			return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(0x4)]
		public static string MethodName(global::CFStartProcess.TStartProcess.MetaTStartProcess Self, MemberInfo ACode)
		{
			return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		// Default constructor
		public TStartProcess() { }


	}


}
