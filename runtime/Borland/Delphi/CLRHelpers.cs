/*
 * Declares callback contracts only, with no implementations: a pre-free notification interface, a
 * lookup yielding a MemberInfo for a class and name, and three delegate types.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    public interface IFreeNotify
    {
        void BeforeFree();
    }

    public interface IProxySystemSupport
    {
        bool GetMethodAddress([TAliasType(typeof(ClassReference))] ClassReference AClass, [In] string AName, out MemberInfo ACode);
    }

    public delegate void TVCLFreeNotify(object AInstance);

    public delegate string TVCLGetClassName(Type AType, string ASuggestedName);

    public delegate void _FinalizeHandler();
}
