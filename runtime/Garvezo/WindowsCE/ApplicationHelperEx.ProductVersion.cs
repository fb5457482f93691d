namespace Garvezo.WindowsCE
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;

	[System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false), TClassHelper(typeof(Application)), TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	public partial class ApplicationHelperEx : TClassHelperBase
	{

		public static string ProductVersion
		{
			[TMethod(0x26)]
			get
			{
				string Result = null;
				Assembly EntryAssembly = AssemblyHelperEx.GetEntryAssembly();
				if (EntryAssembly != null)
				{
					// will have this format: Major.Minor.Build.Revision, for example: 5.1.1187.0
					 Result = EntryAssembly.GetName().Version.ToString();
				}
				if (Result == null || Result.Length == 0)
				{
					// frmMain's "Version" line shows this default whenever no version string is
					// found.
					Result = "1.0.0.0";
				}
				return Result;
			}
		}

	}
}
