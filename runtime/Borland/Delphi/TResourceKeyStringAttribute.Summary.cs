namespace Borland.Delphi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Marks a field whose constant value is a resource key, not display text.
	/// </summary>
	public partial class TResourceKeyStringAttribute : Attribute
	{

	}
}
