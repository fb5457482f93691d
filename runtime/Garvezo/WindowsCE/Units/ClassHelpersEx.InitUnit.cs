/*
 * Unit class part whose InitUnit has an empty body, so calling it does nothing.
 */
namespace Garvezo.WindowsCE.Units
{
	using System;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;

	public sealed partial class ClassHelpersEx
	{

		public static void InitUnit()
		{
		}

	}
}
