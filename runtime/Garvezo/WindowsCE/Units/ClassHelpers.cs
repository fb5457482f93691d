/*
 * The static constructor runs the System unit's class constructor, then the empty
 * ClassHelpers_initialization hook. ClassHelpersEx and all three form units initialize this unit
 * before their own hooks.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Garvezo.WindowsCE.Units
{
    public sealed partial class ClassHelpers
    {

        static ClassHelpers()
        {
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            ClassHelpers_initialization();
        }

        public static void ClassHelpers_initialization()
        {
        }
    }
}
