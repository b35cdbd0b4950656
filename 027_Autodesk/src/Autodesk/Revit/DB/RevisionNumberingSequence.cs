/*
 * Links the revision numbering sequence element to RevisionNumberingSequenceProxy. The constructor
 * passes the cast proxy to Element, and the getter recasts getProxy(), returning null when the
 * stored proxy has another type.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using RevisionNumberingSequenceProxy = global::Autodesk.Revit.Proxy.DB.RevisionNumberingSequenceProxy;
    public partial class RevisionNumberingSequence : Element
    {
        internal RevisionNumberingSequence(object proxy) : base(proxy as RevisionNumberingSequenceProxy)
        {
        }

        internal RevisionNumberingSequenceProxy getProxyAsRevisionNumberingSequenceProxy()
        {
            return getProxy() as RevisionNumberingSequenceProxy;
        }
    }
}
