namespace Garvezo.WindowsCE
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Microsoft.WindowsCE.Forms;

	using Borland.Delphi;

	using System.Runtime.InteropServices;

	/// <summary>
	/// The helper class for .NET framework's <see cref="System.Windows.Forms.Application"/> class for the Compact framework.
	/// Adds the ExecutablePath, ProductVersion and ProductName static properties for Application.
	/// </summary>
	public partial class ApplicationHelperEx : TClassHelperBase
	{
		/// <remarks>
		/// Adds the ExecutablePath static property for class <see cref="System.Windows.Forms.Application"/> in the Compact framework.
		/// </remarks>
		public static string ExecutablePath
		{
			[TMethod(TMethodKind.mkClassFunction)]
			get
			{
				// Stays null when no entry assembly is found, so callers must handle a null path.
				String Result = null;
				Assembly MainAssembly = AssemblyHelperEx.GetEntryAssembly();
				if (MainAssembly != null)
				{
					AssemblyName asn = MainAssembly.GetName();
					// A first parse without escaping is enough to read the scheme.
					Uri uri = new Uri(asn.CodeBase, false);

					if (string.CompareOrdinal(uri.Scheme, Uri.UriSchemeFile) == 0)
					{
						// File URIs are parsed again with escaping turned off so that characters
						// such as '#' survive; the Fragment is appended because the Uri splits off
						// anything after '#', which would otherwise drop part of the path.
						uri = new Uri(asn.CodeBase, true);
						Result = uri.LocalPath + uri.Fragment;
					}
					else
					{
						// Non-file code bases are returned as the full URI text, not a local path.
						Result = uri.ToString();
					}
				}
				return Result;
			}
		}

		/// <remarks>
		/// Adds the ProductName static property for class <see cref="System.Windows.Forms.Application"/> in the Compact framework.
		/// </remarks>
		public static string ProductName
		{
			[TMethod(TMethodKind.mkClassFunction)]
			get
			{
				String Result = null;
				Assembly MainAssembly = AssemblyHelperEx.GetEntryAssembly();
				if (MainAssembly != null)
				{
					object[] productAttrs = MainAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);

					// The first AssemblyProductAttribute wins; without one, the assembly's full
					// display name, including version and culture, is used.
					if (productAttrs != null && (productAttrs != null ? productAttrs.Length : 0) > 0)
					{
						Result = ((AssemblyProductAttribute)productAttrs[0]).Product;
					}
					else
					{
						Result = MainAssembly.GetName().FullName;
					}
				}
				return Result;
			}
		}
	}
}
