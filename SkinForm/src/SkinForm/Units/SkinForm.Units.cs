using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using MainForm;

namespace SkinForm.Units
{
	/// <summary>
	/// Main program module for SkinForm, the form with the skin list and the header image.
	/// </summary>
	public sealed class SkinForm
	{
		/// <summary>
		/// Initializes the runtime and form units before the form is built.
		/// </summary>
		static SkinForm()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(MainForm.Units.MainForm).TypeHandle);
		}

		/// <summary>
		/// Blocks until the main form closes.
		/// </summary>
		public static void Run() => Application.Run(new frmMain());
	}
}
