// Stands in for the CAD host handing a plan view to the drawing exchange tests (044): the host makes
// views through internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("WelnoFen.Tests")]
