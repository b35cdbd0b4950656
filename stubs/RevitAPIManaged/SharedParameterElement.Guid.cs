// Stands in for the CAD host's shared parameter element (Autodesk.Revit.DB.SharedParameterElement):
// the guid of the shared parameter it holds.
namespace Autodesk.Revit.DB
{
    public partial class SharedParameterElement
    {
        public System.Guid GuidValue { get; internal set; }
    }
}
