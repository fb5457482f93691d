namespace Garvezo.WindowsCE
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Microsoft.WindowsCE.Forms;

	using Borland.Delphi;

	using System.Text;
	using System.IO;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The helper class for .NET framework's <see cref="System.Reflection.Assembly"/> class for the Compact framework.
	/// Adds the GetEntryAssembly() static method for class Assembly.
	/// </summary>
	public partial class AssemblyHelperEx : TClassHelperBase
	{
		/// <summary>
		/// The helper class for .NET framework's <see cref="System.Reflection.Assembly"/> class for the Compact framework.
		/// Adds the GetEntryAssembly() static method for class <see cref="System.Reflection.Assembly"/>.
		/// </summary>
		[TMethod(TMethodKind.mkClassFunction)]
		public static Assembly GetEntryAssembly()
		{
			int length;
			Assembly Result;

			// The buffer holds 260 characters (MAX_PATH) of the platform's char size, e.g. 260 * 2
			// = 520 bytes for two-byte characters.
			byte[] data = new byte[260 * Marshal.SystemDefaultCharSize];
			// IntPtr.Zero asks for the path of the running process's executable; the returned
			// length counts characters, not bytes.
			length = Garvezo.WindowsCE.Units.ClassHelpersEx.GetModuleFileName(IntPtr.Zero, data, 260);
			// Zero means the call failed, which yields null, not an exception.
			if (length > 0)
			{
				if (length > 260)
				{
					throw new System.IO.PathTooLongException("Assembly name is longer than MAX_PATH characters.");
				}
				else
				{
					// Decoding always uses Unicode, so the byte count is length times the char
					// size.
					String name = System.Text.Encoding.Unicode.GetString(data, 0, length * Marshal.SystemDefaultCharSize);
					// LoadFrom can throw if the file cannot be loaded as an assembly.
					Result = Assembly.LoadFrom(name);
				}
			}
			else
			{
				Result = null;
			}
			return Result;
		}
	}
}
