using System;
using Garvezo.WindowsCE.Units;
using System.Windows.Forms;
using Borland.Delphi;
using System.Runtime.InteropServices;

namespace Garvezo.WindowsCE
{
    [TUnitName("Garvezo.WindowsCE.ClassHelpers")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CLSCompliant(false)]
    [TClassHelper(typeof(Control))]
    public class ControlHelper : TClassHelperBase
    {

        /// <summary>
        /// Name property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public static String get_Name(Control Self)
        {
            // Reading Name is routed to a shared helper instead of returning a value, because the
            // name is never stored.
            return ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");
        }
        public static void set_Name(Control Self, [In] String Value)
        {
            // only used in the Delphi designer
        }


        /// <summary>
        /// TabIndex property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public static Int32 get_TabIndex(Control Self)
        {
            // Always -1, because set_TabIndex stores nothing.
            return -1;
        }
        public static void set_TabIndex(Control Self, [In] Int32 Value)
        {
            // only used in the Delphi designer
        }

        /// <summary>
        /// TabStop property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public static Boolean get_TabStop(Control Self)
        {
            // Always false, because set_TabStop stores nothing.
            return default(Boolean);
        }
        public static void set_TabStop(Control Self, [In] Boolean Value)
        {
            // only used in the Delphi designer
        }

        /// <summary>
        /// AccessibleDescription property (control property)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public static String get_AccessibleDescription(Control Self)
        {
            // As with Name, reading goes through the shared helper because nothing is stored.
            return ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
        }
        public static void set_AccessibleDescription(Control Self, [In] String Value)
        {
            // only used in the Delphi designer
        }

        // SuspendLayout (control method)
        /// <summary>
        /// Removed, because NET CF does not support it.
        /// </summary>
        public static void SuspendLayout(Control Self)
        {
            // does not exist in .NET CF
        }

        // ResumeLayout (control method)
        /// <summary>
        /// Removed, because NET CF does not support it.
        /// </summary>
        public static void ResumeLayout(Control Self, Boolean performLayout)
        {
            // does not exist in .NET CF
        }

        /// <summary>
        /// Tag property (control property)
        /// <para>
        /// Removed, because NET CF does not support it in all cases.
        /// </para>
        /// </summary>
        public static Object get_Tag(Control Self)
        {
            // Always null, because set_Tag discards its value.
            return default(Object);
        }
        public static void set_Tag(Control Self, [In] Object Value)
        {
            // only used in the Delphi designer
        }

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
        public void SetTag([In] Object Value)
        {
            ControlHelper.set_Tag(FInstance as Control, Value);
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
        public Boolean GetTabStop()
        {
            return ControlHelper.get_TabStop(FInstance as Control);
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
        public Int32 GetTabIndex()
        {
            // Always -1, whatever SetTabIndex was given.
            return ControlHelper.get_TabIndex(FInstance as Control);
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
        public String GetName()
        {
            // Same result as get_Name; SetName stores nothing.
            return ControlHelper.get_Name(FInstance as Control);
        }

        #endregion
    }
}
