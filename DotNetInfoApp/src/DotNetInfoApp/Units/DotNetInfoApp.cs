/*
 * Starts the program: the static constructor forces the runtime System unit and the MainForm unit
 * to initialize first, then __Startup shows frmMain.
 */
namespace DotNetInfoApp.Units
{
	using System.Windows.Forms;
	using Borland.Delphi;
	using global::MainForm;
	using global::Garvezo.WindowsCE;

	public sealed class DotNetInfoApp
	{
		static DotNetInfoApp()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(global::MainForm.Units.MainForm).TypeHandle);
		}


		public static void __Startup()
		{
			#region Run MainForm
			// Application.Run blocks until this form is closed.
			Application.Run(new global::MainForm.frmMain());
			#endregion
		}

	}
}
