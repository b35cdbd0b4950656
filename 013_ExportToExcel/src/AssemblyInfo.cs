using System;
using System.Reflection;
using System.Runtime.InteropServices;

using ZensaRix.VELTETEC.Resources.Common;

// Allgemeine Informationen über eine Assembly werden über die folgenden
// Attribute gesteuert. Ändern Sie diese Attributwerte, um die Informationen, die mit einer Assembly verknüpft sind, zu ändern.
[assembly: AssemblyTitle(@"VELTETEC.UI.ExportToExcel")]
[assembly: AssemblyDescription(@"Modul zum Erstellen einer Excel-Datei von den strukturellen Ergebnissen.")]
[assembly: AssemblyConfiguration(@"PROD")]
[assembly: AssemblyCompany(@"Musterbau Engineering GmbH")]
[assembly: AssemblyProduct(@"VELTETEC")]
[assembly: AssemblyCopyright(@"Copyright ©  2021 Musterbau Engineering GmbH")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture(@"de-DE")]

// Durch Festlegen von ComVisible auf "false" werden die Typen in dieser Assembly unsichtbar
// für COM-Komponenten. Wenn Sie auf einen Typ in dieser Assembly von
// COM aus zugreifen müssen, legen Sie das ComVisible-Attribut für diesen Typ auf "true" fest.
[assembly: ComVisible(false)]
[assembly: Guid("da1cae3a-8bcd-4200-bb8f-8bb6c53b8e38")]

// Versionsinformationen für eine Assembly bestehen aus den folgenden vier Werten:
//
//      Hauptversion
//      Nebenversion 
//      Buildnummer
//      Revision
//

[assembly: AssemblyVersion(@"3.0.1.0")]
[assembly: AssemblyFileVersion(@"3.0.1.0")]
