/*
 * Program entry unit. Its static constructor initializes the System unit and the main, SIP and
 * About form units in that order, and InputPanelSIPApp_main then runs the application on a new
 * main form.
 */
using System.Windows.Forms;

namespace InputPanelSIPApp.Units
{
    public sealed class InputPanelSIPApp
    {
        /// <summary>
        /// C# runs this explicit static constructor before the first static member is used, so
        /// calling InputPanelSIPApp_main initializes every listed unit first.
        /// </summary>
        static InputPanelSIPApp()
        {
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::MainFormUnit.Units.MainFormUnit).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::SIPFormUnit.Units.SIPFormUnit).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::AboutFormUnit.Units.AboutFormUnit).TypeHandle);
        }

        public static void InputPanelSIPApp_main()
        {
            // Application.Run blocks until the main form closes.
            global::System.Windows.Forms.Application.Run(new global::MainFormUnit.frmMain());
        }
    }
}
