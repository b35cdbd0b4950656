// Stands in for the CAD host handing wall types, levels and materials to the structural link tests (085):
// the host makes them through internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RevitBranorioLink.Tests")]
