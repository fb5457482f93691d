/*
 * Main window with one button and one multiline text box, both built in InitializeComponent.
 * Clicking the button clears the box and writes one line per item through the two Log overloads:
 * product name, version and path, GC generations, OS and CLR versions. It then maps the exact CLR
 * version string to a Compact Framework release name. The nested MetafrmMain class lets the
 * runtime find and create frmMain through a class reference.
 */
namespace MainForm
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Borland.Delphi;
	using global::Garvezo.WindowsCE;
	using DelphiSystem = Borland.Delphi.Units.System;

	[TUnitName("MainForm")]
	public class frmMain : Form
	{
		private Container Components = null;
		private Button Button1;
		private TextBox TextBox1;

		/// <summary>
		/// Creates and places the two controls between the SuspendLayout and ResumeLayout helper
		/// calls; the text box starts at y 32, just below the button, and fills most of the 232 x
		/// 293 client area.
		/// </summary>
		private void InitializeComponent()
		{
			this.Button1 = new Button();
			this.TextBox1 = new TextBox();
			ControlHelper.SuspendLayout(this);
			this.Button1.Location = new Point(4, 4);
			ControlHelper.set_Name(Button1, "Button1");
			ControlHelper.set_TabIndex(Button1, 0);
			this.Button1.Text = "&Show info";
			this.Button1.Click += new EventHandler(this.Button1_Click);
			this.TextBox1.Location = new Point(4, 32);
			this.TextBox1.Multiline = true;
			ControlHelper.set_Name(TextBox1, "TextBox1");
			this.TextBox1.Size = new Size(224, 260);
			ControlHelper.set_TabIndex(TextBox1, 1);
			this.TextBox1.Text = "Click on the above button\r\nto show information about\r\nthe device and the .NET\r\n" +
			"version you are running.";
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(232, 293);
			base.Controls.Add(this.TextBox1);
			base.Controls.Add(this.Button1);
			base.MinimizeBox = false;
			ControlHelper.set_Name(this, "frmMain");
			this.Text = "frmMain";
			ControlHelper.ResumeLayout(this, false);
		}

		/// <summary>
		/// This is an Event Handler.
		/// Clicking on the button will show some information.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			// Starts from an empty box so that repeated clicks do not append to earlier output.
			TextBoxBaseHelperEx.Clear(TextBox1);

			Log("Name", ApplicationHelperEx.ProductName);
			Log("Version", ApplicationHelperEx.ProductVersion);
			Log("ExecutablePath", ApplicationHelperEx.ExecutablePath);
			// These fixed lines use the one-argument Log, so they get no colon or tab column.
			Log("Compiled for:");
			Log("  Compact Framework");
			Log("  with CF define");
			Log("GC.MaxGeneration", GC.MaxGeneration);
			Log("OSVersion", Environment.OSVersion);
			Log("CLR Version", Environment.Version);

			string FrameWork;
			// Only an exact match of the full four-part string counts, and any build not listed
			// falls through to "unknown CF version"; for example 2.0.5238.0 yields "CF 2.0", while
			// 2.0.5238.1 yields the unknown text.
			if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.2268.0") == 0)
				FrameWork = "CF 1.0 RTM";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.3111.0") == 0)
				FrameWork = "CF 1.0 SP1";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.3226.0") == 0)
				FrameWork = "CF 1.0 SP2 Recall";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.3227.0") == 0)
				FrameWork = "CF 1.0 SP2 Beta";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.3316.0") == 0)
				FrameWork = "CF 1.0 SP2 Final";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.4177.0") == 0)
				FrameWork = "CF 1.0 SP3 Beta";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "1.0.4292.0") == 0)
				FrameWork = "CF 1.0 SP3 (29/11/04: available as CE 4.2 QFE, 5 Jan 05: available as MSI, developer)";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.4037.0") == 0)
				FrameWork = "CF 2.0 (part of VS2005 CTP May)";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.4135.0") == 0)
				FrameWork = "CF 2.0 (part of VS2005 Beta 1)";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.4317.0") == 0)
				FrameWork = "CF 2.0 (part of VS2005 CTP November)";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.4278.0") == 0)
				FrameWork = "CF 2.0 (part of VS2005 CTP December - yes it is older than November)";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.5056.0") == 0)
				FrameWork = "CF 2.0 (BETA 2)";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.5238.0") == 0)
				FrameWork = "CF 2.0";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.6103.0") == 0)
				FrameWork = "CF 2.0 SP1 Beta";
			else if (DelphiSystem.CompareStrings(Environment.Version.ToString(), "2.0.6129.0") == 0)
				FrameWork = "CF 2.0 SP1";
			else FrameWork = "unknown CF version";
			Log("CF Version", FrameWork);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool Disposing)
		{
			// Components is disposed only when Disposing is true, but the base Dispose runs in
			// both cases.
			if (Disposing)
			{
				if (Components != null)
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Builds "Description:" followed by a tab and Info, adding a tab before the colon to
		/// descriptions shorter than 8 characters so the values line up; for example "Name" becomes
		/// "Name\t:\t" plus the value, while "GC.MaxGeneration" (16 characters) gets no extra tab.
		/// </summary>
		internal void Log(string Description, Object Info)
		{
			if (Description.Length < 8)
				Description += "\t";
			Log(string.Format("{0}:{1}{2}", Description, '\t', Info));
		}
		/// <summary>
		/// Appends Info's text, then a newline only when GC.MaxGeneration is nonzero; when it is 0,
		/// the entries run together without line breaks.
		/// </summary>
		internal void Log(Object Info)
		{
			TextBoxBaseHelperEx.AppendText(TextBox1, Info.ToString());
			// Hack!
			if (GC.MaxGeneration != 0)
				TextBoxBaseHelperEx.AppendText(TextBox1, EnvironmentHelperEx.NewLine());
		}
		public frmMain() : base()
		{

			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Hides Form.AutoScaleBaseSize so that both get and set go through FormHelper;
		/// InitializeComponent sets it to 5 x 13.
		/// </summary>
		public new Size AutoScaleBaseSize
		{
			[param: In]
			set
			{
				FormHelper.set_AutoScaleBaseSize(this, value);
			}
			get
			{
				Size Result;
				Result = FormHelper.get_AutoScaleBaseSize(this);
				return Result;
			}
		}

		/// <summary>
		/// Ensures the MainForm unit is initialized before frmMain is first used.
		/// </summary>
		static frmMain()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(global::MainForm.Units.MainForm).TypeHandle);
		}

		/// <summary>
		/// Metaclass of frmMain.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetafrmMain : ClassReference
		{
			/// <summary>
			/// The one shared metaclass object, created in the static constructor below.
			/// </summary>
			public static MetafrmMain Instance;

			public MetafrmMain() : base()
			{
				FInstanceTypeHandle = typeof(frmMain).TypeHandle;
			}

			/// <summary>
			/// GetMetaType finds this class by the name "Meta" + "frmMain" and reads this Instance
			/// field through reflection.
			/// </summary>
			static MetafrmMain()
			{
				Instance = new MetafrmMain();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(frmMain).TypeHandle);
			}

			/// <summary>
			/// Goes through the public constructor, so InitializeComponent runs just as it does for
			/// a direct new frmMain().
			/// </summary>
			public virtual object CreateInstance()
			{
				object Obj = new frmMain();
				return Obj;
			}
		}
	}
}
