using System.Reflection;
using System.Runtime.InteropServices;

// Allgemeine Informationen über eine Assembly werden über die folgenden 
// Attribute gesteuert. Ändern Sie diese Attributwerte, um die Informationen zu ändern,
// die einer Assembly zugeordnet sind.

// Überprüfen Sie die Werte der Assemblyattribute.

// Zum Erstellen von durch Kommas getrennten Übersetzungszeichenfolgen setzen Sie "#Lang/Keyword" in der Titelzeichenfolge.
// In dieser Datei wird das Schlüsselwort "PluginHandler" als Beispiel für diese Funktion verwendet.

[assembly: AssemblyTitle("#Lang/PluginHandler")]
[assembly: AssemblyDescription("libTELMELIA Projekte")]
[assembly: AssemblyConfiguration("")]

// Das folgende GUID ist für die ID der Typbibliothek, wenn dieses Projekt für COM verfügbar gemacht wird
[assembly: Guid("b7ae1c76-dca6-4c75-8552-b3dbd59958c5")]
