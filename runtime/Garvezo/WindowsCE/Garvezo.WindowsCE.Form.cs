/*
 * Instance wrappers that read and write a form's AutoScaleBaseSize by forwarding the wrapped
 * FInstance to the static FormHelper accessors.
 */
using System;
using Borland.Delphi;
using Garvezo.WindowsCE.Units;
using System.Windows.Forms;


namespace Garvezo.WindowsCE
{
    [System.CLSCompliant(false)]
    [TUnitName("Garvezo.WindowsCE.ClassHelpers")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [TClassHelper(typeof(Form))]
    public partial class FormHelper : TClassHelperBase
    {

        #region ClassHelperWrapper

        /// <summary>
        /// AutoScaleBaseSize property (form)
        /// <para>
        /// Removed, because NET CF does not support it.
        /// </para>
        /// </summary> 
        public void SetAutoScaleBaseSize([System.Runtime.InteropServices.In] System.Drawing.Size Value)
        {
            // When FInstance is not a Form, the as cast gives null, and null is what the static
            // setter receives; the getter below behaves the same way.
            FormHelper.set_AutoScaleBaseSize(FInstance as Form, Value);
        }
        public System.Drawing.Size GetAutoScaleBaseSize()
        {
            return FormHelper.get_AutoScaleBaseSize(FInstance as Form);
        }

        #endregion
    }
}
