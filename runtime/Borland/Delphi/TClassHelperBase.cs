/*
 * Base of the helper classes, holding the object a helper works on, plus the usual nested
 * class-reference type.
 */
using System;

namespace Borland.Delphi
{
	public partial class TClassHelperBase
	{
		/// <summary>
		/// TObjectHelper's instance FieldAddress, ClassType and Free hand this field to their
		/// static forms, so it must be set before any of those is called.
		/// </summary>
		public object FInstance;


		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TClassHelperBaseClass : Borland.Delphi.ClassReference
		{

			public TClassHelperBaseClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TClassHelperBase).TypeHandle;
			}

			public static Borland.Delphi.TClassHelperBase.TClassHelperBaseClass Instance = new Borland.Delphi.TClassHelperBase.TClassHelperBaseClass();

			public virtual System.Object Create()
			{
				return new Borland.Delphi.TClassHelperBase();
			}


		}
	}

}
