/*
 * Attribute holding one unsigned 32-bit value, attached to methods in this runtime with values
 * such as 4u, 36u and 129u. The value is stored exactly as given, with no checking. The nested
 * class-reference type creates instances through Create.
 */
using System;

namespace Borland.Delphi
{
	public partial class TMethodAttribute : System.Attribute
	{

		private System.UInt32 FValue;

		/// <summary>Constructor TMethodAttribute. Creates new method attribute</summary>
		public TMethodAttribute(System.UInt32 AValue)
		{this.FValue = AValue;}

		/// <returns>Returns the method kind and calling convention combination</returns>
		public System.UInt32 Value{get {return this.FValue;}}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TMethodAttributeClass : Borland.Delphi.ClassReference
		{
			public TMethodAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TMethodAttribute).TypeHandle;
			}

			public static TMethodAttribute.TMethodAttributeClass Instance = new TMethodAttribute.TMethodAttributeClass();

			public virtual System.Object Create(System.UInt32 AValue)
			{
				return new TMethodAttribute(AValue);
			}


		}
	}

}
