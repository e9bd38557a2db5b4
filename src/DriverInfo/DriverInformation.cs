using System;
using Brimeto.Ssi;

namespace DriverInfo
{
    internal class DriverInformation : IDriverInformation
    {
        /// <summary>
        /// A new Guid is built on each read, but always from the same literal, so every caller gets
        /// an equal value.
        /// </summary>
        public Guid UniqueId => new Guid("129F642D-0A53-410B-9208-502B0483C99A");

        public string DisplayName => "Brimeto Focus 30 Proxy Driver";

        /// <summary>
        /// The version is read from shared assembly information rather than written here.
        /// </summary>
        public string Version => CommonAssemblyInfo.Version;

        public string Copyright => "Copyright (c) 2024, Brimeto Inc.";

        public string LicenseName => "SpectraPrecisionFOCUS30";
    }
}
