/*
 * Builds exceptions from class references and reads values back from existing exceptions.
 * CreateMsg is the base step: it finds a constructor taking one string on the class described by
 * Self and falls back to a plain Exception. CreateFmt formats the message before calling
 * CreateMsg, and CreateHelp calls it before setting the help context. The Instance methods apply
 * the static helpers to the exception held in FInstance.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;
// ExceptionHelper class
namespace Borland.Vcl
{
	public partial class ExceptionHelper : TObjectHelper
	{
		/// <summary>
		/// The signature array ends up with one element, typeof(string); since tmpArg0 starts null,
		/// nothing is copied into it first. Without such a constructor the result is a base
		/// Exception, not the requested type, and a constructor that throws surfaces through Invoke
		/// as a TargetInvocationException.
		/// </summary>
		[TMethod(0x24)]
		public static Exception CreateMsg(Borland.Delphi.ClassReference Self, [In] string Msg)
		{
			ConstructorInfo constructorInfo;
			Exception Result;
			Type[] tmpArg0 = default(Type[]);
			object[] tmpArg1 = default(object[]);
			Type[] arrayTmpArg0 = tmpArg0;
			Type[] array = new Type[(1) - 0];
			Type[] arrayTmpArg1 = array;
			if (arrayTmpArg0 != null)
			{
				int tmpLength = arrayTmpArg0.Length;
				if (tmpLength > 1) tmpLength = 1;
				if (tmpLength > 0) Array.Copy(arrayTmpArg0, arrayTmpArg1, tmpLength);
			}
			tmpArg0 = array;
			tmpArg0[0] = typeof(string);
			constructorInfo = TObjectHelper.ClassInfo(Self).GetConstructor(tmpArg0);
			if ((constructorInfo != null))
			{
				object[] arrayTmpArg2 = tmpArg1;
				object[] array1 = new object[1 - 0];
				object[] arrayTmpArg3 = array1;
				if (arrayTmpArg2 != null)
				{
					int tmpLength1 = arrayTmpArg2.Length;
					if (tmpLength1 > 1) tmpLength1 = 1;
					if (tmpLength1 > 0) Array.Copy(arrayTmpArg2, arrayTmpArg3, tmpLength1);
				}
				tmpArg1 = array1;
				tmpArg1[0] = Msg;
				Result = constructorInfo.Invoke(tmpArg1) as Exception;
			}
			else
			{
				Result = new Exception(Msg);
			}
			return Result;
		}

		/// <summary>
		/// The help context is kept as text in HelpLink and converted with StrToIntDef, with 0
		/// passed as the default.
		/// </summary>
		[TMethod(0x20)]
		public static int GetHelpContext(Exception Self)
		{
			int Result = global::Borland.Vcl.Units.SysUtils.StrToIntDef(Self.HelpLink, 0);
			return Result;
		}

		[TMethod(0x24)]
		public static Exception CreateFmt(Borland.Delphi.ClassReference Self, [In] string Msg, [In] params object[] Args)
		{
			Exception Result = CreateMsg(Self, global::Borland.Vcl.Units.SysUtils.Format(Msg, Args));
			return Result;
		}

		[TMethod(0x24)]
		public static Exception CreateHelp(Borland.Delphi.ClassReference Self, [In] string Msg, int AHelpContext)
		{
			Exception Result;
			Result = CreateMsg(Self, Msg);
			set_HelpContext(Result, AHelpContext);
			return Result;
		}

		/// <summary>
		/// Reads the non-public HResult instance property by reflection on the exception's class;
		/// -1 means the property was not found, not that the exception carries -1.
		/// </summary>
		[TMethod(0x20)]
		public static int HResult(Exception Self)
		{
			PropertyInfo propertyInfo;
			int Result;
			propertyInfo = TObjectHelper.ClassInfo(global::Borland.Delphi.Units.System.GetClassOf(Self)).GetProperty("HResult", BindingFlags.Instance | BindingFlags.NonPublic);
			if ((propertyInfo == null))
			{
				Result = -1;
			}
			else
			{
				Result = Convert.ToInt32(propertyInfo.GetValue(Self, null));
			}
			return Result;
		}

		public ExceptionHelper() { }


		/// <summary>
		/// FInstance is cast with as, so an FInstance that is not an Exception reaches HResult as
		/// null.
		/// </summary>
		[TMethod(0x81)]
		public int InstanceHResult()
		{
			int Result = HResult(FInstance as Exception);
			return Result;
		}

		[TMethod(0x81)]
		public void InstanceSetHelpContext(int AHelpContext)
		{
			SetHelpContext(FInstance as Exception, AHelpContext);
		}

		[TMethod(0x81)]
		public int InstanceGetHelpContext()
		{
			int Result = GetHelpContext(FInstance as Exception);
			return Result;
		}
	}


}
