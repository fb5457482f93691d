/*
 * Adds extra property accessors and layout calls to Windows Forms Control through a Delphi-style
 * class helper. Each accessor comes in two forms: a static method that takes the control as Self
 * and holds the logic, and an instance method that casts the helper's wrapped FInstance to Control
 * and forwards to it. Several static members here return a fixed value or discard their input
 * rather than touching the control, so every control passed in gets the same answer.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using System.Windows.Forms;
namespace Garvezo.WindowsCE
{
    namespace Units
    {
        [Borland.Delphi.TUnitName("Garvezo.WindowsCE.ClassHelpers")]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [CLSCompliant(false)]
        public partial class ClassHelpers
        {
        }
    } // End of Namespace Units
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [CLSCompliant(false)]
    [Borland.Delphi.TUnitName("Garvezo.WindowsCE.ClassHelpers")]
    [Borland.Delphi.TClassHelper(typeof(global::System.Windows.Forms.Control))]
    public partial class ControlHelper : TClassHelperBase
    {
        /// <summary>
        /// Never reads Self: the result is whatever
        /// ClassHelpers.NETCFDoesNotSupportReadingStringProperty returns for the "Control.Name"
        /// label, so every control yields the same value.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static string get_Name(Control Self)
        {
            string Result = Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");
            return Result;
        }

        /// <summary>
        /// The body is empty, so the requested tab index is discarded and the control is left
        /// unchanged.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void set_TabIndex(Control Self, [In] int Value)
        {
        }

        /// <summary>
        /// Always reports false, whatever the control's real tab-stop setting, because Self is
        /// never consulted.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static bool get_TabStop(Control Self)
        {
            bool Result = false;
            return Result;
        }

        /// <summary>
        /// Discards Value; this matches get_TabStop, which answers false whatever was set.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void set_TabStop(Control Self, [In] bool Value)
        {
        }

        /// <summary>
        /// Discards the description and leaves the control unchanged.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void set_AccessibleDescription(Control Self, [In] string Value)
        {
        }

        /// <summary>
        /// Discards the tag object, which is not stored on the control.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void set_Tag(Control Self, [In] object Value)
        {
        }

        /// <summary>
        /// Every instance forwarder from here down uses the same pattern: FInstance is cast with
        /// "as", so a wrapped object that is not a Control reaches the static method as a null
        /// Self.
        /// </summary>
        [TMethod(129u)]
        public void set_Tag([In] object Value)
        {
            set_Tag(this.FInstance as Control, Value);
        }

        [TMethod(129u)]
        public void set_AccessibleDescription([In] string Value)
        {
            set_AccessibleDescription(this.FInstance as Control, Value);
        }

        [TMethod(129u)]
        public void ResumeLayout(bool performLayout)
        {
            ResumeLayout(this.FInstance as Control, performLayout);
        }

        [TMethod(129u)]
        public void SuspendLayout()
        {
            SuspendLayout(this.FInstance as Control);
        }

        [TMethod(129u)]
        public object get_Tag()
        {
            object Result = get_Tag(this.FInstance as Control);
            return Result;
        }

        [TMethod(129u)]
        public string get_AccessibleDescription()
        {
            string Result = get_AccessibleDescription(this.FInstance as Control);
            return Result;
        }

        [TMethod(129u)]
        public void set_TabStop([In] bool Value)
        {
            set_TabStop(this.FInstance as Control, Value);
        }

        [TMethod(129u)]
        public bool get_TabStop()
        {
            bool Result = get_TabStop(this.FInstance as Control);
            return Result;
        }

        [TMethod(129u)]
        public void set_TabIndex([In] int Value)
        {
            set_TabIndex(this.FInstance as Control, Value);
        }

        [TMethod(129u)]
        public int get_TabIndex()
        {
            int Result = get_TabIndex(this.FInstance as Control);
            return Result;
        }

        [TMethod(129u)]
        public void set_Name([In] string Value)
        {
            set_Name(this.FInstance as Control, Value);
        }

        [TMethod(129u)]
        public string get_Name()
        {
            string Result = get_Name(this.FInstance as Control);
            return Result;
        }
    } // End of Class ControlHelper
} // End of namespace Garvezo.WindowsCE
namespace Borland.Delphi
{
    public partial class TResourceKeyStringAttribute : Attribute
    {
        /// <summary>
        /// Parameterless with an empty body, so applying the attribute carries no arguments or
        /// state.
        /// </summary>
        public TResourceKeyStringAttribute()
        {
        }// End of constructor

    } // End of class TResourceKeyStringAttribute
} // End of namespace Borland.Delphi
