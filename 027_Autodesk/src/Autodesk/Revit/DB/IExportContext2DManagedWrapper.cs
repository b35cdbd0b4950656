/*
 * Adapts a managed IExportContext2D to the proxy-side IExportContext2DBase callbacks. Each
 * callback converts the incoming proxy node to its managed node type with a Module1 helper and
 * calls the matching method on the managed instance. Where a RenderNodeAction comes back, it is
 * cast to RenderNodeActionProxy.
 */
namespace Autodesk.Revit.DB
{
    using System;

    using Autodesk.Revit.Proxy.DB;

    internal partial class IExportContext2DManagedWrapper : IExportContextBaseManagedWrapper, 
        Autodesk.Revit.Proxy.DB.IExportContext2DBase
    {
        public virtual Autodesk.Revit.Proxy.DB.RenderNodeActionProxy OnElementBegin2D(  
            Autodesk.Revit.Proxy.DB.ElementNodeProxy node)
        {
            Autodesk.Revit.DB.ElementNode nodeInApplicationType = null;
            // Module1.bzar fills nodeInApplicationType through the ref argument; the managed call
            // receives whatever it leaves there.
            Module1.bzar(node, ref nodeInApplicationType);
            // The hard cast requires m_managedInstance to implement IExportContext2D.
            RenderNodeAction action = ( (IExportContext2D)m_managedInstance ).OnElementBegin2D(nodeInApplicationType);
            GC.KeepAlive(this);
            // An explicit cast carries the managed action back to the proxy type.
            return (Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)action;
        }

        public virtual void OnElementEnd2D(Autodesk.Revit.Proxy.DB.ElementNodeProxy node)
        {
            Autodesk.Revit.DB.ElementNode nodeInApplicationType = null;
            Module1.bzar(node, ref nodeInApplicationType);
            ( (IExportContext2D)m_managedInstance ).OnElementEnd2D(nodeInApplicationType);
            GC.KeepAlive(this);
        }

        public virtual Autodesk.Revit.Proxy.DB.RenderNodeActionProxy OnFaceEdge2D(Autodesk.Revit.Proxy.DB.FaceEdgeNodeProxy node)
        {
            Autodesk.Revit.DB.FaceEdgeNode nodeInApplicationType = null;
            // Face edges use Module1.bzas for the node conversion, and silhouettes use
            // Module1.bzat.
            Module1.bzas(node, ref nodeInApplicationType);
            RenderNodeAction action = ( (IExportContext2D)m_managedInstance ).OnFaceEdge2D(nodeInApplicationType);
            GC.KeepAlive(this);
            return (Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)action;
        }

        public virtual Autodesk.Revit.Proxy.DB.RenderNodeActionProxy OnFaceSilhouette2D(Autodesk.Revit.Proxy.DB.FaceSilhouetteNodeProxy node)
        {
            Autodesk.Revit.DB.FaceSilhouetteNode nodeInApplicationType = null;
            Module1.bzat(node, ref nodeInApplicationType);
            RenderNodeAction action = ( (IExportContext2D)m_managedInstance ).OnFaceSilhouette2D(nodeInApplicationType);
            GC.KeepAlive(this);
            return (Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)action;
        }

        internal Autodesk.Revit.DB.IExportContext2D getManagedIExportContext2D()
        {
            // Unlike the callbacks, this uses as and returns null when the instance is not an
            // IExportContext2D.
            return m_managedInstance as Autodesk.Revit.DB.IExportContext2D;
        }
    }
}
