/*
 * Gives Form an AutoScaleBaseSize getter that returns a fixed size, with instance wrappers that
 * forward to the static methods.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Borland.Delphi;
using System.Windows.Forms;
namespace Garvezo.WindowsCE
{
    public partial class FormHelper : TClassHelperBase
    {
        /// <summary>
        /// Returns (-1, -1) for every form, because Self is never read.
        /// </summary>
        [TMethod(32u)]
        [System.Runtime.CompilerServices.SpecialName]
        public static Size get_AutoScaleBaseSize(Form Self)
        {
            Size Result;
            Result = new Size(-1, -1);
            return Result;
        }

        [TMethod(129u)]
        public void set_AutoScaleBaseSize([In] Size Value)
        {
            set_AutoScaleBaseSize(this.FInstance as Form, Value);
        }

        [TMethod(129u)]
        public Size get_AutoScaleBaseSize()
        {
            Size Result = get_AutoScaleBaseSize(this.FInstance as Form);
            return Result;
        }
    }
}
