namespace Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30
{
    using System;
    using Brimeto.Ssi;

    /// <summary>
    /// An implementation of metadata which identifies this driver.
    /// </summary>
    internal class DriverMetadata : IDriverInformation
    {
        /// <summary>
        /// Gets a non-empty value that represents a Globally Unique Identifier
        /// (GUID). This value uniquely identifies the driver in the Surveying
        /// System when multiple available drivers are available.
        /// </summary>
        /// <value>The globally unique Id of the driver.</value>
        /// <remarks>Note: if multiple driver versions run in the host, this
        /// ID determines which driver receives calls from the interface proxy.
        /// </remarks>
        public Guid UniqueId
        {
            get
            {
                // A new Guid is built on every call, but it is always parsed from the same
                // literal, so the id stays fixed. Changing it makes the host treat this as a
                // different driver and changes which driver the interface proxy routes calls to.
                return new Guid ("129F642D-0A53-410B-9208-502B0483C99A");
            }
        }

        /// <summary>
        /// Gets the name that is shown in the Surveying System client.
        /// </summary>
        /// <example>"Generic Spectra Precision Telescope Driver"</example>
        public string DisplayName
        {
            get
            {
                return "Brimeto Focus 30 Proxy Driver";
            }
        }

        /// <summary>
        /// Gets the version of the driver.
        /// </summary>
        public string Version
        {
            get
            {
                // This is the same constant that stamps AssemblyVersion, so the reported version
                // cannot drift from the assembly's own.
                return CommonAssemblyInfo.Version;
            }
        }

        /// <summary>
        /// Gets the copyright information about the driver.
        /// </summary>
        public string Copyright
        {
            get
            {
                return CommonAssemblyInfo.Copyright;
            }
        }

        /// <summary>
        /// Gets the name of the driver's license.
        /// </summary>
	    public string LicenseName
	    {
	        get
	        {
		        // This must match the licence name the host checks before the instrument can be
		        // used.
		        return "SpectraPrecisionFOCUS30";
	    	}
	    }
    }
}
