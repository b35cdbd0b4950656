#pragma warning disable 1591

namespace Autodesk
{
    namespace Revit
    {
        namespace Exceptions
        {
        }
    }
}
