// Stands in for the CAD host's document and elements in the review-file exporter's tests: they build a
// document with elements and geometry as the host would, through the internal members the host uses.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("LorviVia.BIMProject.RevitAddin.Tests")]
