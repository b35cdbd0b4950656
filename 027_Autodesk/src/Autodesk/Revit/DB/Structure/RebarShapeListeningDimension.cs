/*
 * Lets this internal constraint read the inherited m_proxy as its own proxy type, yielding null on
 * mismatch.
 */
namespace Autodesk.Revit.DB.Structure
{
    internal partial class RebarShapeListeningDimension : RebarShapeConstraint
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy getProxyAsRebarShapeListeningDimensionProxy()
        { return this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy; }
    }
}
