/*
 * Base adapter that lets native export code drive a managed IExportContext. Each callback turns
 * its proxy argument into the managed type with the matching ValteVio.Convert method, then calls
 * the same-named method on m_managedInstance. It returns a bool, nothing, or the RenderNodeAction
 * cast to RenderNodeActionProxy. These methods use no state but m_managedInstance and check no
 * call order, so pairing Begin with End calls is up to the caller. Subclasses for
 * IExportContextBase, IModelExportContext and IPhotoRenderContext reuse these callbacks and add
 * their own.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ViewNodeProxy = global::Autodesk.Revit.Proxy.DB.ViewNodeProxy;
    using RenderNodeActionProxy = global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy;
    using ElementIdProxy = global::Autodesk.Revit.Proxy.DB.ElementIdProxy;
    using InstanceNodeProxy = global::Autodesk.Revit.Proxy.DB.InstanceNodeProxy;
    using LinkNodeProxy = global::Autodesk.Revit.Proxy.DB.LinkNodeProxy;
    using FaceNodeProxy = global::Autodesk.Revit.Proxy.DB.FaceNodeProxy;
    using RPCNodeProxy = global::Autodesk.Revit.Proxy.DB.RPCNodeProxy;
    using LightNodeProxy = global::Autodesk.Revit.Proxy.DB.LightNodeProxy;
    using MaterialNodeProxy = global::Autodesk.Revit.Proxy.DB.MaterialNodeProxy;
    using PolymeshTopologyProxy = global::Autodesk.Revit.Proxy.DB.PolymeshTopologyProxy;
	internal partial class IExportContextManagedWrapper : global::Autodesk.Revit.DB.IExportContextBase
	{
		/// <summary>
		/// Typed as IExportContext. Subclasses cast it to their richer interface with as, which
		/// gives null when the instance does not implement it.
		/// </summary>
		protected IExportContext m_managedInstance;

		/// <summary>
		/// The creators pass only non-null contexts, because their is pattern rejects null.
		/// </summary>
		internal IExportContextManagedWrapper(IExportContext managedInstance)
		{
			m_managedInstance = managedInstance;
		}

		/// <summary>
		/// MarshalAs U1 marshals the bool result as a single byte; IsCanceled below does the same.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool Start()
		{
			bool result = m_managedInstance.Start();
			GC.KeepAlive((object)this);
			return result;
		}

		public virtual void Finish()
		{
			m_managedInstance.Finish();
			GC.KeepAlive((object)this);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool IsCanceled()
		{
			bool result = m_managedInstance.IsCanceled();
			GC.KeepAlive((object)this);
			return result;
		}

		/// <summary>
		/// Begin callbacks hand the context's RenderNodeAction back to the native side through an
		/// explicit cast to RenderNodeActionProxy.
		/// </summary>
		public virtual RenderNodeActionProxy OnViewBegin(ViewNodeProxy node)
		{
			ViewNode managedNode = null;
			// ConvertViewNode fills managedNode through its ref parameter; the context never sees
			// the proxy itself.
			ValteVio.ConvertViewNode(node, ref managedNode);
			IExportContext managedInstance = m_managedInstance;
			RenderNodeAction result = managedInstance.OnViewBegin(managedNode);
			GC.KeepAlive((object)this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		/// <summary>
		/// End callbacks convert their own argument afresh; nothing from the matching Begin call is
		/// kept in this wrapper.
		/// </summary>
		public virtual void OnViewEnd(ElementIdProxy elementId)
		{
			ElementId elementId2 = null;
			ValteVio.ConvertElementId(elementId, ref elementId2);
			m_managedInstance.OnViewEnd(elementId2);
			GC.KeepAlive((object)this);
		}

		public virtual RenderNodeActionProxy OnElementBegin(ElementIdProxy elementId)
		{
			ElementId elementId2 = null;
			ValteVio.ConvertElementId(elementId, ref elementId2);
			IExportContext managedInstance = m_managedInstance;
			ElementId elementId3 = elementId2;
			RenderNodeAction result = managedInstance.OnElementBegin(elementId3);
			GC.KeepAlive((object)this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		public virtual void OnElementEnd(ElementIdProxy elementId)
		{
			ElementId elementId2 = null;
			ValteVio.ConvertElementId(elementId, ref elementId2);
			m_managedInstance.OnElementEnd(elementId2);
			GC.KeepAlive((object)this);
		}

		public virtual RenderNodeActionProxy OnInstanceBegin(InstanceNodeProxy node)
		{
			InstanceNode managedNode = null;
			ValteVio.ConvertInstanceNode(node, ref managedNode);
			IExportContext managedInstance = m_managedInstance;
			RenderNodeAction result = managedInstance.OnInstanceBegin(managedNode);
			GC.KeepAlive((object)this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		/// <summary>
		/// OnInstanceEnd gets a node proxy rather than an id and converts it again with
		/// ConvertInstanceNode.
		/// </summary>
		public virtual void OnInstanceEnd(InstanceNodeProxy node)
		{
			InstanceNode managedNode = null;
			ValteVio.ConvertInstanceNode(node, ref managedNode);
			m_managedInstance.OnInstanceEnd(managedNode);
			GC.KeepAlive((object)this);
		}

		public virtual RenderNodeActionProxy OnLinkBegin(LinkNodeProxy node)
		{
			LinkNode managedNode = null;
			ValteVio.ConvertLinkNode(node, ref managedNode);
			IExportContext managedInstance = m_managedInstance;
			RenderNodeAction result = managedInstance.OnLinkBegin(managedNode);
			GC.KeepAlive((object)this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		public virtual void OnLinkEnd(LinkNodeProxy node)
		{
			LinkNode managedNode = null;
			ValteVio.ConvertLinkNode(node, ref managedNode);
			m_managedInstance.OnLinkEnd(managedNode);
			GC.KeepAlive((object)this);
		}

		public virtual RenderNodeActionProxy OnFaceBegin(FaceNodeProxy node)
		{
			FaceNode managedNode = null;
			ValteVio.ConvertFaceNode(node, ref managedNode);
			IExportContext managedInstance = m_managedInstance;
			RenderNodeAction result = managedInstance.OnFaceBegin(managedNode);
			GC.KeepAlive((object)this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		public virtual void OnFaceEnd(FaceNodeProxy node)
		{
			FaceNode managedNode = null;
			ValteVio.ConvertFaceNode(node, ref managedNode);
			m_managedInstance.OnFaceEnd(managedNode);
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// OnRPC, OnLight, OnMaterial and OnPolymesh are one-way notifications: they convert,
		/// forward and return nothing.
		/// </summary>
		public virtual void OnRPC(RPCNodeProxy node)
		{
			RPCNode managedNode = null;
			ValteVio.ConvertRPCNode(node, ref managedNode);
			m_managedInstance.OnRPC(managedNode);
			GC.KeepAlive((object)this);
		}

		public virtual void OnLight(LightNodeProxy node)
		{
			LightNode managedNode = null;
			ValteVio.ConvertLightNode(node, ref managedNode);
			m_managedInstance.OnLight(managedNode);
			GC.KeepAlive((object)this);
		}

		public virtual void OnMaterial(MaterialNodeProxy node)
		{
			MaterialNode managedNode = null;
			ValteVio.ConvertMaterialNode(node, ref managedNode);
			m_managedInstance.OnMaterial(managedNode);
			GC.KeepAlive((object)this);
		}

		public virtual void OnPolymesh(PolymeshTopologyProxy node)
		{
			PolymeshTopology managedNode = null;
			ValteVio.ConvertPolymeshTopology(node, ref managedNode);
			m_managedInstance.OnPolymesh(managedNode);
			GC.KeepAlive((object)this);
		}

		/// <summary>
		/// Returns the stored context as IExportContext; subclass getters cast the same field to
		/// their own interface.
		/// </summary>
		internal IExportContext getManagedIExportContext()
		{
			return m_managedInstance;
		}
	}
}
