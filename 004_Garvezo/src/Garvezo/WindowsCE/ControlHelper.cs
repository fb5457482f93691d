namespace Garvezo.WindowsCE
{
	using System;
	using System.Resources;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Garvezo.WindowsCE.Units;


	[System.Runtime.InteropServices.ComVisible(false), CLSCompliant(false), TClassHelper(typeof(Control)), TUnitName("Garvezo.WindowsCE.ClassHelpers")]
	public class ControlHelper : TClassHelperBase
	{
		[TMethod(0x20)]
		public static string get_Name(Control Self)
		{
			// Reading the name never returns the real value; it returns a formatted resource
			// message naming the property.
			string Result = ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");
			return Result;
		}

		[TMethod(0x20)]
		public static void set_Name(Control Self, [System.Runtime.InteropServices.In]string Value)
		{
		}

		[TMethod(0x20)]
		public static int get_TabIndex(Control Self)
		{
			// Always -1, whatever index was set, because the setter discards its value.
			int Result = -1;
			return Result;
		}

		[TMethod(0x20)]
		public static void set_TabIndex(Control Self, [System.Runtime.InteropServices.In]int Value)
		{
		}

		[TMethod(0x20)]
		public static bool get_TabStop(Control Self)
		{
			// Always false; the setter discards its value.
			bool Result = false;
			return Result;
		}

		[TMethod(0x20)]
		public static void set_TabStop(Control Self, [System.Runtime.InteropServices.In]bool Value)
		{
		}

		[TMethod(0x20)]
		public static string get_AccessibleDescription(Control Self)
		{
			// Returns the same resource message as get_Name, not the description.
			string Result = ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
			return Result;
		}

		[TMethod(0x20)]
		public static object get_Tag(Control Self)
		{
			// Always null, even after set_Tag.
			object Result = null;
			return Result;
		}

		/// <summary>
		/// Layout is never suspended, so each designer property change may lay out at once.
		/// </summary>
		[TMethod(0x20)]
		public static void SuspendLayout(Control Self)
		{
		}

		[TMethod(0x20)]
		public static void ResumeLayout(Control Self, bool performLayout)
		{
		}

		[TMethod(0x20)]
		public static void set_AccessibleDescription(Control Self, [System.Runtime.InteropServices.In]string Value)
		{
		}

		[TMethod(0x20)]
		public static void set_Tag(Control Self, [System.Runtime.InteropServices.In]object Value)
		{
		}

		#region Forwards
		/// <summary>
		/// Instance forwarders pass FInstance cast to Control; if FInstance is not a Control the
		/// static method gets null, which these stubs ignore.
		/// </summary>
		[TMethod(0x81)]
		public void SetTag([System.Runtime.InteropServices.In]object Value)
		{
			set_Tag(FInstance as Control, Value);
		}

		[TMethod(0x81)]
		public void SetAccessibleDescription([System.Runtime.InteropServices.In]string Value)
		{
			set_AccessibleDescription(FInstance as Control, Value);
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
		public object GetTag()
		{
			object Result;
			Result = get_Tag(FInstance as Control);
			return Result;
		}

		[TMethod(0x81)]
		public string GetAccessibleDescription()
		{
			string Result;
			Result = get_AccessibleDescription(FInstance as Control);
			return Result;
		}

		[TMethod(0x81)]
		public void SetTabStop([System.Runtime.InteropServices.In]bool Value)
		{
			set_TabStop(FInstance as Control, Value);
		}

		[TMethod(0x81)]
		public bool GetTabStop()
		{
			bool Result;
			Result = get_TabStop(FInstance as Control);
			return Result;
		}

		[TMethod(0x81)]
		public void SetTabIndex([System.Runtime.InteropServices.In]int Value)
		{
			set_TabIndex(FInstance as Control, Value);
		}

		[TMethod(0x81)]
		public int GetTabIndex()
		{
			int Result;
			Result = get_TabIndex(FInstance as Control);
			return Result;
		}

		[TMethod(0x81)]
		public void SetName([System.Runtime.InteropServices.In]string Value)
		{
			set_Name(FInstance as Control, Value);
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
