// Stands in for the CAD host handing an open document and its views to the import/export sample's
// tests (the host makes documents and views through internal members).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ImportExport.Tests")]
