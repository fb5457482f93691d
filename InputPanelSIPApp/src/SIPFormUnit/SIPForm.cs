/*
 * Shows a form where three name boxes feed a read-only full-name box and a four-item list, and a
 * checkbox turns an input panel on and off. The constructor builds the controls and then adds a
 * second Load handler. On load, the list is filled and the full name computed before the input
 * panel is created and hooked to the form's text boxes. Each edit to a name box recomputes the
 * full name, and that assignment runs the shared handler again, which rewrites all four list
 * items. The checkbox and the panel's Enabled flag each copy the other's state, and a nested class
 * creates the form through a class reference.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Microsoft.WindowsCE.Forms;
using Garvezo.WindowsCE;
using System.Windows.Forms;
using System.Drawing;
namespace SIPFormUnit
{
    namespace Units
    {
        [Borland.Delphi.TUnitName("SIPFormUnit")]
        public partial class SIPFormUnit
        {

        }
    } // End of Namespace Units
    /// <summary>
    /// Form with three editable name boxes, a read-only full-name box and a list that mirrors the
    /// four boxes in the order first, middle, last, full.
    /// </summary>
    [TUnitName("SIPFormUnit")]
    public class SIPForm : Form
    {
        /// <summary>
        /// InitializeComponent never creates this container, so Dispose checks it for null before
        /// disposing it.
        /// </summary>
        private global::System.ComponentModel.Container Components;
        private global::System.Windows.Forms.MainMenu MainMenu1;
        private global::System.Windows.Forms.TextBox TextBox1;
        private global::System.Windows.Forms.TextBox TextBox2;
        private global::System.Windows.Forms.TextBox TextBox3;
        private global::System.Windows.Forms.CheckBox CheckBox1;
        private global::System.Windows.Forms.Button Button1;
        private global::System.Windows.Forms.ListBox ListBox1;
        private global::System.Windows.Forms.TextBox TextBox4;
        private global::System.Windows.Forms.Label Label1;
        private global::System.Windows.Forms.Label Label2;
        private global::System.Windows.Forms.Label Label3;
        private global::System.Windows.Forms.Label Label4;
        /// <summary>
        /// Created in a Load handler, not in InitializeComponent, so handlers that use it assume
        /// Load has already run.
        /// </summary>
        protected global::Microsoft.WindowsCE.Forms.InputPanel FInputPanel;
        /// <summary>
        /// Each box gets its starting text before its TextChanged handler is attached, so these
        /// values raise no handler, and TextBox4 keeps its placeholder until Load computes the full
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainMenu1 = new global::System.Windows.Forms.MainMenu();
            this.TextBox1 = new global::System.Windows.Forms.TextBox();
            this.TextBox2 = new global::System.Windows.Forms.TextBox();
            this.TextBox3 = new global::System.Windows.Forms.TextBox();
            this.CheckBox1 = new global::System.Windows.Forms.CheckBox();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.ListBox1 = new global::System.Windows.Forms.ListBox();
            this.TextBox4 = new global::System.Windows.Forms.TextBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Label4 = new global::System.Windows.Forms.Label();
            global::Garvezo.WindowsCE.ControlHelper.SuspendLayout(this);
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new global::System.Drawing.Point(72, 4);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.TextBox1, "TextBox1");
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.TextBox1, 0);
            this.TextBox1.Text = "John";
            this.TextBox1.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new global::System.Drawing.Point(72, 28);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.TextBox2, "TextBox2");
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.TextBox2, 1);
            this.TextBox2.Text = "A.";
            this.TextBox2.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new global::System.Drawing.Point(72, 52);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.TextBox3, "TextBox3");
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.TextBox3, 2);
            this.TextBox3.Text = "Doe";
            this.TextBox3.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            // 
            // CheckBox1
            // 
            this.CheckBox1.Location = new global::System.Drawing.Point(180, 44);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.CheckBox1, "CheckBox1");
            this.CheckBox1.Size = new global::System.Drawing.Size(48, 24);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.CheckBox1, 3);
            this.CheckBox1.Text = "SIP";
            this.CheckBox1.CheckStateChanged += new global::System.EventHandler(this.CheckBox1_CheckStateChanged);
            // 
            // Button1
            // 
            this.Button1.Location = new global::System.Drawing.Point(180, 8);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Button1, "Button1");
            this.Button1.Size = new global::System.Drawing.Size(44, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Button1, 4);
            this.Button1.Text = "Close";
            this.Button1.Click += new global::System.EventHandler(this.Button1_Click);
            // 
            // ListBox1
            // 
            this.ListBox1.Location = new global::System.Drawing.Point(4, 104);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.ListBox1, "ListBox1");
            this.ListBox1.Size = new global::System.Drawing.Size(220, 95);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.ListBox1, 5);
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new global::System.Drawing.Point(72, 80);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.TextBox4, "TextBox4");
            this.TextBox4.ReadOnly = true;
            this.TextBox4.Size = new global::System.Drawing.Size(152, 20);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.TextBox4, 6);
            this.TextBox4.Text = "TextBox4";
            this.TextBox4.TextChanged += new global::System.EventHandler(this.TextBox_TextChanged);
            // 
            // Label1
            // 
            this.Label1.Location = new global::System.Drawing.Point(4, 4);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Label1, "Label1");
            this.Label1.Size = new global::System.Drawing.Size(40, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Label1, 7);
            this.Label1.Text = "First:";
            // 
            // Label2
            // 
            this.Label2.Location = new global::System.Drawing.Point(4, 32);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Label2, "Label2");
            this.Label2.Size = new global::System.Drawing.Size(40, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Label2, 8);
            this.Label2.Text = "Middle:";
            // 
            // Label3
            // 
            this.Label3.Location = new global::System.Drawing.Point(4, 52);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Label3, "Label3");
            this.Label3.Size = new global::System.Drawing.Size(40, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Label3, 9);
            this.Label3.Text = "Last:";
            global::Garvezo.WindowsCE.ControlHelper.set_AccessibleDescription(this.Label4, "");
            // 
            // Label4
            // 
            this.Label4.Location = new global::System.Drawing.Point(4, 80);
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this.Label4, "Label4");
            this.Label4.Size = new global::System.Drawing.Size(40, 23);
            global::Garvezo.WindowsCE.ControlHelper.set_TabIndex(this.Label4, 10);
            this.Label4.Text = "Full:";
            // 
            // SIPForm
            // 
            this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
            this.ClientSize = new global::System.Drawing.Size(232, 293);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox1);
            this.Menu = this.MainMenu1;
            this.MinimizeBox = false;
            global::Garvezo.WindowsCE.ControlHelper.set_Name(this, "SIPForm");
            this.Text = "Form1";
            this.Load += new global::System.EventHandler(this.SIPForm_Load);
            global::Garvezo.WindowsCE.ControlHelper.ResumeLayout(this, false);
        }
        /// <summary>
        /// Setting Enabled raises EnabledChanged, which writes the same value back to this
        /// checkbox.
        /// </summary>
        private void CheckBox1_CheckStateChanged(object sender, EventArgs e)
        {
            FInputPanel.Enabled = CheckBox1.Checked;
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            // Closing the form raises Closed, which runs the shutdown handler that Load attached.
            this.Close();
        }
        private void SIPForm_Load(object sender, EventArgs e)
        {
            // Fills the four slots that TextBox_TextChanged later overwrites by index. Item 3
            // holds "TextBox4" until CalculateFullName replaces it, for example with "John A.
            // Doe".
            ListBox1.Items.Add(TextBox1.Text);
            ListBox1.Items.Add(TextBox2.Text);
            ListBox1.Items.Add(TextBox3.Text);
            ListBox1.Items.Add(TextBox4.Text);
            CalculateFullName();
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // TextBox4 shares this handler but is left out here, otherwise setting the full name
            // would recompute it again.
            if (TObjectHelper.Equals(sender, TextBox1) || TObjectHelper.Equals(sender, TextBox2) || TObjectHelper.Equals(sender, TextBox3))
            {
                CalculateFullName();
            }
            // The list stays empty until Load fills it, so earlier text changes update only the
            // boxes.
            if (ListBox1.Items.Count > 3)
            {
                // All four items are rewritten on every call, whichever box changed. When a name
                // edit changes the full name, CalculateFullName raises this handler for TextBox4
                // first, and then the outer call writes the list a second time.
                ListBox1.Items[3] = TextBox4.Text;
                ListBox1.Items[2] = TextBox3.Text;
                ListBox1.Items[1] = TextBox2.Text;
                ListBox1.Items[0] = TextBox1.Text;
            }
        }
        protected void Form_Load_InitializeInputPanel(object sender, EventArgs e)
        {
            // The constructor subscribes this after InitializeComponent has subscribed
            // SIPForm_Load, so the list is filled before the panel exists.
            this.FInputPanel = new global::Microsoft.WindowsCE.Forms.InputPanel();
            // Subscribe before setting Enabled so the checkbox follows the initial state.
            this.FInputPanel.EnabledChanged += new global::System.EventHandler(this.InputPanel_EnabledChanged);
            FInputPanel.Enabled = false;
            this.Closed += new EventHandler(this.Form_Closed_ShutdownInputPanel);
            // Hooks only direct children of the form. Every text box here is one.
            global::Garvezo.WindowsCE.InputPanelHelperEx.HookAllTextBoxBases(this.FInputPanel, this);
        }
        protected void Form_Closed_ShutdownInputPanel(object sender, EventArgs e)
        {
            // Receives both the panel and the form, so the helper can undo what
            // HookAllTextBoxBases attached.
            global::Garvezo.WindowsCE.InputPanelHelperEx.HandleShutDown(this.FInputPanel, this);
        }
        protected void InputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // In WinForms, setting Checked to its current value raises no CheckStateChanged, so
            // the checkbox and the panel stop after one round trip.
            this.CheckBox1.Checked = this.FInputPanel.Enabled;
        }
        protected override void Dispose(bool Disposing)
        {
            // Disposing is false on the finalizer path, where managed members are left alone;
            // base.Dispose runs in both cases.
            if (Disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(Disposing);
        }
        internal void CalculateFullName()
        {
            // For example, "John", " " and "Doe" give "John Doe", because blank parts add no extra
            // space.
            string Name = "";
            AddToName(ref Name, this.TextBox1.Text);
            AddToName(ref Name, this.TextBox2.Text);
            AddToName(ref Name, this.TextBox3.Text);
            // This assignment raises TextChanged with TextBox4 as sender, which refreshes the list
            // without computing the name again.
            this.TextBox4.Text = Name;
        }
        private static void AddToName(ref string Name, [In] string Attribute)
        {
            string NewName;
            // Both sides are trimmed on every call, so stray spaces never reach the joined name.
            NewName = Attribute.Trim();
            Name = Name.Trim();
            // An empty or all-space part leaves Name as it was. For example, Name "John" with
            // Attribute " A. " becomes "John A.", and an Attribute of "  " keeps "John".
            if (!NewName.Equals(""))
            {
                if (!Name.Equals(""))
                    Name = Name + " " + NewName;
                else
                    Name = NewName;
            }
        }
        public SIPForm()
        {
            InitializeComponent();
            // Added after InitializeComponent so it runs after SIPForm_Load.
            this.Load += new global::System.EventHandler(this.Form_Load_InitializeInputPanel);
        }
        /// <summary>
        /// Hides Form's property, so the size set in InitializeComponent goes to FormHelper, which
        /// keeps nothing and reads back (-1, -1).
        /// </summary>
        public new Size AutoScaleBaseSize
        {
            get
            {
                return global::Garvezo.WindowsCE.FormHelper.get_AutoScaleBaseSize(this);
            }
            [param: In]
            set
            {
                global::Garvezo.WindowsCE.FormHelper.set_AutoScaleBaseSize(this, value);
            }
        }

        /// <summary>
        /// Class reference for SIPForm: the shared __instance carries the form's type handle, and
        /// Create returns a new form built through the parameterless constructor, typed as object.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class MetaSIPForm : ClassReference
        {
            /// <summary>
            /// Static field initializers run before the static constructor body, so this instance
            /// is built before SIPForm's class constructor is forced.
            /// </summary>
            public static MetaSIPForm __instance = new MetaSIPForm();

            public MetaSIPForm()
            {
                FInstanceTypeHandle = typeof(SIPForm).TypeHandle;
            }

            static MetaSIPForm()
            {
                // Running SIPForm's class constructor also runs the unit class's constructor, so
                // both are ready before the reference is used.
                TRuntimeHelpersHelper.RunClassConstructor(typeof(SIPForm).TypeHandle);
            }

            public virtual object Create()
            {
                object Result = new SIPForm();
                return Result;
            }
        }
        /// <summary>
        /// Runs the unit class's static constructor before this form's members are used.
        /// </summary>
        static SIPForm()
        {
            TRuntimeHelpersHelper.RunClassConstructor(typeof(SIPFormUnit.Units.SIPFormUnit).TypeHandle);
        }

    }
} // End of namespace SIPFormUnit
