/*
 * The static constructor initializes the System, ClassHelpers and ClassHelpersEx units in that
 * order, then calls the empty SIPFormUnit_initialization hook. This part of the partial class
 * holds no state.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Garvezo.WindowsCE.Units;

namespace SIPFormUnit.Units
{
    public sealed partial class SIPFormUnit
    {
        static SIPFormUnit()
        {
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpers).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpersEx).TypeHandle);
            SIPFormUnit_initialization();
        }

        /// <summary>
        /// Empty hook. Code added here can rely on the three units above being initialized.
        /// </summary>
        public static void SIPFormUnit_initialization()
        {
        }
    }
}
