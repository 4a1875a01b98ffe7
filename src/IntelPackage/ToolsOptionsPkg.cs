namespace Intel.CommonTools
{
    using Intel.Misc.Utilities;
    using Microsoft.VisualStudio.Shell;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Version numbers in a single location.
    /// </summary>
    public sealed class Version
    {
        /// <summary>Major = 19</summary>
        public const String Major = "19";
        /// <summary>Minor = 2</summary>
        public const String Minor = "2";
        /// <summary>Build = 0</summary>
        public const String Build = "0";
        /// <summary>TypeSuffix =  (Beta)</summary>
        public const String TypeSuffix = " (Beta)";
        /// <summary>Year = 2023</summary>
        public const String Year = "2023";
        /// <summary>VS = 16</summary>
        public const String VS = "16";
        /// <summary>ProductVersion = 19.2</summary>
        public const String ProductVersion = Major + "." + Minor;
        /// <summary>Assembly = 19.2.0</summary>
        public const String Assembly = Major + "." + Minor + "." + Build;
        /// <summary>File = 19.2.0.16</summary>
        public const String File = Major + "." + Minor + "." + Build + "." + VS;
        /// <summary>The assembly company</summary>
        public const String AssemblyCompany = @"Intel Corporation";
        /// <summary>The assembly copyright</summary>
        public const String AssemblyCopyright = @"© Intel Corporation. All rights reserved.";
        /// <summary>The assembly product</summary>
        public const String AssemblyProduct = @"oneAPI Integration (Beta)";
        /// <summary>The assembly trademark</summary>
        public const String AssemblyTrademark = @"";
        /// <summary>The assembly culture</summary>
        public const String AssemblyCulture = @"";
        /// <summary>Language to use when neutral resources are needed, by default US english = en-US</summary>
        public const String NeutralResourcesLanguage = "en-US";
        /// <summary>The assembly configuration</summary>
        public const String AssemblyConfiguration = "Retail";

        /// <summary>
        /// Prevents a default instance of the <see cref="Version"/> class from being created.
        /// </summary>
        private Version()
        {
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override String ToString()
        { return File + TypeSuffix; }
    }

    /// <summary>
    /// GUIDs, command sets and IDs from VSCT file
    /// </summary>
    static class GuidList
    {
        /// <summary>guidIntCommonToolsOptPkgString</summary>
        public const string guidIntCommonToolsOptPkgString = "989AF97D-0261-4FEF-89B0-031CDCBB491E";
        /// <summary>guidIntCommonToolsOptPkgCmdSetString</summary>
        public const string guidIntCommonToolsOptPkgCmdSetString = "abe05bf4-d395-43ea-a5f2-b60e29e2fd03";
    };

    /// <summary>
    /// This is the class that implements the package exposed by this assembly.
    ///
    /// The minimum requirement for a class to be considered a valid package for Visual Studio
    /// is to implement the IVsPackage interface and register itself with the shell.
    /// This package uses the helper classes defined inside the Managed Package Framework (MPF)
    /// to do it: it derives from the Package class that provides the implementation of the
    /// IVsPackage interface and uses the registration attributes defined in the framework to
    /// register itself and its components with the shell.
    ///
    /// The package object is created when needed.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true)]
    [DefaultRegistryRoot("Software\\Microsoft\\VisualStudio\\" + Version.VS + ".0")]
    [ProvideIntelOptionPage(typeof(GeneralPage), "Intel_Composer_XE", "", "General", 101, -1, 106, true, 0)]
    [ProvideIntelOptionPage(typeof(CodeCoveragePage), "Intel_Composer_XE", "", "Code Coverage", 101, -1, 102, true, 30)]
    [ProvideIntelOptionPage(typeof(OptReportPage), "Intel_Composer_XE", "", "Optimization Reports", 101, -1, 105, true, 30)]
    [ProvideIntelOptionPage(typeof(PGOPage), "Intel_Composer_XE", "", "Profile Guided Optimization", 101, -1, 103, true, 40)]
    [Guid(GuidList.guidIntCommonToolsOptPkgString)]
    [System.CLSCompliant(false)]
    public sealed class ToolsOptionsPkg : Package
    {
        /// <summary>
        /// Default constructor of the package.
        /// Inside this method you can place any initialization code that does not require
        /// any Visual Studio service because at this point the package object is created but
        /// not sited yet inside Visual Studio environment. The place to do all the other
        /// initialization is the Initialize method.
        /// </summary>
        public ToolsOptionsPkg()
        {
        }

        /////////////////////////////////////////////////////////////////////////////
        // Overriden Package Implementation
        /// <summary>
        /// Initialization of the package; this method is called right after the package is sited, so this is the place
        /// where you can put all the initialization code that rely on services provided by VisualStudio.
        /// </summary>
        protected override void Initialize()
        {
            // The package is already sited when this runs, so Visual Studio services are available
            // from here on. Calling the base Package implementation first lets the framework do
            // its own setup before any package-specific code is added below it. Leaving this call
            // out would skip that setup.
            base.Initialize();
        }
    }
}
