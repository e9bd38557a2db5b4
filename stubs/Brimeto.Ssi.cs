// Stand-in for the surveying host's SDK, which can't be had here: only the types and members
// that the driver uses, so that it builds and runs without the host.
using System;
using Brimeto.Ssi.Core;

namespace Brimeto.Ssi
{
    /// <summary>Metadata that identifies a driver to the host.</summary>
    public interface IDriverInformation
    {
        Guid UniqueId { get; }

        string DisplayName { get; }

        string Version { get; }

        string Copyright { get; }

        string LicenseName { get; }
    }

    /// <summary>Marks the driver class that the host loads and names its metadata type.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SensorDriverAttribute : Attribute
    {
        public SensorDriverAttribute(Type driverInformation)
        {
            DriverInformation = driverInformation;
        }

        public Type DriverInformation { get; }
    }
}

namespace Brimeto.Ssi.Core
{
    /// <summary>The host's licence, which the host hands to each driver it creates.</summary>
    public interface IApplicationLicense
    {
    }
}

namespace Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge
{
    /// <summary>The host's shared proxy bridge; it keeps what the driver hands it for the host.</summary>
    public abstract class ProxyTotalStationDriver
    {
        protected ProxyTotalStationDriver(IApplicationLicense license, string driverName)
        {
            License = license;
            DriverName = driverName;
        }

        public IApplicationLicense License { get; }

        public string DriverName { get; }
    }
}
