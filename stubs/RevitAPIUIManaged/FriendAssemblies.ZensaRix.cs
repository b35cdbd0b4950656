// Stands in for the CAD host's add-in loading: the cable-tray suite's ribbon test starts the add-in with
// the UIControlledApplication the host hands to add-ins.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ZensaRix.VELTETEC.Revit.Tests")]
