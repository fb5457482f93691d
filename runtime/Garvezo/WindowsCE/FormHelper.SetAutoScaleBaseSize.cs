/*
 * Form helper part whose set_AutoScaleBaseSize has an empty body, so assigning the size leaves the
 * form unchanged.
 */
namespace Garvezo.WindowsCE
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;


	public partial class FormHelper : TClassHelperBase
	{

		[TMethod(0x20)]
		public static void set_AutoScaleBaseSize(Form Self, [System.Runtime.InteropServices.In]Size Value)
		{
		}

		#region Forwards

		#endregion

	}
}
