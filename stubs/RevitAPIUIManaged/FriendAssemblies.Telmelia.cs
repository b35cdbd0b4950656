// Stands in for the CAD host handing its add-in application and command data to the plug-in handler's
// tests (the host makes them through internal members).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.PluginHandler.Tests")]
