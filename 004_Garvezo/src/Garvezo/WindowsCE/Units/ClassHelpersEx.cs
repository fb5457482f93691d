namespace Garvezo.WindowsCE.Units
{
	using System;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;

	public sealed class ClassHelpersEx
	{
		/// <summary>
		/// coredll.dll exists only on Windows CE; on desktop Windows the call throws
		/// DllNotFoundException.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint="GetModuleFileName", SetLastError=true)]
		internal static extern int GetModuleFileName(IntPtr hModule, byte[] lpFilename, int nSize);

		static ClassHelpersEx()
		{
			// Runtime and ClassHelpers units are initialised before this unit, in that order.
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(ClassHelpers).TypeHandle);
			InitUnit();
		}

		public static void InitUnit()
		{
		}

	}
}
