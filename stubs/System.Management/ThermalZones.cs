// Stand-in for WMI's System.Management, for machines with neither WMI nor a thermal sensor
// (Mono's own System.Management throws NotImplementedException). It holds only the members
// frmTempBar calls. Each non-empty line of the text file named by the environment variable
// WMI_THERMAL_ZONES is one thermal zone, its CurrentTemperature in tenths of kelvin; the file is
// read at every Get(), and no variable or no file means no zones.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string scope, string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection zones = new ManagementObjectCollection();
            string file = Environment.GetEnvironmentVariable("WMI_THERMAL_ZONES");
            if (file != null && File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    if (line.Trim() != "")
                        zones.objects.Add(new ManagementObject(uint.Parse(line)));
            return zones;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal List<ManagementObject> objects = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        readonly object currentTemperature;

        internal ManagementObject(uint currentTemperature)
        {
            this.currentTemperature = currentTemperature;
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName != "CurrentTemperature")
                    throw new ArgumentException("Not found", propertyName);
                return currentTemperature;
            }
        }
    }
}
