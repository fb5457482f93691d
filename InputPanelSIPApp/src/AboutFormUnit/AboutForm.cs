/*
 * Small dialog whose two labels are filled once, during construction, from
 * ApplicationHelperEx.ProductName and ProductVersion, with "Version " put before the latter. Its
 * only tab stop is the OK button, whose click calls Close.
 */
using System;
using System.Windows.Forms;
using Borland.Delphi;
using Garvezo.WindowsCE;

namespace AboutFormUnit
{
    /// <summary>
    /// About form: the program's name and version; OK closes it.
    /// </summary>
    [TUnitName("AboutFormUnit")]
    public class AboutForm : Form
    {
        private global::System.Windows.Forms.Label Label1;
        private global::System.Windows.Forms.Label Label2;
        private global::System.Windows.Forms.Button Button1;
        private void InitializeComponent()
        {
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Button1 = new global::System.Windows.Forms.Button();
            global::Garvezo.WindowsCE.ControlHelper.SuspendLayout(this);
            // 
            // Label1
            // 
            this.Label1.Location = new global::System.Drawing.Point(8, 8);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Label1, "Label1");
            this.Label1.Size = new global::System.Drawing.Size(216, 23);
            this.Label1.Text = global::Garvezo.WindowsCE.ApplicationHelperEx.ProductName;
            // 
            // Label2
            // 
            this.Label2.Location = new global::System.Drawing.Point(8, 36);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Label2, "Label2");
            this.Label2.Size = new global::System.Drawing.Size(216, 23);
            this.Label2.Text = "Version " + global::Garvezo.WindowsCE.ApplicationHelperEx.ProductVersion;
            // 
            // Button1
            // 
            this.Button1.Location = new global::System.Drawing.Point(80, 72);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Button1, "Button1");
            this.Button1.Size = new global::System.Drawing.Size(72, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Button1, 0);
            this.Button1.Text = "OK";
            this.Button1.Click += new global::System.EventHandler(this.Button1_Click);
            // 
            // AboutForm
            // 
            this.ClientSize = new global::System.Drawing.Size(232, 104);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.MinimizeBox = false;
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this, "AboutForm");
            this.Text = "About";
            global::Garvezo.WindowsCE.ControlHelper.ResumeLayout(this, false);
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            // The main form opens this window with Show, so Close just dismisses it and leaves the
            // main form running.
            this.Close();
        }
        public AboutForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the unit class's static constructor before this form's members are used.
        /// </summary>
        static AboutForm()
        {
            TRuntimeHelpersHelper.RunClassConstructor(typeof(AboutFormUnit.Units.AboutFormUnit).TypeHandle);
        }
    }
}
