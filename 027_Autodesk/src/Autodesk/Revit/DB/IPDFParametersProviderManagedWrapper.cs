/*
 * Adapts a managed IPDFParametersProvider so proxy callers can query it. The two ProvideParameter
 * overloads convert their DocumentProxy, ElementIdProxy and TransformProxy arguments to managed
 * types, ask the provider for a PDFParameter, and return that parameter's m_proxy, or null when
 * the provider returns null. OnPageSize converts a view id and a BoundingBoxUV media box and
 * forwards them with no result. Unlike the external-server wrappers, the provider is held in a
 * typed field and used without a cast.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB {
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using ElementIdProxy = global::Autodesk.Revit.Proxy.DB.ElementIdProxy;
    using TransformProxy = global::Autodesk.Revit.Proxy.DB.TransformProxy;
    using PDFParameterProxy = global::Autodesk.Revit.Proxy.DB.PDFParameterProxy;
    using BoundingBoxUVProxy = global::Autodesk.Revit.Proxy.DB.BoundingBoxUVProxy;
  internal class IPDFParametersProviderManagedWrapper : IPDFParametersProviderBase
  {
    /// <summary>
    /// The provider set by the constructor; it is called directly, so a null value only fails when
    /// a method runs.
    /// </summary>
    protected  IPDFParametersProvider m_managedInstance;

    internal IPDFParametersProviderManagedWrapper ( IPDFParametersProvider managedInstance )
    {
      m_managedInstance = managedInstance;
    }

    /// <summary>
    /// Overload keyed by a view, a region index within it, a viewport, and the transform of that
    /// region.
    /// </summary>
    public virtual PDFParameterProxy ProvideParameter(DocumentProxy document, ElementIdProxy viewId, int viewRegionIndex, ElementIdProxy viewportId, TransformProxy viewRegionTransform)
    {
      PDFParameter m_wraped_ProvideParameterResult;
      Transform m_wraped_viewRegionTransform = null;
      ElementId m_wraped_viewId = null;
      ElementId m_wraped_viewportId = null;
      {
        Document m_wraped_document = null;
        // All four reference arguments are converted before the provider is called, in the order
        // document, viewId, viewportId, transform.
        m_wraped_document = ManagedTypesHelper.getManagedOf(document);
        m_wraped_viewId = null;
        m_wraped_viewId = ManagedTypesHelper.getManagedOf(viewId);
        m_wraped_viewportId = null;
        m_wraped_viewportId = ManagedTypesHelper.getManagedOf(viewportId);
        m_wraped_viewRegionTransform = null;
        m_wraped_viewRegionTransform = ManagedTypesHelper.getManagedOf(viewRegionTransform);
        // viewRegionIndex is an int and is passed through without conversion.
        m_wraped_ProvideParameterResult = m_managedInstance.ProvideParameter( m_wraped_document,  m_wraped_viewId, viewRegionIndex,  m_wraped_viewportId,  m_wraped_viewRegionTransform);
        PDFParameterProxy ret_val;
        // A null PDFParameter maps to a null proxy rather than being dereferenced.
        if( m_wraped_ProvideParameterResult == null )
        {
          ret_val = null;
        }
        else
        {
          // Returns the proxy already held by the PDFParameter. The PDFParameter itself is not
          // disposed here, and its finalizer path passes disposing false, which leaves m_proxy
          // undisposed, so the returned proxy stays usable after that object is collected.
          ret_val = m_wraped_ProvideParameterResult.m_proxy;
        }
        // Keeps the wrapper alive until the provider has answered and the result has been
        // unwrapped.
        GC.KeepAlive ( this );
        return ret_val;
      }
    }

    /// <summary>
    /// Overload keyed by an element, the link instance it belongs to, and a view.
    /// </summary>
    public virtual PDFParameterProxy ProvideParameter(DocumentProxy document, ElementIdProxy elemId, ElementIdProxy linkInstanceId, ElementIdProxy viewId)
    {
      PDFParameter m_wraped_ProvideParameterResult;
      ElementId m_wraped_elemId = null;
      ElementId m_wraped_linkInstanceId = null;
      ElementId m_wraped_viewId = null;
      {
        Document m_wraped_document = null;
        // The document, element id, link instance id and view id are converted in that order
        // before the call.
        m_wraped_document = ManagedTypesHelper.getManagedOf(document);
        m_wraped_elemId = null;
        m_wraped_elemId = ManagedTypesHelper.getManagedOf(elemId);
        m_wraped_linkInstanceId = null;
        m_wraped_linkInstanceId = ManagedTypesHelper.getManagedOf(linkInstanceId);
        m_wraped_viewId = null;
        m_wraped_viewId = ManagedTypesHelper.getManagedOf(viewId);
        m_wraped_ProvideParameterResult = m_managedInstance.ProvideParameter( m_wraped_document,  m_wraped_elemId,  m_wraped_linkInstanceId,  m_wraped_viewId);
        PDFParameterProxy ret_val;
        // Same null handling as the other overload: no PDFParameter means a null proxy.
        if( m_wraped_ProvideParameterResult == null )
        {
          ret_val = null;
        }
        else
        {
          ret_val = m_wraped_ProvideParameterResult.m_proxy;
        }
        GC.KeepAlive ( this );
        return ret_val;
      }
    }

    /// <summary>
    /// Passes the page's media box for a view to the provider; no value comes back.
    /// </summary>
    public virtual void OnPageSize(ElementIdProxy viewId, BoundingBoxUVProxy mediaBox)
    {
      BoundingBoxUV m_wraped_mediaBox = null;
      ElementId m_wraped_viewId = null;
      {
        m_wraped_viewId = ManagedTypesHelper.getManagedOf(viewId);
        m_wraped_mediaBox = null;
        m_wraped_mediaBox = ManagedTypesHelper.getManagedOf(mediaBox);
        // Nothing is caught, so exceptions from the provider reach the caller.
        m_managedInstance.OnPageSize( m_wraped_viewId,  m_wraped_mediaBox);
        GC.KeepAlive ( this );
      }
    }

    internal IPDFParametersProvider getManagedIPDFParametersProvider()
    {
            // Returns the held provider as stored.
            return m_managedInstance;
    }
  } // class IPDFParametersProviderManagedWrapper
}
