using System;
using Garvezo.WindowsCE.Units;
using System.Windows.Forms;
using Borland.Delphi;
using System.Runtime.InteropServices;

namespace Garvezo.WindowsCE
{
    public partial class ControlHelper : TClassHelperBase
    {

        public static void set_Name(Control Self, [In] String Value)
        {
            // only used in the Delphi designer
        }


        // SuspendLayout (control method)

        // ResumeLayout (control method)

        #region ClassHelperWrapper

        // SuspendLayout (control method)
        public void SuspendInstanceLayout()
        {
            // FInstance is cast with "as", so a non-Control instance arrives as null; the static
            // stubs never use their argument, so this does not throw.
            ControlHelper.SuspendLayout(FInstance as Control);
        }

        // ResumeLayout (control method)
        public void ResumeInstanceLayout(Boolean performLayout)
        {
            ControlHelper.ResumeLayout(FInstance as Control, performLayout);
        }


        /// <summary>
        /// Tag property (control property)
        /// </summary>
        public Object GetTag()
        {
            // Always null, whatever SetTag was given.
            return ControlHelper.get_Tag(FInstance as Control);
        }

        /// <summary>
        /// AccessibleDescription property (control property)
        /// </summary>
        public String GetAccessibleDescription()
        {
            // Same result as the static getter; SetAccessibleDescription stores nothing.
            return ControlHelper.get_AccessibleDescription(FInstance as Control);
        }


        public void SetAccessibleDescription([In] String Value)
        {
            ControlHelper.set_AccessibleDescription(FInstance as Control, Value);
        }

        /// <summary>
        /// TabStop property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public void SetTabStop([In] Boolean Value)
        {
            ControlHelper.set_TabStop(FInstance as Control, Value);
        }

        /// <summary>
        /// TabIndex property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public void SetTabIndex([In] Int32 Value)
        {
            ControlHelper.set_TabIndex(FInstance as Control, Value);
        }


        /// <summary>
        /// Name property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public void SetName([In] String Value)
        {
            ControlHelper.set_Name(FInstance as Control, Value);
        }

        #endregion
    }
}
