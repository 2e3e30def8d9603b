// Stands in for WMI's Win32_SerialPort class in System.Management, which Mono does not implement.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
	/// <summary>
	/// Lists the serial ports /dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM* with the caption
	/// "Communications Port (path)", and every entry of the folder named by the environment
	/// variable SERIAL_PORT_DIR (for example socat's link= end) with its file name as caption.
	/// </summary>
	public class ManagementClass
	{
		private readonly string _className;

		public ManagementClass(string path)
		{
			_className = path;
		}

		public ManagementObjectCollection GetInstances()
		{
			List<ManagementObject> list = new List<ManagementObject>();
			if (_className == "Win32_SerialPort")
			{
				foreach (string pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
				{
					foreach (string path in Directory.GetFiles("/dev", pattern))
					{
						list.Add(new ManagementObject(path, "Communications Port (" + path + ")"));
					}
				}
				string dir = Environment.GetEnvironmentVariable("SERIAL_PORT_DIR");
				if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir))
				{
					foreach (string path in Directory.GetFileSystemEntries(dir))
					{
						list.Add(new ManagementObject(path, Path.GetFileName(path)));
					}
				}
			}
			return new ManagementObjectCollection(list);
		}
	}

	public class ManagementObjectCollection : IEnumerable<ManagementObject>
	{
		private readonly List<ManagementObject> _list;

		internal ManagementObjectCollection(List<ManagementObject> list)
		{
			_list = list;
		}

		public IEnumerator<ManagementObject> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	public class ManagementObject
	{
		private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

		internal ManagementObject(string deviceId, string caption)
		{
			_properties["DeviceID"] = deviceId;
			_properties["Caption"] = caption;
		}

		public object GetPropertyValue(string propertyName)
		{
			return _properties[propertyName];
		}
	}
}
