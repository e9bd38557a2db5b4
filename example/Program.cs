/*
 * Loads an assembly by name, looks through its exported types for those that carry the
 * sensor-driver attribute, and prints the metadata from the type that each attribute names. For
 * each such type it then creates the driver through its non-public constructor, hands it a host
 * licence, and prints the name the bridge base class keeps.
 */
using System;
using System.Reflection;
using Brimeto.Ssi;
using Brimeto.Ssi.Core;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;

namespace Example
{
    /// <summary>
    /// Does the host's part: finds the driver in its assembly, reads its metadata and creates it.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            foreach (var type in Assembly.Load("Focus30Driver").GetExportedTypes())
            {
                var attribute = type.GetCustomAttribute<SensorDriverAttribute>();
                // GetCustomAttribute returns null when the attribute is absent, so unmarked
                // exported types are skipped.
                if (attribute == null)
                {
                    continue;
                }

                // The attribute carries only a Type, so the metadata object is built through a
                // public parameterless constructor, which that type must have.
                var info = (IDriverInformation)Activator.CreateInstance(attribute.DriverInformation);
                Console.WriteLine($"Id:           {info.UniqueId}");
                Console.WriteLine($"Name:         {info.DisplayName}");
                Console.WriteLine($"Version:      {info.Version}");
                Console.WriteLine($"Copyright:    {info.Copyright}");
                Console.WriteLine($"License name: {info.LicenseName}");

                // The driver's constructor is not public, so Instance and NonPublic are needed.
                // The one-element argument array picks the constructor that takes the licence.
                var driver = (ProxyTotalStationDriver)Activator.CreateInstance(
                    type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new HostLicense() }, null);
                Console.WriteLine($"Created {type.FullName}, proxying {driver.DriverName}");
            }
        }

        /// <summary>The licence that the host hands each driver it creates.</summary>
        private sealed class HostLicense : IApplicationLicense
        {
        }
    }
}
