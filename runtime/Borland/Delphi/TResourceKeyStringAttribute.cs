/*
 * Gives TResourceKeyStringAttribute a class reference, MetaTResourceKeyStringAttribute, whose
 * Create builds a new attribute instance. The attribute's static constructor forces the
 * Units.System class constructor, so that unit's tables and state are set up before the attribute
 * is used.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.Units;
// TResourceKeyStringAttribute class
namespace Borland.Delphi
{
	public partial class TResourceKeyStringAttribute : Attribute
	{
		static TResourceKeyStringAttribute()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaTResourceKeyStringAttribute : ClassReference
		{
			#region External class instance
			public static TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute MetaInstance;
			#endregion External class instance

			public MetaTResourceKeyStringAttribute()
			{
				FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).TypeHandle;
			}

			/// <summary>
			/// Creating MetaInstance here also runs the attribute's own class constructor, which in
			/// turn initializes Units.System.
			/// </summary>
			static MetaTResourceKeyStringAttribute()
			{
				MetaInstance = new TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute();
				RuntimeHelpers.RunClassConstructor(typeof(TResourceKeyStringAttribute).TypeHandle);
			}

			#region Constructors and destructors
			public virtual object Create()
			{
				object Result;
				Result = new TResourceKeyStringAttribute();
				return Result;
			}
			#endregion Constructors and destructors
		}

		// Default constructor


	}


}
