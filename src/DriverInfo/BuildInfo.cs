namespace DriverInfo
{
    internal static class BuildInfo
    {
        internal const string Company = "Brimeto Inc.";

        internal const string ProductName = "Brimeto Precision SDK";

        internal const string CopyrightNotice = "Copyright (c) 2024, Brimeto Inc.";

        /// <summary>
        /// The product and file versions are separate constants, so editing one does not change the
        /// other.
        /// </summary>
        internal const string ProductVersion = "2025.1.28484.68";

        internal const string FileVersion = "2025.1.28484.68";
    }
}
