/*
 * Attribute that may appear any number of times on an assembly or module, each use naming a type.
 * The nested class-reference type records this attribute's type handle and builds instances
 * through its virtual Create, passing the type straight to the constructor.
 */
using System;

namespace Borland.Delphi
{
	[TUnitName("Borland.Delphi.System")]
	[AttributeUsageAttribute(AttributeTargets.Assembly|AttributeTargets.Module, AllowMultiple=true)]
	public partial class RuntimeRequiredAttribute : System.Attribute
	{

		/// <summary>Constructor RuntimeRequiredAttribute</summary>
		public RuntimeRequiredAttribute(System.Type AType)
		{
		}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class RuntimeRequiredAttributeClass : Borland.Delphi.ClassReference
		{
			public RuntimeRequiredAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.RuntimeRequiredAttribute).TypeHandle;
			}

			/// <summary>
			/// Created once, when the nested type is initialized.
			/// </summary>
			public static RuntimeRequiredAttribute.RuntimeRequiredAttributeClass Instance = new RuntimeRequiredAttribute.RuntimeRequiredAttributeClass();

			public virtual System.Object Create(System.Type AType)
			{
				return new RuntimeRequiredAttribute(AType);
			}


		}
	}

}
