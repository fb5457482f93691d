/*
 * Adds an AutoScaleBaseSize property to Form: the static getter and setter take the form as Self,
 * and the instance pair forwards FInstance to them.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.Units;
using Microsoft.WindowsCE.Forms;
using Quavorix.WindowsCE.Units;

namespace Quavorix.WindowsCE
{
    #region TFormHelper

	public partial class FormHelper : TClassHelperBase
	{
		/// <summary>
		/// Always (-1, -1), whatever was set, because the setter keeps nothing.
		/// </summary>
		[TMethod(TMethodKind.Static)]
		public static Size get_AutoScaleBaseSize(Form Self) {
			return new Size(-1, -1); 
		}

		[TMethod(TMethodKind.Static)]
		public static void set_AutoScaleBaseSize(Form Self, [In]Size Value) { }

		[TMethod(TMethodKind.Instance)]
		public void SetAutoScaleBaseSize([In]Size Value)
		{
			// FInstance as Form gives null when the wrapped object is not a Form, but neither
			// static member reads Self, so the call still succeeds.
			set_AutoScaleBaseSize(FInstance as Form, Value);
		}

		[TMethod(TMethodKind.Instance)]
		public Size GetAutoScaleBaseSize()
		{
			return get_AutoScaleBaseSize(FInstance as Form);
		}

	}

	#endregion
}
