/*
 * Builds a fixed 320 by 234 form in code, with a header bitmap from an embedded resource as its
 * background, a combo box of two skin names, a button and three colored bold labels. The
 * constructor builds and places the controls first, then preselects the first skin.
 */
using System;

using System.Windows.Forms;


using Borland.Delphi;

using Quavorix.WindowsCE;

using Borland.Delphi.Units;

namespace MainForm
{
	/// <summary>
	/// frmMain - Main form.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
			
		private System.Windows.Forms.ComboBox cmBuildProjectSkin;
			
		private System.Windows.Forms.Label label1;
			
		private System.Windows.Forms.Button btRunCode;
			
		private System.Windows.Forms.Label label2;
			
		/// <summary>
		/// Starts with no text. At 96 pixels high, it is the tallest of the three colored labels.
		/// </summary>
		private System.Windows.Forms.Label label3;

		public frmMain()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
			// This must follow InitializeComponent, because the items are added there and index 0
			// on an empty list throws. It shows "Pocket PC 2003".
			cmBuildProjectSkin.SelectedIndex = 0;
		}
		
		/// <summary>
		/// InitializeComponent - Initializes the component.
		/// @Warning Do not modify the content of this method with the code editor. 
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.cmBuildProjectSkin = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btRunCode = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			//
			// lblTitle
			//
			lblTitle.AccessibleDescription = "";
			
			ControlHelper.set_Name(lblTitle, "lblTitle");
			ControlHelper.set_TabIndex(lblTitle, 0);
			ControlHelper.set_TabStop(lblTitle, false);
			lblTitle.Tag = "";
			//
			// cmBuildProjectSkin
			//
			cmBuildProjectSkin.Items.AddRange(new object[] {
				"Pocket PC 2003",
				"Pocket PC 5.0"			});
			
			ControlHelper.set_Name(cmBuildProjectSkin, "cmBuildProjectSkin");
			ControlHelper.set_TabIndex(cmBuildProjectSkin, 8);
			ControlHelper.set_TabStop(cmBuildProjectSkin, false);
			cmBuildProjectSkin.Tag = "";
			//
			// label1
			//
			label1.BackColor = System.Drawing.Color.FromArgb(System.Byte.MaxValue, System.Byte.MaxValue, 192);
			
			label1.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(320, 32);
			label1.AccessibleDescription = "";
			
			ControlHelper.set_Name(label1, "label1");
			ControlHelper.set_TabIndex(label1, 10);
			ControlHelper.set_TabStop(label1, false);
			label1.Tag = "";
			label1.Text = "This code segment was found at";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// btRunCode
			//
			btRunCode.Location = new System.Drawing.Point(96, 112);
			btRunCode.Name = "btRunCode";
			btRunCode.Size = new System.Drawing.Size(128, 20);
			
			ControlHelper.set_TabIndex(btRunCode, 13);
			ControlHelper.set_TabStop(btRunCode, false);
			btRunCode.Tag = "";
			btRunCode.Text = "Click here to run the code";
			//
			// label2
			//
			label2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			
			label2.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(320, 32);
			label2.AccessibleDescription = "";
			
			ControlHelper.set_Name(label2, "label2");
			ControlHelper.set_TabIndex(label2, 10);
			ControlHelper.set_TabStop(label2, false);
			label2.Tag = "";
			label2.Text = "@Warn";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label3
			//
			label3.BackColor = System.Drawing.Color.FromArgb(128, System.Byte.MaxValue, 192);
			
			label3.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			label3.Location = new System.Drawing.Point(0, 136);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(320, 96);
			label3.AccessibleDescription = "";
			
			ControlHelper.set_Name(label3, "label3");
			ControlHelper.set_TabIndex(label3, 10);
			ControlHelper.set_TabStop(label3, false);
			label3.Tag = "";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// frmMain
			//
			BackColor = System.Drawing.Color.FromArgb(192, 255, System.Byte.MaxValue);
			
			BackgroundImage = new System.Drawing.Bitmap(typeof(frmMain), "Header.BMP");
			
			ClientSize = new System.Drawing.Size(320, 234);
			
			Controls.AddRange(new System.Windows.Forms.Control[] {
				label3,
				cmBuildProjectSkin,
				label1,
				lblTitle,
				btRunCode,
				label2			});
			
			Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			Name = "frmMain";
			
			Text = "frmMain";
			
			ControlHelper.set_Name(this, "frmMain");
			FormHelper.set_AutoScaleBaseSize(this, new System.Drawing.Size(8, 19));
			ControlHelper.set_TabIndex(this, 12);
			ControlHelper.set_TabStop(this, false);
			Tag = "";
			ResumeLayout(false);
			AccessibleDescription = "";
		}
	}
}
