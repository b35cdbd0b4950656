// Stands in for the CAD host's model building: the tests of the facade add-ins lay out a document
// (elements, types, parameters) through the DB stand-in's internal members, as the host would.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.Api.Tests")]
[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.Commands.LogiDll.Tests")]
[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.FamilyGeneration.Tests")]
[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.GridExport.Tests")]
[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.ElementSelection.Tests")]
[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.PluginHandler.Tests")]
[assembly: InternalsVisibleTo("Telmelia.BIM.Revit.Commands.SimpleAsBim.Tests")]
