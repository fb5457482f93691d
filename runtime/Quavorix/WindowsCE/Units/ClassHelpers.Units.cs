/*
 * Adds helper methods to Windows Forms types. Each instance wrapper takes the helped object from
 * FInstance, casts it to the helped type, and forwards to a static method of the same name.
 * ComboBox_ObjectCollectionHelper.AddRange adds array items one at a time through Add.
 * TypeReferences only declares fields of the helper types and an object array.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Quavorix.WindowsCE.Units;
using System.Windows.Forms;

namespace Quavorix.WindowsCE.Units
{
	public sealed partial class ClassHelpers
    {

		#region Resource string wrapper functions

		/// <summary>
		/// The value joins the unit name and the constant's own name with a colon, and
		/// TResourceKeyString marks the field as such a key.
		/// </summary>
		[TResourceKeyString]
		public const String SNETCFDoesNotSupportReadingStringProperty = "Quavorix.WindowsCE.ClassHelpers:SNETCFDoesNotSupportReadingStringProperty";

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
	public partial class ControlHelper : TClassHelperBase
	{

		[TMethod((TMethodKind.Implicit | TMethodKind.MethodOfObject))]
		public void ResumeLayout(bool performLayout) => ResumeLayout((this.FInstance as System.Windows.Forms.Control), performLayout);

		[TMethod((TMethodKind.Implicit | TMethodKind.MethodOfObject))]
		public void SuspendLayout() => SuspendLayout((this.FInstance as System.Windows.Forms.Control));

	}


	[CLSCompliant(false), ComVisible(false), TUnitName(@"Quavorix.WindowsCE.ClassHelpers"), TClassHelper(typeof(System.Windows.Forms.Form))]
	public partial class FormHelper : TClassHelperBase
	{

	}


	[CLSCompliant(false), ComVisible(false), TUnitName(@"Quavorix.WindowsCE.ClassHelpers"), TClassHelper(typeof(System.Windows.Forms.ComboBox.ObjectCollection))]
	public class ComboBox_ObjectCollectionHelper : TClassHelperBase
	{
		[TMethod(TMethodKind.Static)]
		public static void AddRange(System.Windows.Forms.ComboBox.ObjectCollection Self, object[] items)
		{
			// A null items array throws ArgumentNullException before anything is added, and an
			// empty array leaves the collection unchanged.
			if (items == null) throw new System.ArgumentNullException("items");
			uint i;
			object item;
			object[] TmpAryINN = items;
			// Items are added in array order, each through Add, so if one Add throws, the items
			// before it stay added.
			for (i = 0; i < (TmpAryINN != null ? TmpAryINN.Length : 0); ++i) { item = TmpAryINN[i] ;
				Self.Add(item);
			}
			TmpAryINN = null;
		}

		[TMethod((TMethodKind.Implicit | TMethodKind.MethodOfObject))]
		public void AddRange(object[] items) => AddRange((this.FInstance as System.Windows.Forms.ComboBox.ObjectCollection), items);
	}
}
