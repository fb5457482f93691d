namespace Borland.Delphi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Marks a const string field whose value is a resource key, not display text.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public partial class TResourceKeyStringAttribute : System.Attribute
	{
	}

}
