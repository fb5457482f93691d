/*
 * Runs the class constructors of the System, CFDeployTypes and SysUtils units, in that order,
 * before calling its own init, which does nothing, so those units are initialised first.
 */
namespace CFCopyFile.Units
{
public sealed class CFCopyFile
{
    static CFCopyFile()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFDeployTypes.Units.CFDeployTypes).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        init();
    }

    public static void init()
    {
    }
}
}
