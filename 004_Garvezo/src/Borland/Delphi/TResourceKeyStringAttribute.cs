namespace Borland.Delphi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Marks a field whose constant value is a resource key, not display text.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	[AttributeUsage(AttributeTargets.Field)]
	public class TResourceKeyStringAttribute : Attribute
	{
		static TResourceKeyStringAttribute()
		{
		}

		public TResourceKeyStringAttribute() : base()
		{
		}

		/// <summary>
		/// Metaclass of TResourceKeyStringAttribute.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTResourceKeyStringAttribute : TClass
		{
			public MetaTResourceKeyStringAttribute() : base()
			{
				// Binds this metaclass to the attribute type it describes.
				FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).TypeHandle;
			}

			public static MetaTResourceKeyStringAttribute Instance = new MetaTResourceKeyStringAttribute();

			public virtual object CreateInstance()
			{
				object Obj = new TResourceKeyStringAttribute();
				return Obj;
			}
		}

	}
}
