namespace Borland.Delphi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Marks a const string field whose value is a resource key, not display text.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class TResourceKeyStringAttribute : System.Attribute
	{
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTResourceKeyStringAttribute : TClass
		{
			public MetaTResourceKeyStringAttribute() => FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).TypeHandle;
			public static TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute Instance = new TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute();

			public virtual object CreateInstance() => (object) new TResourceKeyStringAttribute();
		}
	}

	public interface IFreeNotify
	{
		void BeforeFree();
	}

	public delegate void TVCLFreeNotify(object AInstance);

	/// <summary>
	/// Receives the type and a proposed name, and returns the name to use.
	/// </summary>
	public delegate string TVCLGetClassName(System.Type AType, string ASuggestedName);

	/// <summary>
	/// Returns whether AName was resolved on AClass; ACode holds the member found.
	/// </summary>
	public interface IProxySystemSupport
	{
		bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In] string AName, out System.Reflection.MemberInfo ACode);
	}

	public delegate void _FinalizeHandler();
}
