using System.Reflection;
using System.Resources;
using Intel.CommonTools;

[assembly: AssemblyVersion(Version.Assembly)]
[assembly: AssemblyFileVersion(Version.File)]
[assembly: AssemblyCompany(Version.AssemblyCompany)]
[assembly: AssemblyProduct(Version.AssemblyProduct)]
[assembly: AssemblyCopyright(Version.AssemblyCopyright)]
[assembly: AssemblyTrademark(Version.AssemblyTrademark)]
[assembly: AssemblyCulture(Version.AssemblyCulture)]
[assembly: AssemblyConfiguration(Version.AssemblyConfiguration)]
[assembly: System.CLSCompliant(true)]
[assembly: NeutralResourcesLanguage(Version.NeutralResourcesLanguage)]
