using System;
using System.Windows.Forms;

namespace Garvezo.WindowsCE {
    public class TextBoxBaseHelperEx {
        public static void AppendText(TextBoxBase Self, String text) {
            // Moving the caret to the end and replacing the empty selection appends without
            // rewriting the whole Text.
            var l = Self.TextLength;
            Self.Select(l, l);
            Self.SelectedText = text;
        }

        public static void Clear(TextBoxBase Self) {
            // Setting Text to null leaves the box empty.
            Self.Text = null;
        }
    }
}

namespace Garvezo.WindowsCE {
    public class EnvironmentHelperEx {
        public static String NewLine() {
            return "\r\n";
        }

    }
}

namespace Garvezo.WindowsCE {
    public class ControlHelper {
        public static String get_Name(Control Self) {
            // Reading Name is unsupported, so the value comes from the shared not-supported
            // helper.
            return Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");
        }

        public static void set_Name(Control Self, string Value) {
            // NETCF does not support setting the control name after the control was created.
        }

        /// <summary>
        /// Returns -1 as a fixed value, never the control's real TabIndex.
        /// </summary>
        public static int get_TabIndex(Control Self) {
            // NETCF does not support reading TabIndex after the control was created.
            return -1;
        }

        /// <summary>
        /// Does nothing; the tab order then follows the order in which controls were added.
        /// </summary>
        public static void set_TabIndex(Control Self, int Value) {
        }

        /// <summary>
        /// Always false, whatever the control's actual setting.
        /// </summary>
        public static Boolean get_TabStop(Control Self) {
            return false;
        }

        public static void set_TabStop(Control Self, Boolean Value) {
        }

        public static String get_AccessibleDescription(Control Self) {
            return Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
        }

        public static void set_AccessibleDescription(Control Self, string Value) {
            // NETCF does not support setting the AccessibleDescription after the control was created.
        }

        public static object get_Tag(Control Self) {
            // NETCF does not support reading the Tag after the control was created.
            return null;
        }

        public static void set_Tag(Control Self, Object Value) {
        }

        /// <summary>
        /// No-op, so layout runs after every change during InitializeComponent.
        /// </summary>
        public static void SuspendLayout(Control Self) {
            // NETCF does not support SuspendLayout (Control/Container). 
        }

        public static void ResumeLayout(Control Self, Boolean performLayout) {
            // NETCF does not support ResumeLayout (Control/Container). 
        }

    }

}
