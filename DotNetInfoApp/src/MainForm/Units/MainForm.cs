/*
 * Unit initializer for MainForm: its static constructor runs the class constructors of the runtime
 * System unit and both WindowsCE class-helper units, then calls the empty InitUnit.
 */
namespace MainForm.Units
{
	using Borland.Delphi;

	public sealed class MainForm
	{
		static MainForm()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpers).TypeHandle);
			TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpersEx).TypeHandle);
			InitUnit();
		}

		public static void InitUnit()
		{
		}
	}
}
