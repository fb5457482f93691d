/*
 * Form where the user picks one of sixteen fixed names and appends it to a list box with Add. The
 * constructor builds and wires the controls through InitializeComponent. The static constructor
 * passes the MainForm unit's type handle to RunClassConstructor. The nested frmMainClass is a
 * class reference whose Create builds new forms.
 */
using System;
using System.Windows.Forms;

namespace MainForm
{
	[Borland.Delphi.TUnitName("MainForm")]
	public class frmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components = null;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.ComboBox cboxItems;
		private System.Windows.Forms.ListBox lbItems;
		private System.Windows.Forms.Button Button1;

		/// <summary>
		/// Controls are set up between SuspendLayout and ResumeLayout, so layout is not recomputed
		/// after every single property change.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.cboxItems = new System.Windows.Forms.ComboBox();
			this.lbItems = new System.Windows.Forms.ListBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(72, 23);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Item to add:";
			//
			// cboxItems
			//
			this.cboxItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboxItems.Items.AddRange(new System.Object[16]
				{
					"Spooky","Gemma","Tushca","Monty","Happy","Mia","Anya","Pierre","Peter","Maggie","Stumpy","Pirate","King","Pixie","Squeak","Taffy"});
			this.cboxItems.Location = new System.Drawing.Point(96, 16);
			this.cboxItems.Name = "cboxItems";
			this.cboxItems.Size = new System.Drawing.Size(121, 21);
			this.cboxItems.TabIndex = 1;
			//
			// lbItems
			//
			this.lbItems.Location = new System.Drawing.Point(8, 88);
			this.lbItems.Name = "lbItems";
			this.lbItems.Size = new System.Drawing.Size(208, 134);
			this.lbItems.TabIndex = 2;
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(136, 48);
			this.Button1.Name = "Button1";
			this.Button1.TabIndex = 3;
			this.Button1.Text = "Add";
			this.Button1.Click += Button1_Click;
			//
			// frmMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(232, 286);
			base.Controls.Add(this.Button1);
			base.Controls.Add(this.lbItems);
			base.Controls.Add(this.cboxItems);
			base.Controls.Add(this.Label1);
			base.MinimizeBox = false;
			this.Name = "frmMain";
			this.Text = "First CF App!";
			this.ResumeLayout(false);
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// SelectedItem stays null until the user picks an entry. The DropDownList style allows
			// only the sixteen fixed names. Picking the same name twice adds it twice.
			if (cboxItems.SelectedItem != null)
				lbItems.Items.Add(cboxItems.SelectedItem);
		}

		protected override void Dispose(bool Disposing)
		{
			// Disposing is false on the finalizer path, where the container must not be touched;
			// base.Dispose runs in both cases.
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public frmMain()
		{
			InitializeComponent();
		}

		static frmMain()
		{
			Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(MainForm.Units.MainForm).TypeHandle);
		}

		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class frmMainClass : Borland.Delphi.ClassReference
		{
			public static frmMain.frmMainClass Instance;

			public frmMainClass() : base()
			{
				FInstanceTypeHandle = typeof(frmMain).TypeHandle;
			}

			static frmMainClass()
			{
				// Instance is assigned before frmMain's class constructor is requested, so it is
				// already set when that constructor runs.
				Instance = new frmMain.frmMainClass();
				Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(frmMain).TypeHandle);
			}

			public virtual System.Object Create()
			{
				return new frmMain();
			}


		}
	}

}
