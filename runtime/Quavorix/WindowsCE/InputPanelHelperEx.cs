/*
 * Lets an InputPanel follow the focus of text boxes: each hooked TextBoxBase enables the panel
 * when it gets focus and disables it when it loses focus. Boxes can be hooked one at a time, from
 * an explicit list, or as the direct children of a container. Every one of these paths ends in
 * HookTextBoxBase, which subscribes instance handlers on helper objects obtained from
 * CreateClassHelper. Those handlers cast FInstance back to InputPanel and call the static focus
 * methods, and the Do* methods forward to the static hook methods in the same way.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Quavorix.WindowsCE
{
    #region InputPanelHelperEx

    [TClassHelper(typeof(InputPanel))]
    [CLSCompliant(false)]
    [TUnitName("Quavorix.WindowsCE.ClassHelpersEx")]
    [ComVisible(false)]
    public class InputPanelHelperEx : TClassHelperBase
    {
        [TMethod(TMethodKind.Static)]
        public static void HookTextBoxBase(InputPanel Self, TextBoxBase TextBoxBase)
        {
            // CreateClassHelper is called separately for each event, and both handlers wrap the
            // same InputPanel Self. Hooking a box twice adds its handlers twice.
            TextBoxBase.GotFocus += ((InputPanelHelperEx)Borland.Delphi.Units.System.CreateClassHelper(Self, typeof(InputPanelHelperEx))).OnTextBoxGotFocus;
            TextBoxBase.LostFocus += ((InputPanelHelperEx)Borland.Delphi.Units.System.CreateClassHelper(Self, typeof(InputPanelHelperEx))).OnTextBoxLostFocus;
        }

        [TMethod(TMethodKind.Static)]
        public static void HookAllTextBoxBases(InputPanel Self, Control ContainerControl)
        {
            Control LControl;
            // Only direct children are scanned, so text boxes inside nested containers are not
            // hooked.
            foreach (object T in ContainerControl.Controls)
            {
                // as Control yields null for entries that aren't Controls, and the is test rejects
                // null, so those entries are skipped.
                LControl = T as Control;
                if (LControl is TextBoxBase)
                {
                    HookTextBoxBase(Self, (TextBoxBase)LControl);
                }
            }
        }

        [TMethod(TMethodKind.Static)]
        public static void HookTextBoxBases(InputPanel Self, params TextBoxBase[] TextBoxBases)
        {
            // A shallow copy is iterated and the caller's array is left untouched; a null array
            // throws here before any box is hooked.
            TextBoxBases = (TextBoxBase[])TextBoxBases.Clone();
            // The increment clause does the work: for {a, b} it hooks a, then b. A null element
            // throws after the earlier boxes are already hooked.
            for (int i = 0; i < TextBoxBases.Length; HookTextBoxBase(Self, TextBoxBases[i++])) ;
        }

        [TMethod(TMethodKind.Static)]
        public static void TextBox_GotFocus(InputPanel Self, Object Sender, EventArgs Args)
        {
            // Sender and Args are unused, so any hooked box getting focus enables the panel.
            Self.Enabled = true;
        }

        [TMethod(TMethodKind.Static)]
        public static void TextBox_LostFocus(InputPanel Self, Object Sender, EventArgs Args)
        {
            Self.Enabled = false;
        }

        [TMethod(TMethodKind.Instance)]
        public void OnTextBoxLostFocus(Object Sender, EventArgs Args)
        {
            TextBox_LostFocus(FInstance as InputPanel, Sender, Args);
        }

        [TMethod(TMethodKind.Instance)]
        public void OnTextBoxGotFocus(Object Sender, EventArgs Args)
        {
            TextBox_GotFocus(FInstance as InputPanel, Sender, Args);
        }

        [TMethod(TMethodKind.Instance)]
        public void DoHookTextBoxBases(params TextBoxBase[] TextBoxBases)
        {
            HookTextBoxBases(FInstance as InputPanel, TextBoxBases);
        }

        [TMethod(TMethodKind.Instance)]
        public void DoHookAllTextBoxBases(Control ContainerControl)
        {
            HookAllTextBoxBases(FInstance as InputPanel, ContainerControl);
        }

        [TMethod(TMethodKind.Instance)]
        public void DoHookTextBoxBase(TextBoxBase TextBoxBase)
        {
            HookTextBoxBase(FInstance as InputPanel, TextBoxBase);
        }

    }

    #endregion

}
