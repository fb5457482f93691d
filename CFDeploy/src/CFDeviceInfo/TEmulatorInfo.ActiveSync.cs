/*
 * Connects to a device through OpenNETCF's RAPI and exposes class-reference helpers for
 * TEmulatorInfo. GetDeviceInfo stores a new RAPI object in the caller's TDeviceInfoAS and hooks
 * that record's Connected and Disconnected handlers to the connection events. Only then does it
 * start connecting, so results reach the caller through those handlers rather than a return value.
 * The nested MetaTEmulatorInfo acts as a class reference whose Create builds instances. The static
 * helpers forward to TObjectHelper with that class reference as Self.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using CFDeployTypes;
using CFDeviceInfo.Units;
using OpenNETCF.Desktop.Communication;
// TEmulatorInfo class
namespace CFDeviceInfo
{
	public partial class TEmulatorInfo
	{
		/// <summary>
		/// Forces the class constructor of Units.CFDeviceInfo to run before TEmulatorInfo is first
		/// used, so that unit's static state is ready.
		/// </summary>
		static TEmulatorInfo()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::CFDeviceInfo.Units.CFDeviceInfo).TypeHandle);
		}

		/// <summary>
		/// Class reference for TEmulatorInfo; the instance type handle set in its constructor tells
		/// the shared helpers which type it stands for.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaTEmulatorInfo : ClassReference
		{
			#region External class instance
			public static TEmulatorInfo.MetaTEmulatorInfo MetaInstance;
			#endregion External class instance

			public MetaTEmulatorInfo()
			{
				FInstanceTypeHandle = typeof(TEmulatorInfo).TypeHandle;
			}

			/// <summary>
			/// Creates the single MetaInstance and then runs TEmulatorInfo's class constructor, so
			/// first use of the class reference also initializes the class it describes.
			/// </summary>
			static MetaTEmulatorInfo()
			{
				MetaInstance = new TEmulatorInfo.MetaTEmulatorInfo();
				RuntimeHelpers.RunClassConstructor(typeof(TEmulatorInfo).TypeHandle);
			}

			#region Constructors and destructors
			public virtual object Create()
			{
				object Result;
				Result = new TEmulatorInfo();
				return Result;
			}
			#endregion Constructors and destructors
		}

		/// <summary>
		/// aDeviceInfo is passed by ref so the caller's variable holds the new Device whether
		/// TDeviceInfoAS is a class or a struct. Both handlers are attached before Connect, so they
		/// are already in place for any event the connection attempt raises.
		/// </summary>
		public static void GetDeviceInfo([In] string aDeviceName, ref TDeviceInfoAS aDeviceInfo)
		{
			aDeviceInfo.Device = new RAPI();
			aDeviceInfo.Device.RAPIConnected += aDeviceInfo.Connected;
			aDeviceInfo.Device.RAPIDisconnected += aDeviceInfo.Disconnected;
			aDeviceInfo.Device.Connect(false, 10);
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
		public static string ClassName(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassName(Self);
		}

		[TMethod(0x4)]
		public static bool ClassNameIs(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self, [In] string Name)
		{
			return global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(0x4)]
		[return: TAliasType(typeof(global::Borland.Delphi.ClassReference))]
		public static global::Borland.Delphi.ClassReference ClassParent(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassParent(Self);
		}

		[TMethod(0x4)]
		public static Type ClassInfo(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self)
		{
			return global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}

		[TMethod(0x4)]
		public static bool InheritsFrom(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self, global::Borland.Delphi.ClassReference AClass)
		{
			return global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(0x4)]
		public static MemberInfo MethodAddress(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self, [In] string AName)
		{
			return global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(0x4)]
		public static string MethodName(global::CFDeviceInfo.TEmulatorInfo.MetaTEmulatorInfo Self, MemberInfo ACode)
		{
			return global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}

		// Default constructor
		public TEmulatorInfo() { }


	}


}
