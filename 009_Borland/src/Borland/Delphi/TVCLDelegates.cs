using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Delphi
{

	public interface IFreeNotify
	{
		void BeforeFree();
	}

	public delegate void TVCLFreeNotify(Object AInstance);

	public interface IProxySystemSupport
	{
		Boolean GetMethodAddress([TAliasType(typeof(TClass))]TClass AClass, [In]String AName, out System.Reflection.MemberInfo ACode);
	}

	/// <summary>
	/// Maps a type and a suggested name to the class name to use.
	/// </summary>
	public delegate String TVCLGetClassName(Type AType, String ASuggestedName);

	public delegate void _FinalizeHandler();
}
