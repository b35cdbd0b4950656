using Autodesk.Revit.Attributes;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

using ZensaRix.VELTETEC.UI.Veltetec;

[assembly: Addin] 
[assembly: AssemblyTitle(AssemblyDescriptiveAttributes.Name)]
[assembly: AssemblyProduct(AssemblyDescriptiveAttributes.Product)]
[assembly: AssemblyDescription(AssemblyDescriptiveAttributes.Description)]
[assembly: AssemblyCompany(AssemblyDescriptiveAttributes.Company)]
[assembly: AssemblyCopyright(AssemblyDescriptiveAttributes.Copyright)]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: NeutralResourcesLanguage("en")] 

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("3.0.1.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: GuidAttribute("95266dbd-84e8-461c-bfce-a3d9d634d753")]
