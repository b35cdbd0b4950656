// Stands in for the CAD host's type ids (Autodesk.Revit.DB.ForgeTypeId): an id is its text, and two
// ids with the same text are equal. The host's schema catalogue behind the text is absent.
namespace Autodesk.Revit.DB
{
    public partial class ForgeTypeId
    {
        public string TypeId => m_proxy?.TypeId;

        public override bool Equals(object obj) => obj is ForgeTypeId other && string.Equals(TypeId, other.TypeId);

        public override int GetHashCode() => TypeId?.GetHashCode() ?? 0;

        public override string ToString() => TypeId;
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ForgeTypeIdProxy
    {
        internal string TypeId;
    }
}
