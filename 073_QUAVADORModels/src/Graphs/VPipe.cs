/*
 * Pipe element with a free-text PipeSystemType.
 */
namespace QUAVADOR.Models.Graphs
{
    public class VPipe:VElement
    {
        protected override string GetElementType() { return "VPipe"; }
        public string PipeSystemType { get; set; }
    }
}
