namespace Garvezo.WindowsCE
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;

	[ComVisible(false), CLSCompliant(false), TClassHelper(typeof(TextBoxBase)), TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	public class TextBoxBaseHelperEx : TClassHelperBase
	{
		[TMethod(0x20)]
		public static void AppendText(TextBoxBase Self, string text)
		{
			// Placing the caret at the end and replacing the selection appends without reassigning
			// all the text.
			int TextLen = Self.TextLength;
			Self.Select(TextLen, TextLen);
			// Always adds a CRLF, so each call ends its own line.
			Self.SelectedText = text + EnvironmentHelperEx.NewLine();
			return;
		}

		[TMethod(0x20)]
		public static void Clear(TextBoxBase Self)
		{
			((Control)Self).Text = null;
		}

		#region Forwards
		[TMethod(0x81)]
		public void ClearInstance()
		{
			Clear(FInstance as TextBoxBase);
		}

		[TMethod(0x81)]
		public void AppendTextInstance(string text)
		{
			AppendText(FInstance as TextBoxBase, text);
		}
		#endregion

	}
}
