namespace Borland.Delphi
{
    public interface IProxySystemSupport {
        /// <summary>
        /// Returns true when AName resolves on AClass; ACode is an out parameter and carries the
        /// member found.
        /// </summary>
        bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [System.Runtime.InteropServices.In] string AName, out System.Reflection.MemberInfo ACode);
    }
    /// <summary>
    /// Receives the instance being freed.
    /// </summary>
    public delegate void TVCLFreeNotify(object AInstance);
    public delegate string TVCLGetClassName(System.Type AType, string ASuggestedName);
    public delegate void _FinalizeHandler();
}
