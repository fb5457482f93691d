/*
 * Its static constructor forces the System, CFDeployTypes, CFException and SysUtils units to
 * initialise, in that order, and then calls its own init, which has an empty body.
 */
namespace CFStartProcess.Units
{
public sealed class CFStartProcess
{
    static CFStartProcess()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFDeployTypes.Units.CFDeployTypes).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFException.Units.CFException).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        init();
    }

    public static void init()
    {
    }
}
}
