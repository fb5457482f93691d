/*
 * Helpers for Control members: the static methods take the control as Self, and the instance
 * methods under Forwards cast the wrapped FInstance to Control and delegate to them.
 */
namespace Garvezo.WindowsCE
{
	using System;
	using System.Resources;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;


	public partial class ControlHelper : TClassHelperBase
	{

		[TMethod(0x20)]
		public static object get_Tag(Control Self)
		{
			object Result = null;
			return Result;
		}

		[TMethod(0x20)]
		public static void ResumeLayout(Control Self, bool performLayout)
		{
		}

		#region Forwards
		/// <summary>
		/// If FInstance is not a Control, "as" yields null, and that null is passed on unchanged to
		/// the static helper.
		/// </summary>
		[TMethod(0x81)]
		public void SetTag([System.Runtime.InteropServices.In]object Value)
		{
			set_Tag(FInstance as Control, Value);
		}

		[TMethod(0x81)]
		public void ResumeLayoutInstance(bool performLayout)
		{
			ResumeLayout(FInstance as Control, performLayout);
		}

		[TMethod(0x81)]
		public void SuspendLayoutInstance()
		{
			SuspendLayout(FInstance as Control);
		}

		[TMethod(0x81)]
		public bool GetTabStop()
		{
			bool Result;
			Result = get_TabStop(FInstance as Control);
			return Result;
		}

		[TMethod(0x81)]
		public int GetTabIndex()
		{
			int Result;
			Result = get_TabIndex(FInstance as Control);
			return Result;
		}

		[TMethod(0x81)]
		public string GetName()
		{
			string Result;
			Result = get_Name(FInstance as Control);
			return Result;
		}
		#endregion

	}
}
