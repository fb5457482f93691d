/*
 * Starts the application: the static constructor makes the Delphi System unit and the MainForm
 * unit initialize first, then Run runs the message loop with a new frmMain as its main window.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using MainForm;

namespace FirstApplication.Units
{
	/// <summary>
	/// Main program module for FirstApplication. 
	/// </summary>
	public sealed class FirstApplication
	{
		static FirstApplication()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(MainForm.Units.MainForm).TypeHandle);
		}

		public static void Run() => Application.Run(new frmMain());
	}
}
