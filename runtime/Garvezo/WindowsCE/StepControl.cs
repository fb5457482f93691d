namespace Garvezo.WindowsCE
{
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Microsoft.WindowsCE.Forms;

	using Borland.Delphi;


	/// <summary>
	/// Its static constructor runs the ClassHelpersEx unit's class constructor first, so the unit
	/// is initialised before any StepControl is used.
	/// </summary>
	[TUnitName("Garvezo.WindowsCE.ClassHelpersEx")]
	/// <summary>
	/// Used to hold the step value per ProgressBar control
	/// This is needed because Control is sealed in .NET (so we can't add fields to it)
	/// and we can't change the size of ProgressBar (so we can't add fields to that either)
	/// </summary>
	public class StepControl : Control
	{
		/// <summary>
		/// A int field, used by <see cref="ProgressBarHelper"/>, to help implement the "Step" instance method
		/// This is needed because Control is sealed in .NET (so we can't add fields to it)
		/// and we can't change the size of ProgressBar (so we can't add fields to that either)
		/// </summary>
		public int Step;

		/// <summary>
		/// A field, used by <see cref="ProgressBarHelper"/> to help implement the "Step" instance method
		/// This is needed because Control is sealed in .NET (so we can't add fields to it)
		/// and we can't change the size of ProgressBar (so we can't add fields to that either)
		/// </summary>
		public ProgressBar ProgressBar;

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new string Name
		{
			get { return base.Name; }
			set { base.Name = value; }
		}

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new string AccessibleDescription
		{
			get { return base.AccessibleDescription; }
			set { base.AccessibleDescription = value; }
		}

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new object Tag
		{
			get { return base.Tag; }
			set { base.Tag = value; }
		}

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new int TabIndex
		{
			get { return base.TabIndex; }
			set { base.TabIndex = value; }
		}

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new bool TabStop
		{
			get { return base.TabStop; }
			set { base.TabStop = value; }
		}

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new void SuspendLayout()
		{
			ControlHelper.SuspendLayout(this);
		}

		/// <remark>forwarder for <see cref="Control"/></remark>
		public new void ResumeLayout(bool performLayout)
		{
			ControlHelper.ResumeLayout(this, performLayout);
		}

		/// <summary>
		/// RunClassConstructor ensures the ClassHelpersEx unit's initialisation runs before any
		/// StepControl member is used.
		/// </summary>
		static StepControl()
		{
			Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Garvezo.WindowsCE.Units.ClassHelpersEx).TypeHandle);
		}
	}
}
