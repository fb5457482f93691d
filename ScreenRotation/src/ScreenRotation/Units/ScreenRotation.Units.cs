using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using MainForm;

namespace ScreenRotation.Units
{
	/// <summary>
	/// Main program module for ScreenRotation.
	/// </summary>
	public sealed class ScreenRotation
	{
		/// <summary>
		/// Initializes the runtime and the helper units the form uses before the form is built.
		/// </summary>
		static ScreenRotation()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Garvezo.WindowsCE.Units.ClassHelpers).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Garvezo.WindowsCE.Units.Forms).TypeHandle);
		}

		/// <summary>
		/// Blocks until the main form closes.
		/// </summary>
		public static void Run() => Application.Run(new frmMain());
	}
}
