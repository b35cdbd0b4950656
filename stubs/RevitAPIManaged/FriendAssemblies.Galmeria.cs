// Stands in for the CAD host's documents in the model exchange tests (029): they build a document's
// levels and rooms as the host would, through the internal members the host uses.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Galmeria.RbimExchange.Tests")]
