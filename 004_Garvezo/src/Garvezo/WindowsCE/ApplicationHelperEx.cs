namespace Garvezo.WindowsCE
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;

	[System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false), TClassHelper(typeof(Application)), TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	public class ApplicationHelperEx : TClassHelperBase
	{
		public static string ExecutablePath
		{
			[TMethod(0x26)]
			get
			{
				string Result = null;
				Assembly EntryAssembly = AssemblyHelperEx.GetEntryAssembly();
				if (EntryAssembly != null)
				{
					AssemblyName EntryName = EntryAssembly.GetName();
					// A first parse without escaping is used only to read the scheme.
					Uri CodeBaseUri = new Uri(EntryName.CodeBase, false);
					// Ordinal, case-sensitive compare; "FILE" would fall to the else branch.
					if (Borland.Delphi.Units.System.CompareStrings(CodeBaseUri.Scheme, "file") == 0)
					{
						// Reparsed with escaping disabled so the local path keeps its characters;
						// the fragment is appended because a '#' in a file name would otherwise be
						// cut off.
						CodeBaseUri = new Uri(EntryName.CodeBase, true);
						Result = CodeBaseUri.LocalPath + CodeBaseUri.Fragment;
					}
					else
					{
						// Non-file code bases are returned as the full URI text.
						Result = CodeBaseUri.ToString();
					}
				}
				// Null when no entry assembly could be found.
				return Result;
			}
		}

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
					// Fallback used when there is no entry assembly or its version text is empty.
					Result = "1.0.0.0";
				}
				return Result;
			}
		}

		public static string ProductName
		{
			[TMethod(0x26)]
			get
			{
				string Result = null;
				Assembly EntryAssembly = AssemblyHelperEx.GetEntryAssembly();
				if(EntryAssembly != null)
				{
					object[] attrs = EntryAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
					if (attrs != null && attrs.Length > 0)
					{
						// Only the first product attribute is used.
						Result = ((AssemblyProductAttribute)attrs[0]).Product;
					}
					else
					{
						Result = EntryAssembly.GetName().FullName;
					}
				}
				return Result;
			}
		}
	}
}
