/*
 * Carries a device, its transport and startup containers, and the ConnectionManagerServer that
 * TCopyFile.Execute creates and stores back into it.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.DeviceConnectivity;
using System.Runtime.CompilerServices;
using CFDeployTypes;
using CFDeployTypes.Units;

namespace CFDeployTypes
{
  [StructLayout(LayoutKind.Auto)]
  public struct TDeviceInfo
  {
    public IDevice Device;
    public ITransportContainer Transports;
    public IStartupContainer Startups;
    /// <summary>
    /// Null until TCopyFile.Execute gets past its device and file checks.
    /// </summary>
    public ConnectionManagerServer Server;

    static TDeviceInfo() => RuntimeHelpers.RunClassConstructor(
      typeof(CFDeployTypes.Units.CFDeployTypes).TypeHandle);
}
}
