// Stand-in for WMI (System.Management), which these machines lack and Mono does not implement.
// It plays the machine's inventory from the JSON file named by the environment variable WMI_DATA,
// shaped { "<query text>": [ { "<property name>": value, ... }, ... ] }. A query gets the instances
// listed under its exact text, in order; an unknown query gets none; an unknown property throws.
// Only the members that HardwareQuery calls are here; query and property names are taken as passed.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var inventory = JObject.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("WMI_DATA")));
            var instances = new List<ManagementObject>();
            if (inventory[query] is JArray listed)
                foreach (JObject properties in listed)
                    instances.Add(new ManagementObject(properties));
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObjectCollection
    {
        readonly List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        // Its enumerator is the list's own: disposable, with MoveNext() and Current, as HardwareQuery uses it.
        public List<ManagementObject>.Enumerator GetEnumerator()
        {
            return instances.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        readonly JObject properties;

        internal ManagementObject(JObject properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                if (!properties.TryGetValue(propertyName, out var value))
                    throw new ManagementException("Not found");
                return ((JValue)value).Value;
            }
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}
