// Stands in for the CAD host handing its active UI document to the structural link tests (085): the host
// sets it on the application that commands receive.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RevitBranorioLink.Tests")]
