/*
 * Class helper for RuntimeHelpers whose RunClassConstructor forwards to the runtime call that runs
 * a type's static constructor. The runtime never runs that constructor twice, so repeated calls
 * from the chained static constructors do not rerun it.
 */
using System;

namespace Borland.Delphi
{
	[TUnitName("Borland.Delphi.System")]
	[TClassHelper(typeof(System.Runtime.CompilerServices.RuntimeHelpers))]
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
	public partial class TRuntimeHelpersHelper : Borland.Delphi.TClassHelperBase
	{
		[TMethod(38u)]
		public static void RunClassConstructor(System.RuntimeTypeHandle AType)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(AType);
		}
	}

}
