/*
 * Gives Control a class-helper surface in which Name, TabIndex, TabStop, AccessibleDescription,
 * Tag and the layout calls either return fixed results or do nothing. Each member has a static
 * form that takes the target control as Self and holds the behaviour. Each instance method casts
 * the helper's FInstance to Control and forwards to its static counterpart. A nested Meta class
 * gives TResourceKeyStringAttribute a shared class reference that records its type handle and
 * builds new instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Microsoft.WindowsCE.Forms;
using Quavorix.WindowsCE.Units;

namespace Quavorix.WindowsCE {
	#region TControlHelper

	[TClassHelper(typeof(Control))]
	[CLSCompliant(false)]
	[TUnitName("Quavorix.WindowsCE.ClassHelpers")]
	[ComVisible(false)]
	public partial class ControlHelper : TClassHelperBase
	{
		[TMethod(TMethodKind.Static)]
		public static String get_Name(Control Self)
		{
			// The result comes from a shared ClassHelpers routine given the qualified name
			// "Control.Name"; the control itself is never read.
			return ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");
		}

		[TMethod(TMethodKind.Static)]
		public static void set_Name(Control Self, [In]String Value) { }

		[TMethod(TMethodKind.Static)]
		public static Int32 get_TabIndex(Control Self)
		{
			// -1 is returned for every control, whatever Self is.
			return -1;
		}

		[TMethod(TMethodKind.Static)]
		public static void set_TabIndex(Control Self, [In]Int32 Value) { }

		[TMethod(TMethodKind.Static)]
		public static Boolean get_TabStop(Control Self)
		{
			return false;
		}

		[TMethod(TMethodKind.Static)]
		public static void set_TabStop(Control Self, [In]Boolean Value) { }


		[TMethod(TMethodKind.Static)]
		public static String get_AccessibleDescription(Control Self)
		{
			return ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
		}

		[TMethod(TMethodKind.Static)]
		public static Object get_Tag(Control Self) {
			// Always null, and set_Tag discards its value, so a Tag set through this helper is
			// never read back.
			return null;
		}

		/// <summary>
		/// Both layout calls are empty, so a suspend/resume pair through the helper has no effect
		/// and performLayout is ignored.
		/// </summary>
		[TMethod(TMethodKind.Static)]
		public static void SuspendLayout(Control Self)
		{
		}

		[TMethod(TMethodKind.Static)]
		public static void ResumeLayout(Control Self, Boolean performLayout)
		{
		}

		[TMethod(TMethodKind.Static)]
		public static void set_AccessibleDescription(Control Self, [In]String Value) { }

		[TMethod(TMethodKind.Static)]
		public static void set_Tag(Control Self, [In]Object Value) { }

		[TMethod(TMethodKind.Instance)]
		public void SetTag([In]Object Value)
		{
			// FInstance as Control yields null when the wrapped instance isn't a Control; the
			// static methods never dereference Self, so that null passes through without error.
			set_Tag(FInstance as Control, Value);
		}

		[TMethod(TMethodKind.Instance)]
		public void SetAccessibleDescription([In]String Value)
		{
			set_AccessibleDescription(FInstance as Control, Value);
		}

		[TMethod(TMethodKind.Instance)]
		public void DoResumeLayout(Boolean performLayout)
		{
			ResumeLayout(FInstance as Control, performLayout);
		}

		[TMethod(TMethodKind.Instance)]
		public void DoSuspendLayout()
		{
			SuspendLayout(FInstance as Control);
		}

		[TMethod(TMethodKind.Instance)]
		public Object GetTag()
		{
			return get_Tag(FInstance as Control);
		}

		[TMethod(TMethodKind.Instance)]
		public String GetAccessibleDescription()
		{
			return get_AccessibleDescription(FInstance as Control);
		}

		[TMethod(TMethodKind.Instance)]
		public void SetTabStop([In]Boolean Value)
		{
			set_TabStop(FInstance as Control, Value);
		}

		[TMethod(TMethodKind.Instance)]
		public Boolean GetTabStop()
		{
			return get_TabStop(FInstance as Control);
		}

		[TMethod(TMethodKind.Instance)]
		public void SetTabIndex([In]Int32 Value)
		{
			set_TabIndex(FInstance as Control, Value);
		}

		[TMethod(TMethodKind.Instance)]
		public Int32 GetTabIndex()
		{
			return get_TabIndex(FInstance as Control);
		}

		[TMethod(TMethodKind.Instance)]
		public void SetName([In]String Value)
		{
			set_Name(FInstance as Control, Value);
		}

		[TMethod(TMethodKind.Instance)]
		public String GetName()
		{
			return get_Name(FInstance as Control);
		}
	}
	#endregion

}

namespace Borland.Delphi
{

	public partial class TResourceKeyStringAttribute : Attribute
	{
		[ComVisible(false), CLSCompliant(false)]
		public class Meta : ClassReference
		{
			public Meta()
			{
				// Stores the attribute's type handle so this class reference identifies
				// TResourceKeyStringAttribute.
				this.FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).TypeHandle;
			}

			/// <summary>
			/// One shared reference is created when Meta is initialized, while CreateInstance
			/// builds a new attribute on every call.
			/// </summary>
			public static Meta Instance = new Meta();
			public virtual object CreateInstance()
			{
				return new TResourceKeyStringAttribute();
			}
		}
	}
}
