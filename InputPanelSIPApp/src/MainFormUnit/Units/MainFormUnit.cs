/*
 * Main-form unit. The static constructor runs the System, ClassHelpers, ClassHelpersEx,
 * SIPFormUnit and AboutFormUnit class constructors in that order, then calls the empty
 * MainFormUnit_initialization hook. Listing the SIP and About units here ensures both are
 * initialized before this unit's hook.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Garvezo.WindowsCE.Units;

namespace MainFormUnit.Units
{
    public sealed class MainFormUnit
    {
        static MainFormUnit()
        {
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpers).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpersEx).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::SIPFormUnit.Units.SIPFormUnit).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::AboutFormUnit.Units.AboutFormUnit).TypeHandle);
            MainFormUnit_initialization();
        }

        /// <summary>
        /// Empty hook. Anything placed here runs only after all five units listed above are
        /// initialized.
        /// </summary>
        public static void MainFormUnit_initialization()
        {
        }
    }
}
