/*
 * Its static constructor initialises the System and SysUtils units, in that order, before running
 * its own init, which does nothing.
 */
namespace CFException.Units
{
public sealed class CFException
{
    static CFException()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        init();
    }

    public static void init()
    {
    }
}
}
