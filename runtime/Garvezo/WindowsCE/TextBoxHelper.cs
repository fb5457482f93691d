namespace Garvezo.WindowsCE
{
	using System;
	using System.Windows.Forms;

	using Borland.Delphi;
	using Microsoft.Win32;
	using Microsoft.WindowsCE.Forms;

	using System.Runtime.InteropServices;

	[ComVisible(false), CLSCompliant(false), TUnitName("Garvezo.WindowsCE.ClassHelpers"), TClassHelper(typeof(TextBox))]
	/// <summary>
	/// The helper class for .NET framework's <see cref="System.Windows.Forms.TextBox"/> class for the Compact framework.
	/// Adds the BorderStyle property for TextBox.
	/// </summary>
	public class TextBoxHelper : TClassHelperBase
	{
		/// <summary>
		/// The helper class for .NET framework's <see cref="System.Windows.Forms.TextBox"/> class for the Compact framework.
		/// Adds the BorderStyle property for TextBox.
		/// </summary>
		[TMethod(TMethodKind.mkProcedure)]
		public static void set_BorderStyle(System.Windows.Forms.TextBox Self, [In]BorderStyle Value)
		{
		}

		/// <summary>
		/// The helper class for .NET framework's <see cref="System.Windows.Forms.TextBox"/> class for the Compact framework.
		/// Adds the BorderStyle property for TextBox.
		/// </summary>
		[TMethod(TMethodKind.mkFunction)]
		public static BorderStyle get_BorderStyle(System.Windows.Forms.TextBox Self)
		{
			// The value is never read from the text box; callers always get the default
			// BorderStyle, whatever was passed to set_BorderStyle.
			BorderStyle Result = new BorderStyle();
			return Result;
		}

		/// <summary>
		/// Instance form of set_BorderStyle, applied to the wrapped FInstance; FInstance that is
		/// not a TextBox is passed on as null.
		/// </summary>
		[TMethod(TMethodKind.mkProcedure)]
		public void SetInstanceBorderStyle([In]BorderStyle Value)
		{
			set_BorderStyle(FInstance as System.Windows.Forms.TextBox, Value);
		}

		/// <summary>
		/// Instance form of get_BorderStyle for the wrapped FInstance; it returns the same default
		/// value as the static getter.
		/// </summary>
		[TMethod(TMethodKind.mkFunction)]
		public BorderStyle GetInstanceBorderStyle()
		{
			BorderStyle Result = get_BorderStyle(FInstance as System.Windows.Forms.TextBox);
			return Result;
		}
	}
}
