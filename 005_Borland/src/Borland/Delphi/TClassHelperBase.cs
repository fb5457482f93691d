using System;

namespace Borland.Delphi
{
	public partial class TClassHelperBase
	{
		/// <summary>
		/// Target object for the instance methods of derived helpers. They pass it on to their
		/// static counterparts.
		/// </summary>
		public object FInstance;


		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class f : Borland.Delphi.ClassReference
		{

			public f() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TClassHelperBase).TypeHandle;
			}

			public static Borland.Delphi.TClassHelperBase.f ao = new Borland.Delphi.TClassHelperBase.f();

			public virtual System.Object __n44d8890f883820620ec58307()
			{
				return new Borland.Delphi.TClassHelperBase();
			}


		}
	}

}
