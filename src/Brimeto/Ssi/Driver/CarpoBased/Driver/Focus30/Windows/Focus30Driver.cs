/*
 * Declares a sensor driver that adds no members of its own and relies on the proxy total-station
 * base class. The attribute links it to the DriverInformation type.
 */
using DriverInfo;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;
using Brimeto.Ssi;
using Brimeto.Ssi.Core;

namespace Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30.Windows
{
    [SensorDriver(typeof(DriverInformation))]
    public class Focus30Driver : ProxyTotalStationDriver
    {
        /// <summary>
        /// The private constructor blocks creation with new from outside the class. It passes the
        /// license and a fixed identifier string to the base.
        /// </summary>
        private Focus30Driver(IApplicationLicense license) : base(license, "Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30")
        {
        }
    }
}
