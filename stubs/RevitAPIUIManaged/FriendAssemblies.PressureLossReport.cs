// Stands in for the CAD host handing its add-in application to the pressure-loss report's tests (the host
// makes it through an internal member).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PressureLossReport.Tests")]
