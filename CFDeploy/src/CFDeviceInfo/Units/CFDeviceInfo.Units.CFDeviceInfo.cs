/*
 * Declares the resource key constant StrCouldntLocateSpec, and its static constructor initialises
 * the System, CFDeployTypes and CFException units before running its own init, which has an empty
 * body.
 */
namespace CFDeviceInfo.Units
{
public sealed class CFDeviceInfo
{
    [Borland.Delphi.TResourceKeyString]
    public const string StrCouldntLocateSpec = "CFDeviceInfo:StrCouldntLocateSpec";
    static CFDeviceInfo()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFDeployTypes.Units.CFDeployTypes).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CFException.Units.CFException).TypeHandle);
        init();
    }

    public static void init()
    {
    }
}
}
