// Stand-in for the framework's System.Management (WMI), which is a Windows service and throws
// NotImplementedException under Mono. Only the members Form1 calls for the device id are here,
// answering from this machine: the processor from /proc/cpuinfo, the disk serial from the
// machine id and the network card address from the first network interface that is up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class PropertyData
    {
        public object Value { get; set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public PropertyData this[string name]
        {
            get
            {
                object value;
                values.TryGetValue(name, out value);
                return new PropertyData { Value = value };
            }
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject()
        {
        }

        /// <summary>
        /// Only a logical disk path is known; it answers the machine id as its serial number.
        /// </summary>
        public ManagementObject(string path)
        {
            if (path.StartsWith("win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
                values["VolumeSerialNumber"] = MachineId();
        }

        public void Get()
        {
        }

        public object this[string name]
        {
            get
            {
                object value;
                values.TryGetValue(name, out value);
                return value;
            }
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(values); }
        }

        internal ManagementObject With(string name, object value)
        {
            values[name] = value;
            return this;
        }

        private static string MachineId()
        {
            foreach (string file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                if (File.Exists(file))
                    return File.ReadAllText(file).Trim();
            return Environment.MachineName;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// win32_processor gives one processor whose id is the model line of /proc/cpuinfo.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> items = new List<ManagementObject>();
            if (path.Equals("win32_processor", StringComparison.OrdinalIgnoreCase))
            {
                string model = File.Exists("/proc/cpuinfo")
                    ? File.ReadAllLines("/proc/cpuinfo").Where(l => l.StartsWith("model name") || l.StartsWith("CPU part")).Select(l => l.Substring(l.IndexOf(':') + 1)).FirstOrDefault()
                    : null;
                items.Add(new ManagementObject().With("processorID", (model ?? Environment.ProcessorCount.ToString()).Replace(" ", "")));
            }
            return new ManagementObjectCollection(items);
        }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string query)
        {
        }

        /// <summary>
        /// Answers the network cards that are up, each with its MacAddress.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> items = new List<ManagementObject>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.OperationalStatus == OperationalStatus.Up && mac.Length > 0)
                    items.Add(new ManagementObject().With("MacAddress", string.Join(":", mac.Select(b => b.ToString("X2")))));
            }
            return new ManagementObjectCollection(items);
        }
    }
}
