namespace Garvezo.WindowsCE
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;


	[ComVisible(false), CLSCompliant(false), TClassHelper(typeof(Form)), TUnitName("Garvezo.WindowsCE.ClassHelpers")]
	public class FormHelper : TClassHelperBase
	{
		[TMethod(0x20)]
		public static Size get_AutoScaleBaseSize(Form Self)
		{
			// Reports (-1, -1) whatever was set, because the setter discards its value.
			Size Result = new Size(-1, -1);
			return Result;
		}

		[TMethod(0x20)]
		public static void set_AutoScaleBaseSize(Form Self, [System.Runtime.InteropServices.In]Size Value)
		{
		}

		#region Forwards
		[TMethod(0x81)]
		public void SetAutoScaleBaseSize([System.Runtime.InteropServices.In]Size Value)
		{
			set_AutoScaleBaseSize(FInstance as Form, Value);
		}

		[TMethod(0x81)]
		public Size GetAutoScaleBaseSize()
		{
			Size Result;
			Result = get_AutoScaleBaseSize(FInstance as Form);
			return Result;
		}
		#endregion

	}
}
