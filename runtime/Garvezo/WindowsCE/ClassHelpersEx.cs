/*
 * Switches a Windows CE soft input panel on and off as text boxes gain and lose focus. The Hook
 * methods subscribe handlers to GotFocus and LostFocus for one box, for a list of boxes, or for
 * the direct TextBoxBase children of a container, and the Unhook methods remove them in the same
 * ways. Once a box is hooked, focusing an editable box enables the panel and leaving any hooked
 * box disables it. HandleShutDown moves focus off a focused text box so that the LostFocus handler
 * can run. A second helper builds objects by reflection from argument lists.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Garvezo.WindowsCE;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;
namespace Garvezo.WindowsCE
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [CLSCompliant(false)]
    [Borland.Delphi.TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
    [Borland.Delphi.TClassHelper(typeof(global::Microsoft.WindowsCE.Forms.InputPanel))]
    public class InputPanelHelperEx : TClassHelperBase
    {
        /// <summary>
        /// Scans only the direct children of ContainerControl. If a TextBoxBase child has focus,
        /// focus moves to the first child that is not a TextBoxBase, and with hooked boxes this
        /// raises LostFocus and disables the panel. For example, children [TextBox (focused),
        /// Button, Label] give focus to the Button. If there is no non-text child, nothing happens.
        /// </summary>
        [TMethod(32u)]
        public static void HandleShutDown(InputPanel Self, Control ContainerControl)
        {
            Control ChildControl, TopControl;
            bool TextBoxBaseHasFocus;

            TopControl = null;
            TextBoxBaseHasFocus = false;
            foreach (object obj in ContainerControl.Controls)
            {
                ChildControl = obj as Control;
                if (ChildControl is TextBoxBase)
                {
                    if (ChildControl.Focused)
                        TextBoxBaseHasFocus = true;
                }
                // Only remember the first (top) one
                else if (TopControl == null)
                    TopControl = ChildControl;
            }
            if (TextBoxBaseHasFocus)
                if (TopControl != null)
                    TopControl.Focus();
        }

        [TMethod(32u)]
        public static void HookTextBoxBase(InputPanel Self, TextBoxBase TextBoxBase)
        {
            // Each handler is bound to a helper instance that CreateClassHelper makes for Self, so
            // the event runs the instance forwarder, which then calls the static handler with the
            // panel.
            TextBoxBase.GotFocus += new EventHandler(((InputPanelHelperEx)global::Borland.Delphi.Units.System.CreateClassHelper(Self, typeof(InputPanelHelperEx))).TextBox_GotFocus);
            TextBoxBase.LostFocus += new EventHandler(((InputPanelHelperEx)global::Borland.Delphi.Units.System.CreateClassHelper(Self, typeof(InputPanelHelperEx))).TextBox_LostFocus);
        }

        [TMethod(32u)]
        public static void HookAllTextBoxBases(InputPanel Self, Control ContainerControl)
        {
            Control ChildControl;

            foreach (object obj in ContainerControl.Controls)
            {
                ChildControl = obj as Control;
                if (ChildControl is TextBoxBase)
                    HookTextBoxBase(Self, (TextBoxBase)ChildControl);
            }
        }

        [TMethod(32u)]
        public static void HookTextBoxBases(InputPanel Self, params TextBoxBase[] TextBoxBases)
        {
            int i;

            TextBoxBases = (TextBoxBase[])TextBoxBases.Clone();
            for (i = 0; i < ((TextBoxBases != null) ? TextBoxBases.Length : 0); i++)
                HookTextBoxBase(Self, TextBoxBases[i]);
        }

        [TMethod(32u)]
        public static void TextBox_GotFocus(InputPanel Self, object Sender, EventArgs Args)
        {
            // A read-only box leaves Enabled unchanged. Moving from an editable box to a read-only
            // one raises LostFocus, which disables the panel, and GotFocus then skips re-enabling
            // it, so the panel stays off.
            if (Sender is TextBoxBase && !((TextBoxBase)Sender).ReadOnly)
                Self.Enabled = true;
        }

        [TMethod(32u)]
        public static void TextBox_LostFocus(InputPanel Self, object Sender, EventArgs Args)
        {
            // Disables the panel without checking Sender. Moving straight from one hooked box to
            // another therefore turns the panel off first, and then the new box's GotFocus
            // re-enables it.
            Self.Enabled = false;
        }

        [TMethod(32u)]
        public static void UnhookTextBoxBase(InputPanel Self, TextBoxBase TextBoxBase)
        {
            // Removes handlers built the same way as in HookTextBoxBase, from a helper that
            // CreateClassHelper makes for Self.
            TextBoxBase.GotFocus -= new EventHandler(((InputPanelHelperEx)global::Borland.Delphi.Units.System.CreateClassHelper(Self, typeof(InputPanelHelperEx))).TextBox_GotFocus);
            TextBoxBase.LostFocus -= new EventHandler(((InputPanelHelperEx)global::Borland.Delphi.Units.System.CreateClassHelper(Self, typeof(InputPanelHelperEx))).TextBox_LostFocus);
        }

        [TMethod(32u)]
        public static void UnhookAllTextBoxBases(InputPanel Self, Control ContainerControl)
        {
            Control ChildControl;

            foreach (object obj in ContainerControl.Controls)
            {
                ChildControl = obj as Control;
                if (ChildControl is TextBoxBase)
                    UnhookTextBoxBase(Self, (TextBoxBase)ChildControl);
            }
        }

        [TMethod(32u)]
        public static void UnhookTextBoxBases(InputPanel Self, params TextBoxBase[] TextBoxBases)
        {
            int i;

            TextBoxBases = (TextBoxBase[])TextBoxBases.Clone();
            for (i = 0; i < ((TextBoxBases != null) ? TextBoxBases.Length : 0); i++)
                UnhookTextBoxBase(Self, TextBoxBases[i]);
        }

        /// <summary>
        /// Each instance forwarder below casts FInstance to InputPanel with "as" and passes it as
        /// Self to the static method of the same name.
        /// </summary>
        [TMethod(129u)]
        public void UnhookTextBoxBases(params TextBoxBase[] TextBoxBases)
        {
            UnhookTextBoxBases(this.FInstance as InputPanel, TextBoxBases);
        }

        [TMethod(129u)]
        public void UnhookAllTextBoxBases(Control ContainerControl)
        {
            UnhookAllTextBoxBases(this.FInstance as InputPanel, ContainerControl);
        }

        [TMethod(129u)]
        public void UnhookTextBoxBase(TextBoxBase TextBoxBase)
        {
            UnhookTextBoxBase(this.FInstance as InputPanel, TextBoxBase);
        }

        [TMethod(129u)]
        public void TextBox_LostFocus(object Sender, EventArgs Args)
        {
            TextBox_LostFocus(this.FInstance as InputPanel, Sender, Args);
        }

        [TMethod(129u)]
        public void TextBox_GotFocus(object Sender, EventArgs Args)
        {
            TextBox_GotFocus(this.FInstance as InputPanel, Sender, Args);
        }

        [TMethod(129u)]
        public void HookTextBoxBases(params TextBoxBase[] TextBoxBases)
        {
            HookTextBoxBases(this.FInstance as InputPanel, TextBoxBases);
        }

        [TMethod(129u)]
        public void HookAllTextBoxBases(Control ContainerControl)
        {
            HookAllTextBoxBases(this.FInstance as InputPanel, ContainerControl);
        }

        [TMethod(129u)]
        public void HookTextBoxBase(TextBoxBase TextBoxBase)
        {
            HookTextBoxBase(this.FInstance as InputPanel, TextBoxBase);
        }

        [TMethod(129u)]
        public void HandleShutDown(Control ContainerControl)
        {
            HandleShutDown(this.FInstance as InputPanel, ContainerControl);
        }
    } // End of Class InputPanelHelperEx
} // End of namespace Garvezo.WindowsCE
namespace Borland.Delphi
{
    [TClassHelper(typeof(Activator))]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [CLSCompliant(false)]
    [TUnitName("Borland.Delphi.System")]
    public partial class TActivatorHelper : TClassHelperBase
    {
        /// <summary>
        /// Finds the public constructor of AType whose parameter types equal the runtime types of
        /// AParams, then invokes it with those arguments.
        /// </summary>
        [TMethod(38u)]
        public static object CreateInstance(Type AType, object[] AParams)
        {
            int I;
            ConstructorInfo LInvokable;
            object LInstance;
            Type[] LParamTypes;

            I = ((AParams != null) ? AParams.Length : 0) - 1;
            LParamTypes = new Type[(AParams != null) ? AParams.Length : 0];
            // A null argument has no runtime type, so it is looked up as object. For example, {5,
            // null} gives [Int32, Object].
            for (; I >= 0; I += -1)
                LParamTypes[I] = AParams[I]?.GetType() ?? typeof(object);
            LInvokable = AType.GetConstructor(LParamTypes);
            // When no constructor matches, the result is null rather than an exception. An
            // exception thrown inside the constructor still comes out of Invoke, wrapped in a
            // TargetInvocationException.
            if (LInvokable != null)
                LInstance = LInvokable.Invoke(AParams);
            else
                LInstance = null;
            return LInstance;
        }
    }
}
