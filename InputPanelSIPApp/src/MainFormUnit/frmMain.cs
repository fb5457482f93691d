/*
 * Launcher form with two stacked buttons. Each click builds a new form and shows it without
 * blocking, so this form stays usable. Repeated clicks open further copies, because no reference
 * to an opened form is kept.
 */
using System;
using System.Windows.Forms;
using Borland.Delphi;
using Garvezo.WindowsCE;

namespace MainFormUnit
{
    /// <summary>
    /// Main form: one button opens the keyboard (SIP) form, the other the about form.
    /// </summary>
    [TUnitName("MainFormUnit")]
    public class frmMain : Form
    {
        private global::System.Windows.Forms.Button Button1;
        private global::System.Windows.Forms.Button Button2;
        private void InitializeComponent()
        {
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button2 = new global::System.Windows.Forms.Button();
            global::Garvezo.WindowsCE.ControlHelper.SuspendLayout(this);
            // 
            // Button1
            // 
            this.Button1.Location = new global::System.Drawing.Point(8, 8);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Button1, "Button1");
            this.Button1.Size = new global::System.Drawing.Size(216, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Button1, 0);
            this.Button1.Text = "SIP form";
            this.Button1.Click += new global::System.EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.Location = new global::System.Drawing.Point(8, 40);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Button2, "Button2");
            this.Button2.Size = new global::System.Drawing.Size(216, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Button2, 1);
            this.Button2.Text = "About";
            this.Button2.Click += new global::System.EventHandler(this.Button2_Click);
            // 
            // frmMain
            // 
            this.ClientSize = new global::System.Drawing.Size(232, 293);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.MinimizeBox = false;
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this, "frmMain");
            this.Text = "InputPanelSIPApp";
            global::Garvezo.WindowsCE.ControlHelper.ResumeLayout(this, false);
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            // A new SIPForm is constructed on every click; earlier ones stay open until the user
            // closes them.
            new global::SIPFormUnit.SIPForm().Show();
        }
        private void Button2_Click(object sender, EventArgs e)
        {
            new global::AboutFormUnit.AboutForm().Show();
        }
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the unit class's static constructor before this form's members are used.
        /// </summary>
        static frmMain()
        {
            TRuntimeHelpersHelper.RunClassConstructor(typeof(MainFormUnit.Units.MainFormUnit).TypeHandle);
        }
    }
}
