// Stands in for the friend-assembly link between the CAD host's DB and UI API assemblies: the UI
// wrappers (084) construct the DB side's host exceptions and API objects through internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RevitAPIUI")]
