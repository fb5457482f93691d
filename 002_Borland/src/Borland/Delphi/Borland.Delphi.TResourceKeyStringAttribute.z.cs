using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Delphi
{
  
  /// <summary>
  /// Applies only to fields, and the attribute carries no data.
  /// </summary>
  public partial class TResourceKeyStringAttribute : Attribute
  {

  [ComVisible(false)]
  [CLSCompliant(false)]
  public class z : ClassReference
  {
     public static z br;
    public z() => FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).
      TypeHandle;

    static z()
    {
      br = new z();
      RuntimeHelpers.RunClassConstructor(typeof(TResourceKeyStringAttribute)
        .TypeHandle);
    }

    public virtual object __n44d8890f883820620ec58307() => new
      TResourceKeyStringAttribute();
}}
}
