using System.Collections.Generic;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents the geometry and an ExternalGeometryReference. It is used to add or modify a geometry to an augmentation collection.
    /// </summary>
    internal class AugmentationGeometryObject : ExternallyTaggedGeometryObject
    {
        /// <summary>
        /// Derived from ExternallyTaggedGeometryObject, so disposal and validity come from the
        /// base.
        /// </summary>
        internal AugmentationGeometryObject(object proxy) : base (proxy as Autodesk.Revit.Proxy.DB.AugmentationGeometryObjectProxy)
        {
        }

        /// <summary>Constructs an AugmentationGeometryObject object that takes a collection of GeometryObjects and an associated ExternalGeometryId</summary>
        /// <param name="externalId">A valid ExternalGeometryId from an ExternalFileReference</param>
        /// <param name="geometry">The geometry</param>
        internal AugmentationGeometryObject(ExternalGeometryId externalId, IList<GeometryObject> geometry) : base (Module1.bshy(externalId, geometry))
        {
        }

        /// <summary>Constructs an AugmentationGeometryObject object that takes GeometryObject and an associated ExternalGeometryId</summary>
        /// <param name="externalId">A valid ExternalGeometryId from an ExternalFileReference</param>
        /// <param name="geometry">The geometry</param>
        internal AugmentationGeometryObject(ExternalGeometryId externalId, GeometryObject geometry) : base (Module1.bshy(externalId, geometry))
        {
        }

        /// <summary>
        /// Reads through getProxy because m_proxy is declared in the base class.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.AugmentationGeometryObjectProxy getProxyAsAugmentationGeometryObjectProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.AugmentationGeometryObjectProxy;
        }
    }
}
