/*
 * Holds numeric range limits for single, double, extended and comp values, plus two small internal
 * constants. The static constructor sets all of them before it runs the class constructors of the
 * units it depends on and its own empty init. The extended limits are the same as the double
 * limits. MinComp is one above long.MinValue, so the comp range runs from -(2^63 - 1) to 2^63 - 1
 * and is symmetric around zero.
 */
namespace Borland.Vcl.Units
{
public sealed class Math
{
    public static readonly float MinSingle;
    public static readonly float MaxSingle;
    public static readonly double MinDouble;
    public static readonly double MaxDouble;
    public static readonly double MinExtended;
    public static readonly double MaxExtended;
    public static readonly long MinComp;
    public static readonly long MaxComp;
    internal static readonly double C1;
    internal static readonly double C2;
    static Math()
    {
        MinSingle = float.MinValue;
        MaxSingle = float.MaxValue;
        MinDouble = double.MinValue;
        MaxDouble = double.MaxValue;
        MinExtended = double.MinValue;
        MaxExtended = double.MaxValue;
        MinComp = -9223372036854775807L;
        MaxComp = long.MaxValue;
        C1 = System.Math.Abs(1E-15);
        C2 = System.Math.Abs(1E-12);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysConst).TypeHandle);
        init();
    }

    public static void init()
    {
    }
}
}
