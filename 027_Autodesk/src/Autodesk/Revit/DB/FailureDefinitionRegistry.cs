/*
 * Exposes a native FailureDefinitionRegistry through a proxy that either owns the native object or
 * reaches it through a FailureDefinitionRegistryWeakPointer. getNativeObject prefers the owned
 * pointer and falls back to the weak pointer's checked lookup. Explicit disposal releases
 * unmanaged resources and then the weak pointer. IFailuresProcessorBridgeCreator adds itself to
 * MapOfBridgeCreators under the IFailuresProcessor type when create() builds it.
 */
namespace Autodesk.Revit.DB
{
   /// <summary>
   /// FailureDefinitionRegistry
   /// is a smart proxy to a native object.
   /// <para>It uses weak reference internally.</para>
   /// </summary>
   public partial class FailureDefinitionRegistry : System.IDisposable
   {
      private readonly Autodesk.Revit.FailureDefinitionRegistryWeakPointer m_wpRefObject;
      unsafe private global::FailureDefinitionRegistry* m_pOwnedObject = null;
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }


      private protected unsafe global::FailureDefinitionRegistry* getNativeObject()
      {
         // Example: with m_pOwnedObject set, that pointer is returned and m_wpRefObject is not
         // touched; with it null, the result comes from getValidPtr and its checks.
         global::FailureDefinitionRegistry* pNative = m_pOwnedObject;
         if (null != pNative)
         {
            return pNative;
         }
         else
            pNative = m_wpRefObject.getValidPtr();
         return pNative;
      }

      internal unsafe global::FailureDefinitionRegistry* getNativeObjectAsFailureDefinitionRegistry()
      {
         return getNativeObject();
      }


      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         if(disposing) {
            // The finally releases the weak pointer even if releasing unmanaged resources throws;
            // the finalizer path below does not touch m_wpRefObject.
            try {
               this._Dispose();
               return;
            } finally {
               m_wpRefObject.Dispose();
            }
         }
         this._Finalize();
      }
      public void Dispose() {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }

   internal class IFailuresProcessorBridgeCreator : InterfaceBridgeCreator {
      /// <summary>
      /// Holds the instance built by the latest create() call.
      /// </summary>
      static IFailuresProcessorBridgeCreator s_bridgeCreator = null;
      public static void create() { s_bridgeCreator = new IFailuresProcessorBridgeCreator(); }

      private IFailuresProcessorBridgeCreator() {
         MapOfBridgeCreators.add(typeof(Autodesk.Revit.DB.IFailuresProcessor), this);
      }

   }
}
