/*
 * Class helper part for Assembly that only declares MAX_PATH, a private constant of 260.
 */
namespace Garvezo.WindowsCE
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;

	[ComVisible(false), CLSCompliant(false), TClassHelper(typeof(Assembly)), TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	public partial class AssemblyHelperEx : TClassHelperBase
	{
		private const int MAX_PATH = 260;

	}
}
