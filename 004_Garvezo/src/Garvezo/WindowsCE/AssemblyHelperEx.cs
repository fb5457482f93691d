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
	public class AssemblyHelperEx : TClassHelperBase
	{
		private const int MAX_PATH = 260;

		[TMethod(0x26)]
		public static Assembly GetEntryAssembly()
		{
			int r;
			Assembly Result;
			// Buffer size in bytes: 260 characters times the system char size, 520 with 2-byte
			// characters.
			byte[] modName = new byte[(MAX_PATH * Marshal.SystemDefaultCharSize)];

			// Module handle zero names the running executable; nSize counts characters, not bytes.
			r = ClassHelpersEx.GetModuleFileName(IntPtr.Zero,  modName, MAX_PATH);
			if ( r > 0 )
			{
				if ( r > MAX_PATH )
					throw new System.IO.PathTooLongException("Assembly name is longer than MAX_PATH characters.");

				// Decodes r characters as UTF-16: 10 characters read are 20 bytes.
				string assemblyName = System.Text.Encoding.Unicode.GetString(modName, 0, r * Marshal.SystemDefaultCharSize);

				// Loads the executable file itself as the entry assembly; 0 from the call means
				// failure, giving null.
				Result = Assembly.LoadFrom(assemblyName);
			}
			else
			{
				Result = null;
			}
			return Result;
		}

	}
}
