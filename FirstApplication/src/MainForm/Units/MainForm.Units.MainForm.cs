/*
 * Sets up the FirstApplication main-form unit: the static constructor runs the System and
 * ClassHelpers units' class constructors, then calls the empty Initialize.
 */
using Borland.Delphi;


namespace MainForm.Units
{
	public sealed class MainForm
	{
		static MainForm()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Quavorix.WindowsCE.Units.ClassHelpers).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}

		private class TypeReferences
		{
			frmMain frmMain;
		}
	}
}
