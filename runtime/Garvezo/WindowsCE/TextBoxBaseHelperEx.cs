/*
 * Class helper for TextBoxBase whose instance methods forward to the static Clear and AppendText,
 * passing FInstance cast to TextBoxBase. The cast gives null when the wrapped object is of another
 * type.
 */
namespace Garvezo.WindowsCE
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;

	[ComVisible(false), CLSCompliant(false), TClassHelper(typeof(TextBoxBase)), TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	public partial class TextBoxBaseHelperEx : TClassHelperBase
	{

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
