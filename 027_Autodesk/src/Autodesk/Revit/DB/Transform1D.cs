using System;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Represents a one dimensional transformation that maps real numbers into real numbers.
   /// </summary>
   public class Transform1D : IDisposable
   {
      internal Autodesk.Revit.Proxy.DB.Transform1DProxy m_proxy;

      /// <summary>
      /// A proxy of another type leaves m_proxy null, and IsValidObject would then throw a
      /// NullReferenceException.
      /// </summary>
      internal Transform1D(object proxy)
      {
          m_proxy = proxy as Autodesk.Revit.Proxy.DB.Transform1DProxy;
      }

      /// <summary>
      /// Construct a custom transform with a scaling factor, no translation.
      /// </summary>
      public Transform1D(double scale)
      {
          // Keeping this object reachable until the proxy is stored stops the finalizer from
          // running while construction is still in progress.
          m_proxy = ProxyFactory.createTransform1DProxy(scale);
          GC.KeepAlive(this);
      }
      
      /// <summary>
      /// Construct a custom transform with a scaling factor and translation.
      /// </summary>
      public Transform1D(double scale, double translation)
      {
          m_proxy = ProxyFactory.createTransform1DProxy(scale, translation);
          GC.KeepAlive(this);
      }

      /// <summary>
      /// Construct a custom transform by copying another transform.
      /// </summary>
      public Transform1D(Transform1D other)
      {
          // The proxy is built from the source transform itself, so the new object shares no field
          // with it; a null source goes to the factory unchecked.
          m_proxy = ProxyFactory.createTransform1DProxy(other);
          GC.KeepAlive(this);
      }


      /// <summary>
      /// Releases the proxy and then stops the finalizer, so the proxy is disposed once rather than
      /// again at collection.
      /// </summary>
      private void __dispose()
      {
       ReleaseUnmanagedResources(true);
       GC.SuppressFinalize(this);
      }

      /// <summary>
      /// The finalizer passes false, so it never touches the proxy, which may already have been
      /// finalized itself.
      /// </summary>
      ~Transform1D()
      {
       ReleaseUnmanagedResources(false);
      }

      protected virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
      {
       // Only an explicit Dispose frees the proxy; the null check covers a proxy that was never
       // set.
       if (disposing)
       {
           Autodesk.Revit.Proxy.DB.Transform1DProxy tempProxy = m_proxy;
           if (null != tempProxy)
           {
               tempProxy.Dispose();
           }
        }
          GC.KeepAlive(this);
      }

      /// <summary>
      /// Returns True if this object represents a valid element, and 
      /// has never called Dispose().
      /// Returns False if the object has been disposed, either explicitly or through destruction of the document containing the element.
      /// </summary>
      public bool IsValidObject
      {
         [return: MarshalAsAttribute(UnmanagedType.U1)] 
         get
         {
             // This reads straight through m_proxy, so it throws if the proxy was never set.
             bool isValidObjectRet = m_proxy.IsValidObject;
             GC.KeepAlive(this);
             return isValidObjectRet;
         }
      }


		internal Autodesk.Revit.Proxy.DB.Transform1DProxy getProxy()
		{
			return m_proxy;
		}
      
		internal Autodesk.Revit.Proxy.DB.Transform1DProxy getProxyAsTransform1DProxy()
		{
			return m_proxy;
		}

      /// <summary>
      /// With true it releases the proxy and suppresses finalization; with false it only releases
      /// unmanaged state, as the finalizer does.
      /// </summary>
      protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
      {
       if (disposing)
       {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
        return ;
       }
       ReleaseUnmanagedResources(false);
      }



       /// <summary>
       /// Frees all unamanaged resource associated with this object.
       /// </summary>
       /// <remarks>
       /// After Dispose() is called, IsValidObject will return false, and calling any public property or method of this Transform1D object
       /// that requires C++ resources will result in an exception being thrown.
       /// </remarks>
      public void Dispose()
      {
       Dispose(true);
       // Repeats the suppression already done by Dispose(true), so finalization stays off even if
       // an override of Dispose(bool) skips it.
       GC.SuppressFinalize(this);
       GC.KeepAlive(this);
    }
   }
}
