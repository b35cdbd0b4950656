// Stands in for the CAD host's rooms, room tags and parameters in the drawing-export tests (035): they build
// them as the host would, through the internal members the host uses.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DorveTia.Tests")]
