// Stand-in for System.Management (WMI), whose Mono version throws NotImplementedException. Only
// the members IR Analysis Application's port search uses: a "Win32_PnPEntity" query answers
// with one Plug and Play entry per port that SerialPort.GetPortNames() reports, named
// "Serial Port (<port name>)" as Windows names serial ports; other queries find nothing.
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            if (queryString.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                foreach (string port in SerialPort.GetPortNames())
                    found.Add(new ManagementObject("Serial Port (" + port + ")"));
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementObject
    {
        internal ManagementObject(string name)
        {
            Properties = new PropertyDataCollection(name);
        }

        public PropertyDataCollection Properties { get; private set; }
    }

    public class PropertyDataCollection
    {
        readonly string name;

        internal PropertyDataCollection(string name)
        {
            this.name = name;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(propertyName == "Name" ? name : null); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
