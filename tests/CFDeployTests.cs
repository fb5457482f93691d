/*
 * Integration tests that run the CFDeploy assembly as a child process and point it at a temporary
 * device store through DEVICE_STORE. The constructor writes datastore.xml with one user-listed
 * device and one device under an unlisted platform, plus an app.exe to deploy; Dispose deletes the
 * whole folder. Files sent to a device are expected under a folder named after it, and started
 * programs are logged to processes.log there. The last test calls TEmulatorInfo and TStartProcess
 * in-process instead.
 */
extern alias CFDeploy;
using System;
using System.Diagnostics;
using System.IO;
using CFDeploy::CFDeployTypes;
using CFDeploy::CFDeviceInfo;
using CFDeploy::CFStartProcess;
using Xunit;

public class CFDeployTests : IDisposable
{
	const string Emulator = "Pocket PC 2003 SE Emulator";
	/// <summary>
	/// A new GUID per test instance: xUnit builds one instance per test, so tests never share a
	/// store.
	/// </summary>
	readonly string Store = Path.Combine(Path.GetTempPath(), "cfdeploy-" + Guid.NewGuid().ToString("N"));
	readonly string App;

	public CFDeployTests()
	{
		Directory.CreateDirectory(Store);
		File.WriteAllText(Path.Combine(Store, "datastore.xml"),
			"<datastore><platform name='Pocket PC 2003' UserListed='yes'><device name='" + Emulator + "' CurrentStartup='emulator'/></platform>" +
			"<platform name='Unlisted' UserListed='no'><device name='Hidden Emulator' CurrentStartup='emulator'/></platform></datastore>");
		App = Path.Combine(Store, "app.exe");
		File.WriteAllText(App, "first");
	}

	public void Dispose()
	{
		Directory.Delete(Store, true);
	}

	string OnDevice(string DevicePath) => Path.Combine(Store, Emulator, DevicePath);

	/// <summary>Runs CFDeploy.exe with these arguments against the device store; exit code and stderr.</summary>
	Tuple<int, string> Run(params string[] Args)
	{
		var start = new ProcessStartInfo("mono")
		{
			UseShellExecute = false,
			RedirectStandardError = true,
			RedirectStandardOutput = true,
		};
		// Quotes every argument so ones with spaces stay whole: Args {"a b", "-cr"} become "a b"
		// "-cr" after the quoted assembly path.
		start.Arguments = "\"" + typeof(CFDeploy::CFDeploy.Units.CFDeploy).Assembly.Location + "\" \"" + string.Join("\" \"", Args) + "\"";
		start.EnvironmentVariables["DEVICE_STORE"] = Store;
		using (var p = Process.Start(start))
		{
			// Standard output is drained and dropped; only stderr is returned.
			p.StandardOutput.ReadToEnd();
			string error = p.StandardError.ReadToEnd();
			// ExitCode can only be read once the process has exited.
			p.WaitForExit();
			return Tuple.Create(p.ExitCode, error);
		}
	}

	[Fact]
	public void DeployCopiesTheFileReplacingAnOldOneAndStartsItWithTheFifthParameter()
	{
		Assert.Equal(0, Run(Emulator, "-cr", App, @"\Program Files\App", "/verbose").Item1);
		Assert.Equal("first", File.ReadAllText(OnDevice("Program Files/App/app.exe")));
		File.WriteAllText(App, "second");
		// The switch is matched with either prefix and in any case; this run passes no fifth
		// parameter.
		Assert.Equal(0, Run(Emulator, "/CR", App, @"\Program Files\App").Item1);
		Assert.Equal("second", File.ReadAllText(OnDevice("Program Files/App/app.exe")));
		// Each start is logged as the device path, a tab, then the fifth parameter, which is empty
		// on the second run.
		Assert.Equal(new[] { @"\Program Files\App/app.exe" + "\t/verbose", @"\Program Files\App/app.exe" + "\t" },
			File.ReadAllLines(OnDevice("processes.log")));
	}

	[Fact]
	public void TooFewParametersStopWithTheirErrorAndNoSwitchDoesNothing()
	{
		var run = Run(Emulator, "-cr", App);
		Assert.NotEqual(0, run.Item1);
		Assert.Contains("Incorrect number of parameters", run.Item2);
		// An unrecognized switch still exits with 0 but creates nothing for the device.
		Assert.Equal(0, Run(Emulator, "-copy", App, @"\Program Files\App").Item1);
		Assert.False(Directory.Exists(Path.Combine(Store, Emulator)));
	}

	[Fact]
	public void ADeviceTheStoreDoesNotListIsNotDeployedTo()
	{
		// The store rejects both a name it lacks and a device whose platform is marked
		// UserListed='no'.
		foreach (string device in new[] { "No Such Emulator", "Hidden Emulator" })
		{
			var run = Run(device, "-cr", App, @"\Temp");
			Assert.NotEqual(0, run.Item1);
			Assert.Contains("Couldn't locate the specified device", run.Item2);
		}
	}

	[Fact]
	public void AFileThatCannotBeSentIsNotStarted()
	{
		Directory.CreateDirectory(Path.Combine(Store, Emulator));
		// A file holding the target folder's name makes the copy fail; the missing log shows that
		// no start was tried.
		File.WriteAllText(OnDevice("Temp"), "a file where the folder should be");
		var run = Run(Emulator, "-cr", App, @"\Temp");
		Assert.NotEqual(0, run.Item1);
		Assert.Contains("Failed to copy file to deployment target", run.Item2);
		Assert.False(File.Exists(OnDevice("processes.log")));
	}

	[Fact]
	public void TheActiveSyncVariantConnectsAndStartsTheFileOnlyWhenTheLinkIsUp()
	{
		// Set in this process because these calls run in-process; the finally block clears both
		// variables.
		Environment.SetEnvironmentVariable("DEVICE_STORE", Store);
		try
		{
			var info = new TDeviceInfoAS();
			Environment.SetEnvironmentVariable("ACTIVESYNC_DEVICE", Emulator);
			TEmulatorInfo.GetDeviceInfo(Emulator, ref info);
			Assert.False(info.Device.Connected);
			// Before the device folder exists, the device reports not connected and Execute
			// returns false.
			Assert.False(TStartProcess.Execute(info, @"\app.exe", "-x"));

			Directory.CreateDirectory(Path.Combine(Store, Emulator));
			File.WriteAllText(OnDevice("app.exe"), "on the device");
			TEmulatorInfo.GetDeviceInfo(Emulator, ref info);
			Assert.True(info.Device.Connected);
			Assert.True(TStartProcess.Execute(info, @"\app.exe", "-x"));
			Assert.Equal(new[] { "\\app.exe\t-x" }, File.ReadAllLines(OnDevice("processes.log")));
		}
		finally
		{
			Environment.SetEnvironmentVariable("DEVICE_STORE", null);
			Environment.SetEnvironmentVariable("ACTIVESYNC_DEVICE", null);
		}
	}
}
