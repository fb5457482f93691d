/*
 * Class helper for System.Array that copies a leading run of elements between two arrays.
 */
using System;

namespace Borland.Delphi
{
	[TUnitName("Borland.Delphi.System")]
	[TClassHelper(typeof(System.Array))]
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
	public partial class TArrayHelper : Borland.Delphi.TClassHelperBase
	{
		/// <summary>Copy array</summary>
		[TMethod(38u)]
		public static void Copy(System.Array Source, System.Array Destination, int Length)
		{
			// Both arrays start at index 0, so Length 3 fills Destination[0..2] from Source[0..2]
			// and Length 0 copies nothing; Array.Copy throws if Length exceeds either array's
			// length.
			System.Array.Copy(Source, 0, Destination, 0, Length);		
		}
	}

}
