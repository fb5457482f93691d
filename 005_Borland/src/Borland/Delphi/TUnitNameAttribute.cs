using System;

namespace Borland.Delphi
{
	/// <summary>
	/// Records the unit a class belongs to, e.g. "MainForm" on frmMain. One per class; the name is
	/// stored as given, null included.
	/// </summary>
	public partial class TUnitNameAttribute : System.Attribute
	{
		internal string FUnitName;


		/// <summary>Constructor TUnitNameAttribute. Creates new unit name attribute</summary>
		public TUnitNameAttribute(string AName)
		{this.FUnitName = AName;}

		/// <returns>Returns the unit name of the class or interface</returns>
		public string UnitName{get {return this.FUnitName;}}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class m : Borland.Delphi.ClassReference
		{
			public m() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TUnitNameAttribute).TypeHandle;
			}

			public static TUnitNameAttribute.m aw = new TUnitNameAttribute.m();

			public virtual System.Object __n44d8890f883820620ec58307(System.String AName)
			{
				return new TUnitNameAttribute(AName);
			}


		}
	}

}
