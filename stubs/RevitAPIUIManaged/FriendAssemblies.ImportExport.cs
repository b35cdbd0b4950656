// Stands in for the CAD host handing its UI application with an active document to the
// import/export sample's tests (the host sets them through internal members).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ImportExport.Tests")]
