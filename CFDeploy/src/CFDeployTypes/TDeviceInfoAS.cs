using System;
using System.Runtime.InteropServices;
using OpenNETCF.Desktop.Communication;

namespace CFDeployTypes
{
  /// <summary>
  /// The ActiveSync variant of TDeviceInfo: the RAPI link to the device, and the handlers that
  /// TEmulatorInfo.GetDeviceInfo attaches to its connect and disconnect events. Auto layout, as
  /// it only holds a managed reference and is never marshalled.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  public struct TDeviceInfoAS
  {
    public RAPI Device;

    public void Connected() => Console.WriteLine("ActiveSync device connected.");

    public void Disconnected() => Console.WriteLine("ActiveSync device disconnected.");
  }
}
