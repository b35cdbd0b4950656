// Stands in for the CAD host's UI document in the review-file exporter's tests: they give the UI document
// its application as the host would.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("LorviVia.BIMProject.RevitAddin.Tests")]
