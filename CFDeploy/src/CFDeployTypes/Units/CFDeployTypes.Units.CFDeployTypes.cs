/*
 * Creates one shared TCFDeployOptions on the first CFDeployOptions call and returns the instance
 * stored in FOptions afterwards.
 */
namespace CFDeployTypes.Units
{
public sealed partial class CFDeployTypes
{
    internal static TCFDeployOptions FOptions;

    public static TCFDeployOptions CFDeployOptions()
    {
        if (FOptions == null)
            FOptions = new TCFDeployOptions();

        TCFDeployOptions Result = FOptions;
        return Result;
    }

    public static void init()
    {
    }
}
}
