/*
 * Static constructor runs the System, ClassHelpers and ClassHelpersEx class constructors in that
 * order, then the empty AboutFormUnit_initialization hook. The class holds no state and has no
 * other members.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Garvezo.WindowsCE.Units;

namespace AboutFormUnit.Units
{
    public sealed class AboutFormUnit
    {
        static AboutFormUnit()
        {
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpers).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Garvezo.WindowsCE.Units.ClassHelpersEx).TypeHandle);
            AboutFormUnit_initialization();
        }

        /// <summary>
        /// Empty hook. Code added here runs after the three units listed above are initialized.
        /// </summary>
        public static void AboutFormUnit_initialization()
        {
        }
    }
}
