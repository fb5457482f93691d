/*
 * Declares TVCLInitLocaleOverride, a delegate type that takes no arguments and returns nothing.
 */
namespace Borland.Delphi
{
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;

  public delegate void TVCLInitLocaleOverride()
                                              ;
}
