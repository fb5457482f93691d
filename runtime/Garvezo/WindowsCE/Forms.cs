using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Garvezo.WindowsCE
{
	/// <summary>A display orientation, as the device's DEVMODE.dmDisplayOrientation holds it.</summary>
	public enum DisplayOrientation
	{
		DMDO_0 = 0,
		DMDO_90 = 1,
		DMDO_180 = 2,
		DMDO_270 = 4
	}

	/// <summary>A set of DisplayOrientation: bit n stands for the orientation of value n.</summary>
	[Flags]
	public enum DisplayOrientations
	{
		DMDO_0 = 1,
		DMDO_90 = 2,
		DMDO_180 = 4,
		DMDO_270 = 16
	}
}

namespace Garvezo.WindowsCE.Units
{
	/// <summary>The Garvezo.WindowsCE.Forms unit: the device's display settings call.</summary>
	public sealed class Forms
	{
		public const int CDS_TEST = 2;
		public const int DISP_CHANGE_SUCCESSFUL = 0;

		[DllImport("coredll.dll")]
		internal static extern int ChangeDisplaySettingsEx(string lpszDeviceName, ref DeviceMode lpDevMode, IntPtr hwnd, int dwflags, IntPtr lParam);

		static Forms()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}
}
