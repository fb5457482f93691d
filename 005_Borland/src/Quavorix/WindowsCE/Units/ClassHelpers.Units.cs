using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Quavorix.WindowsCE.Units;
using System.Windows.Forms;

namespace Quavorix.WindowsCE.Units
{
	public sealed class ClassHelpers
    {
		static ClassHelpers()
		{
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			Initialize();
		}

		#region Resource string wrapper functions

		/// <summary>
		/// The value is the key passed to LoadResourceString, not the message text.
		/// </summary>
		[TResourceKeyString]
		public const String SNETCFDoesNotSupportReadingStringProperty = "Quavorix.WindowsCE.ClassHelpers:SNETCFDoesNotSupportReadingStringProperty";

		/// <param name = 'PropertyName'> (const String)</param>
		/// <returns>(String)</returns>
		public static String NETCFDoesNotSupportReadingStringProperty ([In] String PropertyName ) => (String.Format(global::Borland.Delphi.Units.System.LoadResourceString(typeof(ClassHelpers), SNETCFDoesNotSupportReadingStringProperty), PropertyName));

		#endregion

        public static void Initialize()
        {
        }

        private class TypeReferences
        {
			object[] TArrayOfSystem_Object;
			ControlHelper ControlHelper;
			FormHelper FormHelper;
			ComboBox_ObjectCollectionHelper ComboBox_ObjectCollectionHelper;
        }
    }
}

namespace Quavorix.WindowsCE
{
	/// <summary>
	/// Stands in for Control properties the compact runtime lacks. Setters discard the value and
	/// getters return fixed placeholders, so nothing is stored, and Self is never read.
	/// </summary>
	[CLSCompliant(false), ComVisible(false), TUnitName(@"Quavorix.WindowsCE.ClassHelpers"), TClassHelper(typeof(System.Windows.Forms.Control))]
	public class ControlHelper : TClassHelperBase
	{
		[TMethod(TMethod.TMethodFlags.Static)]
		public static String get_Name(System.Windows.Forms.Control Self) => ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void set_Name(System.Windows.Forms.Control Self, [In] String Value)
		{
		}

		[TMethod(TMethod.TMethodFlags.Static)]
		public static int get_TabIndex(System.Windows.Forms.Control Self) => (int)-1;

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void set_TabIndex(System.Windows.Forms.Control Self, [In] int Value)
		{
		}

		[TMethod(TMethod.TMethodFlags.Static)]
		public static bool get_TabStop(System.Windows.Forms.Control Self) => false;

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void set_TabStop(System.Windows.Forms.Control Self, [In] bool Value)
		{
		}

		[TMethod(TMethod.TMethodFlags.Static)]
		public static String get_AccessibleDescription(System.Windows.Forms.Control Self) => ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");

		[TMethod(TMethod.TMethodFlags.Static)]
		public static object get_Tag(System.Windows.Forms.Control Self) => null;

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void SuspendLayout(System.Windows.Forms.Control Self)
		{
		}

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void ResumeLayout(System.Windows.Forms.Control Self, bool performLayout) { }

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void set_AccessibleDescription(System.Windows.Forms.Control Self, [In] String Value)
		{
		}

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void set_Tag(System.Windows.Forms.Control Self, [In] object Value)
		{
		}

		/// <summary>
		/// Instance wrappers cast FInstance with "as", so a wrong type yields null. The static
		/// targets ignore Self, so that null does not throw here.
		/// </summary>
		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SetTag([In] object Value) => set_Tag((this.FInstance as System.Windows.Forms.Control), Value);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SetAccessibleDescription([In] String Value) => set_AccessibleDescription((this.FInstance as System.Windows.Forms.Control), Value);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void ResumeLayout(bool performLayout) => ResumeLayout((this.FInstance as System.Windows.Forms.Control), performLayout);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SuspendLayout() => SuspendLayout((this.FInstance as System.Windows.Forms.Control));

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public object GetTag() => get_Tag((this.FInstance as System.Windows.Forms.Control));

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public String GetAccessibleDescription() => get_AccessibleDescription((this.FInstance as System.Windows.Forms.Control));

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SetTabStop([In] bool Value) => set_TabStop((this.FInstance as System.Windows.Forms.Control), Value);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public bool GetTabStop() => get_TabStop((this.FInstance as System.Windows.Forms.Control));

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SetTabIndex([In] int Value) => set_TabIndex((this.FInstance as System.Windows.Forms.Control), Value);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public int GetTabIndex() => get_TabIndex((this.FInstance as System.Windows.Forms.Control));

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SetName([In] String Value) => set_Name((this.FInstance as System.Windows.Forms.Control), Value);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public String GetName() => get_Name((this.FInstance as System.Windows.Forms.Control));
	}


	/// <summary>
	/// Same pattern for Form: the base size is never stored.
	/// </summary>
	[CLSCompliant(false), ComVisible(false), TUnitName(@"Quavorix.WindowsCE.ClassHelpers"), TClassHelper(typeof(System.Windows.Forms.Form))]
	public class FormHelper : TClassHelperBase
	{
		[TMethod(TMethod.TMethodFlags.Static)]
		public static System.Drawing.Size get_AutoScaleBaseSize(System.Windows.Forms.Form Self) => new System.Drawing.Size((int)-1, (int)-1);

		[TMethod(TMethod.TMethodFlags.Static)]
		public static void set_AutoScaleBaseSize(System.Windows.Forms.Form Self, [In] System.Drawing.Size Value)
		{
		}

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void SetAutoScaleBaseSize([In] System.Drawing.Size Value) => set_AutoScaleBaseSize((this.FInstance as System.Windows.Forms.Form), Value);

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public System.Drawing.Size GetAutoScaleBaseSize() => get_AutoScaleBaseSize((this.FInstance as System.Windows.Forms.Form));
	}


	[CLSCompliant(false), ComVisible(false), TUnitName(@"Quavorix.WindowsCE.ClassHelpers"), TClassHelper(typeof(System.Windows.Forms.ComboBox.ObjectCollection))]
	public class ComboBox_ObjectCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Adds the items one at a time in array order. Duplicates and null elements are passed to
		/// Add unchanged, and an empty array adds nothing.
		/// </summary>
		[TMethod(TMethod.TMethodFlags.Static)]
		public static void AddRange(System.Windows.Forms.ComboBox.ObjectCollection Self, object[] items)
		{
			// A null array throws ArgumentNullException before Self is touched.
			if (items == null) throw new System.ArgumentNullException("items");
			uint i;
			object item;
			object[] TmpAryINN = (object[])items;
			for (i = 0; i < (TmpAryINN != null ? TmpAryINN.Length : 0); ++i) { item = (object) TmpAryINN[i] ;
				Self.Add(item);
			}
			TmpAryINN = null;
		}

		[TMethod((TMethod.TMethodFlags.Implicit | TMethod.TMethodFlags.MethodOfObject))]
		public void AddRange(object[] items) => AddRange((this.FInstance as System.Windows.Forms.ComboBox.ObjectCollection), items);
	}
}
