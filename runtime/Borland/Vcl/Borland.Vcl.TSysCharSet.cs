/*
 * Empty marker type deriving from TUniqueTypeModifier.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl
{
  public class TSysCharSet : TUniqueTypeModifier
  {
}
}
