/*
 * Adds the IExportContextBase callbacks for curves, polylines, line segments, polyline segments
 * and text on top of IExportContextManagedWrapper. Each callback converts its proxy argument with
 * the matching ValteVio.Convert method. It then casts the inherited m_managedInstance to
 * IExportContextBase and forwards the call. OnCurve and OnPolyline cast the returned
 * RenderNodeAction back to RenderNodeActionProxy; the other three return nothing.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using CurveNodeProxy = global::Autodesk.Revit.Proxy.DB.CurveNodeProxy;
    using RenderNodeActionProxy = global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy;
    using PolylineNodeProxy = global::Autodesk.Revit.Proxy.DB.PolylineNodeProxy;
    using LineSegmentProxy = global::Autodesk.Revit.Proxy.DB.LineSegmentProxy;
    using PolylineSegmentsProxy = global::Autodesk.Revit.Proxy.DB.PolylineSegmentsProxy;
    using TextNodeProxy = global::Autodesk.Revit.Proxy.DB.TextNodeProxy;
	internal partial class IExportContextBaseManagedWrapper : IExportContextManagedWrapper, IExportContextBaseBase
	{
		public virtual RenderNodeActionProxy OnCurve(CurveNodeProxy node)
		{
			CurveNode managedNode = null;
			ValteVio.ConvertCurveNode(node, ref managedNode);
			// If the stored context does not implement IExportContextBase, the as cast gives null
			// and this call throws NullReferenceException. The IExportContextBase creator only
			// builds this wrapper around objects that implement it.
			IExportContextBase context = m_managedInstance as IExportContextBase;
			RenderNodeAction result = context.OnCurve(managedNode);
			// KeepAlive holds this wrapper reachable until the managed callback has returned.
			System.GC.KeepAlive(this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		public virtual RenderNodeActionProxy OnPolyline(PolylineNodeProxy node)
		{
			PolylineNode managedNode = null;
			ValteVio.ConvertPolylineNode(node, ref managedNode);
			IExportContextBase context = m_managedInstance as IExportContextBase;
			RenderNodeAction result = context.OnPolyline(managedNode);
			System.GC.KeepAlive(this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		/// <summary>
		/// Void callbacks only convert and forward; nothing is passed back to the native side.
		/// </summary>
		public virtual void OnLineSegment(LineSegmentProxy segment)
		{
			LineSegment segment2 = null;
			ValteVio.ConvertLineSegment(segment, ref segment2);
			(m_managedInstance as IExportContextBase).OnLineSegment(segment2);
			System.GC.KeepAlive(this);
		}

		public virtual void OnPolylineSegments(PolylineSegmentsProxy segments)
		{
			PolylineSegments segments2 = null;
			ValteVio.ConvertPolylineSegments(segments, ref segments2);
			(m_managedInstance as IExportContextBase).OnPolylineSegments(segments2);
			System.GC.KeepAlive(this);
		}

		public virtual void OnText(TextNodeProxy node)
		{
			TextNode managedNode = null;
			ValteVio.ConvertTextNode(node, ref managedNode);
			(m_managedInstance as IExportContextBase).OnText(managedNode);
			System.GC.KeepAlive(this);
		}

		internal IExportContextBase getManagedIExportContextBase()
		{
			return m_managedInstance as IExportContextBase;
		}
	}
}
