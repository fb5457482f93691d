/*
 * A form that checks whether the display can be rotated and rotates it. The check button asks
 * ScreenRotationSupport whether rotation is supported and enables the rotate button to match. It
 * then fills the list box with the orientations read from the supported-orientation mask. The
 * rotate button sends the selected item to RotateScreen. Every call passes the shared
 * ScreenRotationSupportFactory.Instance, and support is computed once and then cached in
 * ScreenRotationSupport's static fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garvezo.WindowsCE;

namespace MainForm
{
    #region frmMain

    [Borland.Delphi.TUnitName("MainForm")]
    public class frmMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container Components;
        private Button CheckRotationSupportButton;
        private ListBox AnglesListBox;
        private Button RotateScreenButton;

        /// <summary>
        /// The component designer private method.
        /// </summary>
        /// <remarks>
        /// <para>This method is required to support the .NET Framework designer. Do not modify the contents 
        /// of this method using the code editor, as you may invalidate the component.</para>
        /// </remarks>
        private void InitializeComponent()
        {
            this.CheckRotationSupportButton = new System.Windows.Forms.Button();
            this.AnglesListBox = new System.Windows.Forms.ListBox();
            this.RotateScreenButton = new System.Windows.Forms.Button();
            ControlHelper.SuspendLayout(this);
            // 
            // CheckRotationSupportButton
            // 
            this.CheckRotationSupportButton.Location = new System.Drawing.Point(8, 8);
            ControlHelper.set_Name(this.CheckRotationSupportButton, "CheckRotationSupportButton");
            this.CheckRotationSupportButton.Size = new System.Drawing.Size(160, 23);
            ControlHelper.set_TabIndex(this.CheckRotationSupportButton, 0);
            this.CheckRotationSupportButton.Text = "Check Rotation Support";
            this.CheckRotationSupportButton.Click += new System.EventHandler(this.CheckRotationSupportButton_Click);
            // 
            // AnglesListBox
            // 
            this.AnglesListBox.Location = new System.Drawing.Point(12, 40);
            ControlHelper.set_Name(this.AnglesListBox, "AnglesListBox");
            this.AnglesListBox.Size = new System.Drawing.Size(120, 69);
            ControlHelper.set_TabIndex(this.AnglesListBox, 1);
            // 
            // RotateScreenButton
            // 
            this.RotateScreenButton.Enabled = false;
            this.RotateScreenButton.Location = new System.Drawing.Point(8, 120);
            ControlHelper.set_Name(this.RotateScreenButton, "RotateScreenButton");
            this.RotateScreenButton.Size = new System.Drawing.Size(164, 23);
            ControlHelper.set_TabIndex(this.RotateScreenButton, 2);
            this.RotateScreenButton.Text = "Rotate Screen to Angle";
            this.RotateScreenButton.Click += new System.EventHandler(this.RotateScreenButton_Click);
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(232, 293);
            this.Controls.Add(this.RotateScreenButton);
            this.Controls.Add(this.AnglesListBox);
            this.Controls.Add(this.CheckRotationSupportButton);
            this.MinimizeBox = false;
            ControlHelper.set_Name(this, "frmMain");
            this.Text = "frmMain";
            ControlHelper.ResumeLayout(this, false);

        }

        /// <summary>
        /// Clears the list before querying, so the list stays empty on a device without support or
        /// when the query throws. The second RotationSupported call reuses the value cached by the
        /// first, provided that query succeeded.
        /// </summary>
        private void CheckRotationSupportButton_Click(object sender, EventArgs e)
        {
            AnglesListBox.Items.Clear();
            RotateScreenButton.Enabled = ScreenRotationSupport.RotationSupported(ScreenRotationSupport.ScreenRotationSupportFactory.Instance);
            if (ScreenRotationSupport.RotationSupported(ScreenRotationSupport.ScreenRotationSupportFactory.Instance))
            {
                DisplayOrientations Angles = ScreenRotationSupport.RotationsSupported(ScreenRotationSupport.ScreenRotationSupportFactory.Instance);
                AnglesListBox.Items.Clear();
                // Each set bit among the low eight adds its position, cast to DisplayOrientation,
                // as a boxed item; a mask of 5 (bits 0 and 2) adds (DisplayOrientation)0 and
                // (DisplayOrientation)2.
                for (Int32 Ordinal = 0; Ordinal < 8; Ordinal++)
                {
                    if (((Int32)Angles & (1 << Ordinal)) != 0)
                        AnglesListBox.Items.Add((DisplayOrientation)Ordinal);
                }
            }
            else
                MessageBox.Show("no screen rotation support");
        }

        private void RotateScreenButton_Click(object sender, EventArgs e)
        {
            if (AnglesListBox.SelectedItem == null)
                return;
            // The item was boxed as a DisplayOrientation by the check handler, so this unboxing
            // matches; RotateScreen exceptions are not caught here.
            DisplayOrientation Angle = (DisplayOrientation)AnglesListBox.SelectedItem;
            ScreenRotationSupport.RotateScreen(ScreenRotationSupport.ScreenRotationSupportFactory.Instance, Angle);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (Components != null)
                    Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        public frmMain()
            :base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hides Form.AutoScaleBaseSize, so the assignment in InitializeComponent goes through
        /// FormHelper rather than the base property.
        /// </summary>
        public new Size AutoScaleBaseSize
        {
            get { return FormHelper.get_AutoScaleBaseSize(this); }
            [param: System.Runtime.InteropServices.In]
            set { FormHelper.set_AutoScaleBaseSize(this, value); }
        }

        #region frmMain RTTI

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliant(false)]
        public class MainFormFactory : Borland.Delphi.ClassReference
        {
            public MainFormFactory()
                : base()
            {
                FInstanceTypeHandle = typeof(frmMain).TypeHandle;
            }

            /// <summary>
            /// Runs before Instance is first read: sets Instance, then forces frmMain's class
            /// constructor to run.
            /// </summary>
            static MainFormFactory()
            {
                Instance = new MainFormFactory();
                Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(frmMain).TypeHandle);
            }

            public static MainFormFactory Instance;

            public virtual object CreateInstance()
            {
                return new frmMain();
            }

        }
        #endregion

    }
    #endregion
}
