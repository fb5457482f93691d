/*
 * Attribute recording the unit name string of the type it marks; TArrayHelper and
 * TRuntimeHelpersHelper, among others, carry the same unit name. The nested class-reference type
 * records this attribute's type handle and creates instances through Create.
 */
using System;

namespace Borland.Delphi
{
	public partial class TUnitNameAttribute : System.Attribute
	{
		/// <summary>
		/// Declared internal, so other code in the assembly can read it directly. The string is
		/// kept exactly as passed, null included.
		/// </summary>
		internal string FUnitName;


		/// <summary>Constructor TUnitNameAttribute. Creates new unit name attribute</summary>
		public TUnitNameAttribute(string AName)
		{this.FUnitName = AName;}

		/// <returns>Returns the unit name of the class or interface</returns>
		public string UnitName{get {return this.FUnitName;}}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TUnitNameAttributeClass : Borland.Delphi.ClassReference
		{
			public TUnitNameAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TUnitNameAttribute).TypeHandle;
			}

			public static TUnitNameAttribute.TUnitNameAttributeClass Instance = new TUnitNameAttribute.TUnitNameAttributeClass();

			public virtual System.Object Create(System.String AName)
			{
				return new TUnitNameAttribute(AName);
			}


		}
	}

}
