/*
 * Wraps one _cpinfo value, AnsiCPInfo, in an internal struct with automatic layout.
 */
namespace Borland.Vcl
{
  using System.Runtime.InteropServices;
  using Borland.Delphi;

  [StructLayout(LayoutKind.Auto)]
  internal struct AnsiCodePageData
  {
  // Fields 

    public _cpinfo AnsiCPInfo;
  }

}
