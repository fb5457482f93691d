/*
 * Marker type aliased to double, whose GetImplType returns typeof(double).
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Delphi
{
  
  [TAlias(typeof(double))]
  public class Extended : TUniqueTypeModifier
  {
    public static Type GetImplType() => typeof(double);
}}
