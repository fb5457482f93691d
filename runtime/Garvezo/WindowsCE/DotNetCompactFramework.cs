/*
 * Static helpers that take the control as Self in place of instance methods. AppendText selects
 * the end of the text and replaces that empty selection, and SuspendLayout does nothing.
 */
using System;
using System.Windows.Forms;

namespace Garvezo.WindowsCE {
    public partial class TextBoxBaseHelperEx {
        public static void AppendText(TextBoxBase Self, String text) {
            var l = Self.TextLength;
            Self.Select(l, l);
            // Replacing the selection at the end inserts the text there and leaves the caret after
            // it.
            Self.SelectedText = text;
        }

        public static void Clear(TextBoxBase Self) {
            // Setting Text to null leaves the box empty.
            Self.Text = null;
        }
    }
}

namespace Garvezo.WindowsCE {
    public partial class EnvironmentHelperEx {

    }
}

namespace Garvezo.WindowsCE {
    public partial class ControlHelper {

        public static void SuspendLayout(Control Self) {
            // NETCF does not support SuspendLayout (Control/Container). 
        }

    }

}
