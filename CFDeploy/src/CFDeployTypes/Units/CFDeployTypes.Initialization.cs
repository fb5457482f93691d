/*
 * Static setup for the CFDeployTypes unit, which initialises the runtime System unit and then
 * calls its own initialiser.
 */
using OpenNETCF.Desktop.Communication;
using Borland.Delphi;
using Borland.Delphi.Units;
namespace CFDeployTypes.Units
{
	public sealed partial class CFDeployTypes
	{
		static CFDeployTypes()
		{
			// Runs the Borland.Delphi.Units.System initializer before this unit's own
			// initialization.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
			__InitializeUnit();
		}

		/// <summary>
		/// Empty, so this unit's initialisation does nothing further.
		/// </summary>
		public static void __InitializeUnit()
		{
		}
	}
}
