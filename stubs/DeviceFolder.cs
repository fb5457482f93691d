// Shared by the device stand-ins (Microsoft.VisualStudio.DeviceConnectivity and
// OpenNETCF.Desktop.Communication): a device is a folder on this machine, DEVICE_STORE/<device
// name>. Device paths such as \Program Files\App\app.exe map into that folder, and each process
// started on the device is recorded as a line "file<TAB>arguments" in its processes.log.
using System;
using System.IO;

namespace DeviceStandIn
{
	internal static class DeviceFolder
	{
		/// <summary>The folder named by the DEVICE_STORE setting, or null when it is not set.</summary>
		public static string Store
		{
			get { return Environment.GetEnvironmentVariable("DEVICE_STORE"); }
		}

		public static string Of(string DeviceName)
		{
			return Path.Combine(Store, DeviceName);
		}

		public static string Local(string Folder, string DevicePath)
		{
			return Path.Combine(Folder, DevicePath.Replace('\\', '/').TrimStart('/'));
		}

		public static void StartProcess(string Folder, string FileName, string Args)
		{
			if (!File.Exists(Local(Folder, FileName)))
				throw new FileNotFoundException("No such file on the device", FileName);
			File.AppendAllText(Path.Combine(Folder, "processes.log"), FileName + "\t" + Args + "\n");
		}
	}
}
