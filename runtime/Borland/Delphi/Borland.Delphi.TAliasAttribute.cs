/*
 * Attribute for classes, structs and enums that records the Type they stand for, as Extended does
 * with double. The type is stored once by the constructor and read back through OriginalType.
 * TAliasAttributeClass is the shared class reference that builds new instances through its virtual
 * Create.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Delphi
{
  
  [TUnitName("Borland.Delphi.System")]
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct |
    AttributeTargets.Enum)]
  public class TAliasAttribute : Attribute
  {
    private Type FOriginalType;
    public TAliasAttribute(
      Type AOriginalType) =>
      FOriginalType = AOriginalType;

    /// <summary>
    /// Hidden from property browsers; read-only, since the value can be set only through the
    /// constructor.
    /// </summary>
    [Browsable(false)]
    public Type OriginalType => FOriginalType;

    /// <summary>
    /// Runs the Borland.Delphi.System unit's static constructor before first use.
    /// </summary>
    static TAliasAttribute() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Delphi.Units.System).TypeHandle);

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class TAliasAttributeClass : ClassReference
    {
       public static TAliasAttributeClass Instance;
      public TAliasAttributeClass() => FInstanceTypeHandle = typeof(TAliasAttribute).TypeHandle;

      static TAliasAttributeClass()
      {
        // Created once, on first use of the class-reference type.
        Instance = new TAliasAttributeClass();
        RuntimeHelpers.RunClassConstructor(typeof(TAliasAttribute).TypeHandle);
      }

      public virtual object Create(
        Type AOriginalType) => new TAliasAttribute(AOriginalType);
}}
}
