// Stands in for the CAD host handing placed instances and their types to the cable-tray report tests
// (007): the host makes elements and parameters through internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ZensaRix.VELTETEC.Revit.Logic.Tests")]
