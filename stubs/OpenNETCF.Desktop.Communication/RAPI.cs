// Stand-in for OpenNETCF.Desktop.Communication's RAPI, the ActiveSync link to a device, which
// this machine lacks. The device on the link is the one named by the ACTIVESYNC_DEVICE setting:
// its folder in DEVICE_STORE (DeviceFolder.cs). Connecting succeeds when that folder exists.
using System;
using System.IO;
using DeviceStandIn;

namespace OpenNETCF.Desktop.Communication
{
	public delegate void RAPIConnectedHandler();

	public delegate void RAPIDisconnectedHandler();

	public class RAPI
	{
		string Folder;

		public event RAPIConnectedHandler RAPIConnected;

		public event RAPIDisconnectedHandler RAPIDisconnected;

		public bool Connected { get; private set; }

		/// <summary>Connects to the ActiveSync device; raises RAPIConnected when it is there.</summary>
		public void Connect(bool WaitForConnect, int TimeoutSeconds)
		{
			string name = Environment.GetEnvironmentVariable("ACTIVESYNC_DEVICE");
			if (DeviceFolder.Store == null || name == null || !Directory.Exists(DeviceFolder.Of(name))) return;
			Folder = DeviceFolder.Of(name);
			Connected = true;
			if (RAPIConnected != null) RAPIConnected();
		}

		public void Disconnect()
		{
			Connected = false;
			if (RAPIDisconnected != null) RAPIDisconnected();
		}

		public void CreateProcess(string FileName, string CommandLine)
		{
			DeviceFolder.StartProcess(Folder, FileName, CommandLine);
		}
	}
}
