/*
 * Class reference for TResourceKeyStringAttribute. The static constructor creates the shared
 * Instance, whose constructor stores the attribute's type handle in FInstanceTypeHandle, and
 * Create returns a new attribute.
 */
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
  public class TResourceKeyStringAttributeClass : ClassReference
  {
     public static TResourceKeyStringAttributeClass Instance;
    public TResourceKeyStringAttributeClass() => FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).
      TypeHandle;

    static TResourceKeyStringAttributeClass()
    {
      Instance = new TResourceKeyStringAttributeClass();
      // Runs the attribute's own class constructor right after Instance exists, so the attribute
      // type is initialized whenever this reference is.
      RuntimeHelpers.RunClassConstructor(typeof(TResourceKeyStringAttribute)
        .TypeHandle);
    }

    public virtual object Create() => new
      TResourceKeyStringAttribute();
}}
}
