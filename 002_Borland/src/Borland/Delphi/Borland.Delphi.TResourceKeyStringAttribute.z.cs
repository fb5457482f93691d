using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Delphi
{
  
  /// <summary>
  /// Applies only to fields, and the attribute carries no data.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field)]
  [TUnitName("Borland.Delphi.System")]
  public class TResourceKeyStringAttribute : Attribute
  {
  static TResourceKeyStringAttribute() => RuntimeHelpers.RunClassConstructor(
    typeof(Borland.Delphi.Units.System).TypeHandle);

  [ComVisible(false)]
  [CLSCompliant(false)]
  public class z : b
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
