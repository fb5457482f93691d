/*
 * Class helper that exposes Environment's NewLine as a static method returning a literal
 * line-break string, independent of Environment.NewLine.
 */
namespace Garvezo.WindowsCE
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;

	[ComVisible(false), CLSCompliant(false), TClassHelper(typeof(Environment)), TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	public partial class EnvironmentHelperEx : TClassHelperBase
	{
		[TMethod(0x26)]
		public static string NewLine()
		{
			// Always CRLF, whatever the platform's Environment.NewLine is.
			string Result = "\r\n";
			return Result;
		}
	}
}
