using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using MainForm;

namespace QuoteOfTheDay.Units
{
	/// <summary>
	/// Main program module for QuoteOfTheDay.
	/// </summary>
	public sealed class QuoteOfTheDay
	{
		/// <summary>
		/// Initializes the runtime and the helper units the form uses before the form is built.
		/// </summary>
		static QuoteOfTheDay()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Garvezo.WindowsCE.Units.ClassHelpers).TypeHandle);
		}

		/// <summary>
		/// Blocks until the main form closes.
		/// </summary>
		public static void Run() => Application.Run(new frmMain());
	}
}
