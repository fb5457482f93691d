/*
 * Attribute naming the type a helper class extends and, optionally, an interface the helper will
 * implement. TArrayHelper and TRuntimeHelpersHelper use the one-argument form. The nested
 * class-reference type offers a Create overload that matches each constructor.
 */
using System;

namespace Borland.Delphi
{
	public partial class TClassHelperAttribute : System.Attribute
	{
		
		/// <summary>Constructor TClassHelperAttribute.</summary>
		public TClassHelperAttribute(System.Type AHelperFor)
		{
			this.FHelperFor = AHelperFor;
			// Without an interface argument, HelperIntf reads back as null, so readers must take
			// null to mean no interface.
			this.FHelperIntf = null;
		}
		
		
		/// <summary>Constructor TClassHelperAttribute.</summary>
		public TClassHelperAttribute(System.Type AHelperFor, System.Type AHelperIntf)
		{
			this.FHelperFor = AHelperFor;
			this.FHelperIntf = AHelperIntf;
		}
		
		/// <returns>Returns the class this is a helper for</returns>
		public System.Type HelperFor
		{
			get
			{
				return this.FHelperFor;
			}
		}
		
		/// <returns>Returns the interface this class will implement</returns>
		public System.Type HelperIntf
		{
			get
			{
				return this.FHelperIntf;
			}
		}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TClassHelperAttributeClass : ClassReference
		{
			public TClassHelperAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TClassHelperAttribute).TypeHandle;
			}

		public static TClassHelperAttribute.TClassHelperAttributeClass Instance = new TClassHelperAttribute.TClassHelperAttributeClass();

		public virtual System.Object Create(System.Type AHelperFor)
		{
			return new TClassHelperAttribute(AHelperFor);
		}


		/// <summary>
		/// Passes both types straight through; no null check is made here.
		/// </summary>
		public virtual System.Object Create(System.Type AHelperFor, System.Type AHelperIntf)
		{
			return new TClassHelperAttribute(AHelperFor, AHelperIntf);
		}


		}
	}

}
