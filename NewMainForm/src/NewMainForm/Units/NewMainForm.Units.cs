using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace NewMainForm.Units
{
	/// <summary>
	/// Main program module for NewMainForm.
	/// </summary>
	public sealed class NewMainForm
	{
		/// <summary>
		/// Initializes the runtime and the helper units the form uses before the form is built.
		/// </summary>
		static NewMainForm()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Quavorix.WindowsCE.Units.ClassHelpersEx).TypeHandle);
		}

		/// <summary>
		/// Blocks until the main form closes.
		/// </summary>
		public static void Run() => Application.Run(new global::NewMainForm.Form1());
	}
}
