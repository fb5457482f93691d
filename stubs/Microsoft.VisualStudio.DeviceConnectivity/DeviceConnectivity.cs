// Stand-in for Microsoft.VisualStudio.DeviceConnectivity, the device data store and connection
// manager of Visual Studio's smart-device tools, which this machine lacks. The data store is the
// file datastore.xml in the folder named by DEVICE_STORE:
//   <datastore>
//     <platform name="Pocket PC 2003" UserListed="yes">
//       <device name="Pocket PC 2003 SE Emulator" CurrentStartup="emulator" />
//     </platform>
//   </datastore>
// (attributes other than name are the node's properties), and each device is a folder beside it
// (DeviceFolder.cs): connecting creates it, files are copied into it, started processes are logged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DeviceStandIn;

namespace Microsoft.VisualStudio.DeviceConnectivity
{
	public interface INode
	{
		string Name { get; }
		string FindProperty(string PropertyName);
	}

	public interface IDevice : INode { }

	public interface IPlatform : INode
	{
		/// <summary>The devices whose properties have all the given values.</summary>
		IEnumerable EnumerateMatchingDevicesAnd(string[] PropertyNames, string[] PropertyValues);
	}

	public interface IPlatformContainer
	{
		IEnumerable EnumeratePlatforms();
	}

	public interface ITransportContainer { }

	public interface IStartupContainer { }

	public interface IConManDataStore
	{
		IPlatformContainer Platforms { get; }
		ITransportContainer Transports { get; }
		IStartupContainer Startups { get; }
	}

	public struct QUEUING_ACTION { }

	public struct CUSTOM_ATTRIBUTE { }

	public class MissingDataStoreException : Exception
	{
		public MissingDataStoreException(string Message) : base(Message) { }
	}

	public class FileExistsException : IOException
	{
		public FileExistsException(string Message) : base(Message) { }
	}

	internal class Node : IPlatform, IDevice
	{
		readonly XmlElement Element;

		public Node(XmlElement AElement) { Element = AElement; }

		public string Name { get { return Element.GetAttribute("name"); } }

		public string FindProperty(string PropertyName) { return Element.GetAttribute(PropertyName); }

		public IEnumerable EnumerateMatchingDevicesAnd(string[] PropertyNames, string[] PropertyValues)
		{
			foreach (XmlElement device in Element.SelectNodes("device"))
			{
				bool match = true;
				for (int i = 0; i < PropertyNames.Length; i++)
					match &= device.GetAttribute(PropertyNames[i]) == PropertyValues[i];
				if (match) yield return new Node(device);
			}
		}
	}

	internal class DataStore : IConManDataStore, IPlatformContainer, ITransportContainer, IStartupContainer
	{
		readonly XmlDocument Document = new XmlDocument();

		public DataStore(string FileName) { Document.Load(FileName); }

		public IPlatformContainer Platforms { get { return this; } }
		public ITransportContainer Transports { get { return this; } }
		public IStartupContainer Startups { get { return this; } }

		public IEnumerable EnumeratePlatforms()
		{
			foreach (XmlElement platform in Document.DocumentElement.SelectNodes("platform"))
				yield return new Node(platform);
		}
	}

	public class ConMan
	{
		IConManDataStore FDataStore;

		public void Initialize()
		{
			string store = DeviceFolder.Store;
			if (store == null || !File.Exists(Path.Combine(store, "datastore.xml")))
				throw new MissingDataStoreException("No datastore.xml in DEVICE_STORE");
			FDataStore = new DataStore(Path.Combine(store, "datastore.xml"));
		}

		public IConManDataStore DataStore { get { return FDataStore; } }
	}

	public class ConnectionManagerServer
	{
		readonly string Folder;

		public ConnectionManagerServer(IDevice Device, ITransportContainer Transports, IStartupContainer Startups)
		{
			Folder = DeviceFolder.Of(Device.Name);
		}

		/// <summary>Starts the device (creates its folder) and connects to it.</summary>
		public bool EstablishConnection()
		{
			Directory.CreateDirectory(Folder);
			return true;
		}

		/// <summary>Copies a file of this machine to the device; a file already there is not replaced.</summary>
		public void SendFile(string LocalFileName, string DeviceFileName, QUEUING_ACTION Action, CUSTOM_ATTRIBUTE Attribute, object Callback)
		{
			string target = DeviceFolder.Local(Folder, DeviceFileName);
			if (File.Exists(target)) throw new FileExistsException(DeviceFileName + " exists on the device");
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			File.Copy(LocalFileName, target);
		}

		public void DeleteFile(string DeviceFileName)
		{
			File.Delete(DeviceFolder.Local(Folder, DeviceFileName));
		}

		public void StartProcess(string FileName, string Args)
		{
			DeviceFolder.StartProcess(Folder, FileName, Args);
		}
	}
}
