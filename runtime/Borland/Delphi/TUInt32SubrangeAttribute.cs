using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Borland.Delphi
{
  /// <summary>
  /// Records a uint range and its base type on an enum: the uint sibling of TInt32SubrangeAttribute.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum)]
  [TUnitName("Borland.Delphi.System")]
  public class TUInt32SubrangeAttribute : TSubrangeAttribute
  {
    private uint FMinValue;
    private uint FMaxValue;
    private Type FBaseType;

    public TUInt32SubrangeAttribute(uint AMinValue, uint AMaxValue, Type ABaseType)
    {
      FMinValue = AMinValue;
      FMaxValue = AMaxValue;
      FBaseType = ABaseType;
    }

    [Browsable(false)]
    public uint MinValue => FMinValue;
    [Browsable(false)]
    public uint MaxValue => FMaxValue;
    [Browsable(false)]
    public Type BaseType => FBaseType;

    static TUInt32SubrangeAttribute() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Delphi.Units.System).TypeHandle);
  }
}
