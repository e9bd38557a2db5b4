/*
 * Two xUnit tests act as the host would. One reads the driver's metadata through the type its
 * attribute names and checks each field against expected values. The other creates the driver
 * through its non-public constructor and checks what the bridge keeps.
 */
using System;
using System.Reflection;
using Brimeto.Ssi;
using Brimeto.Ssi.Core;
using Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30.Windows;
using Xunit;

namespace Focus30.Tests
{
    public class Focus30DriverTests
    {
        [Fact]
        public void HostReadsTheMetadataThatTheAttributeNames()
        {
            var attribute = typeof(Focus30Driver).GetCustomAttribute<SensorDriverAttribute>();
            var info = (IDriverInformation)Activator.CreateInstance(attribute.DriverInformation);
            var assembly = typeof(Focus30Driver).Assembly;

            var id = new Guid("129F642D-0A53-410B-9208-502B0483C99A");
            Assert.Equal(id, info.UniqueId);
            Assert.Equal("Brimeto Focus 30 Proxy Driver", info.DisplayName);
            // The expected version comes from the assembly's own version string, so the check
            // follows the build version instead of a fixed literal.
            Assert.Equal(assembly.GetName().Version.ToString(), info.Version);
            Assert.Equal("Copyright (c) 2024, Brimeto Inc.", info.Copyright);
            Assert.Equal("SpectraPrecisionFOCUS30", info.LicenseName);

            // A second metadata type is found by full name. Passing true lets Activator use a
            // non-public constructor, and both metadata types must agree on identifier and
            // version.
            var metadataType = assembly.GetType("Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30.DriverMetadata");
            var metadata = (IDriverInformation)Activator.CreateInstance(metadataType, true);
            Assert.Equal(id, metadata.UniqueId);
            Assert.Equal(assembly.GetName().Version.ToString(), metadata.Version);
        }

        [Fact]
        public void HostCreatesTheDriverWhichHandsTheBridgeItsLicense()
        {
            var license = new HostLicense();
            var driver = (Focus30Driver)Activator.CreateInstance(
                typeof(Focus30Driver), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { license }, null);

            // Assert.Same checks reference identity, so the bridge must hold the very licence
            // object the host passed, not a copy or wrapper.
            Assert.Same(license, driver.License);
            Assert.Equal("Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30", driver.DriverName);
        }

        private sealed class HostLicense : IApplicationLicense
        {
        }
    }
}
