/*
 * TClass stands in for ClassReference, and GetOriginalType names that type. TAliasTypeAttribute
 * carries such an alias type as metadata, for instance on return values in TInternalObject. The
 * attribute's nested class-reference type records its type handle and creates instances through
 * Create.
 */
using System;

namespace Borland.Delphi
{
	public partial class TClass : TAliasTypeBase
	{

		/// <returns>Returns the type, this is an "alias" for</returns>
		public System.Type GetOriginalType ()
		{
		// The result does not depend on the instance, so every TClass reports ClassReference.
		return typeof(Borland.Delphi.ClassReference);
		}

    }

	public partial class TAliasTypeAttribute : System.Attribute
	{

		/// <summary>Constructor TAliasType.</summary>
		public TAliasTypeAttribute(System.Type AAliasType)
		{this.FAliasType = AAliasType;}

		/// <returns>Standard alias type</returns>
		public System.Type AliasType{get {return this.FAliasType;}}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class TAliasTypeAttributeClass : Borland.Delphi.ClassReference
		{
			public TAliasTypeAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.TAliasTypeAttribute).TypeHandle;
			}

			public static TAliasTypeAttribute.TAliasTypeAttributeClass Instance = new TAliasTypeAttribute.TAliasTypeAttributeClass();

			public virtual System.Object Create(System.Type AAliasType)
			{
				return new TAliasTypeAttribute(AAliasType);
			}


		}
	}

}
