namespace Borland.Delphi
{
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;

  public interface IFreeNotify
  {
  // Methods 

    void BeforeFree();

  }

  public interface IProxySystemSupport
  {
  // Methods 

    bool GetMethodAddress([TAliasType(typeof(b))] b AClass, [In]string AName, out MemberInfo ACode);

  }

  /// <summary>
  /// Handler invoked with the instance being freed.
  /// </summary>
  public delegate void TVCLFreeNotify(Object AInstance)
                                     ;
  public delegate string TVCLGetClassName(Type AType, string ASuggestedName)
                                         ;
  public delegate void TVCLInitLocaleOverride()
                                              ;
  public delegate void _FinalizeHandler()
                                        ;
}
