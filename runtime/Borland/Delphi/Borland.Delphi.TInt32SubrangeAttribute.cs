/*
 * Attribute for enums that records an integer range and the type it is drawn from. The constructor
 * stores the minimum, maximum and base type as given, and three read-only properties return them.
 * TInt32SubrangeAttributeClass is the shared class reference that creates instances, and it chains
 * to the class reference of TSubrangeAttribute.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Delphi
{
  [AttributeUsage(AttributeTargets.Enum)]
  [TUnitName("Borland.Delphi.System")]
  public class TInt32SubrangeAttribute : TSubrangeAttribute
  {
    private int FMinValue;
    private int FMaxValue;
    private Type FBaseType;
    /// <summary>
    /// No check is made that AMinValue is at most AMaxValue; both are kept exactly as passed.
    /// </summary>
    public TInt32SubrangeAttribute(int AMinValue, int AMaxValue,
      Type ABaseType)
    {
      FMinValue = AMinValue;
            FMaxValue = AMaxValue;
            FBaseType = ABaseType;
          }

    /// <summary>
    /// The three properties are hidden from property browsers and only return the constructor's
    /// values.
    /// </summary>
    [Browsable(false)]
    public int MinValue => FMinValue;
    [Browsable(false)]
    public int MaxValue => FMaxValue;
    [Browsable(false)]
    public Type BaseType => FBaseType;

    /// <summary>
    /// Runs the Borland.Delphi.System unit's static constructor before first use.
    /// </summary>
    static TInt32SubrangeAttribute() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Delphi.Units.System).TypeHandle);

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class TInt32SubrangeAttributeClass : TSubrangeAttribute.SubrangeAttributeFactory
    {
       public static TInt32SubrangeAttributeClass Instance;
      public TInt32SubrangeAttributeClass()
      {
        FInstanceTypeHandle = typeof(TInt32SubrangeAttribute).TypeHandle;
        // Links this class reference to the one of its parent, TSubrangeAttribute, so that parent
        // lookups reach the base attribute's reference.
        FClassParent = TSubrangeAttribute.SubrangeAttributeFactory.Instance;
}

      static TInt32SubrangeAttributeClass()
      {
        // Built once, and this constructor runs before the parent link in its instance constructor
        // is read.
        Instance = new TInt32SubrangeAttributeClass();
        RuntimeHelpers.RunClassConstructor(typeof(TInt32SubrangeAttribute)
          .TypeHandle);
      }

      /// <summary>
      /// Virtual so that derived class references can return their own attribute type from the same
      /// call.
      /// </summary>
      public virtual object Create(int AMinValue,
        int AMaxValue, Type ABaseType) => new TInt32SubrangeAttribute(
        AMinValue, AMaxValue, ABaseType);
}}
}
