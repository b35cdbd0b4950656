namespace Autodesk.Revit.DB.Electrical
{
  public class ElectricalDemandFactorValue : System.IDisposable
  {
    #region Class Member Variables

    /// <summary>
    /// Pointer to the underlying object
    /// </summary>    
    private unsafe global::ElectricalDemandFactorValue * m_pOwnedObject;

    internal unsafe ElectricalDemandFactorValue( global::ElectricalDemandFactorValue * @object )
    {
      // The field is assigned before the null check. A null argument leaves it null, so a later
      // release does nothing.
      m_pOwnedObject = @object;
      if( @object == null )
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(
          new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIElectricalDemandFactorValue.cpp" , 27 , "Autodesk::Revit::DB::Electrical::ElectricalDemandFactorValue::ElectricalDemandFactorValue" )
          , "object" );
      }
    }

    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      global::ElectricalDemandFactorValue * pObject = m_pOwnedObject;
      if (pObject != null)
      {
        // On explicit disposal the native object is destroyed first and its memory freed
        // afterwards. Freeing first would leave destroy working on released memory.
        if (disposing)
        {
          global::ElectricalDemandFactorValue * pClass = pObject;
          NativeModule.destroyElectricalDemandFactorValue(pClass);

          NativeModule.freeElectricalDemandFactorValue(pClass);
        }
        else
        {
          // On the finalizer path, deletion is handed to the application's deferred deleter
          // instead of being done on the finalizer thread. If no application exists, the native
          // object is not released here.
          if (NativeModule.getApplication() != null)
          {
            RevitApplication * pApplication = NativeModule.getApplication();
            pObject = m_pOwnedObject;
            NativeModule.deferDeleteElectricalDemandFactorValue(NativeModule.getDeferredDeleter(pApplication), pObject);
          }
        }

        // Clearing the pointer makes any later call a no-op, so Dispose followed by finalization
        // never frees twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    private protected unsafe global::ElectricalDemandFactorValue * getNativeObject()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::ElectricalDemandFactorValue * getNativeObjectAsElectricalDemandFactorValue()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // The native object is already released, so the finalizer is suppressed and does not repeat
      // the work.
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}

namespace Autodesk.Revit.DB.Electrical
{
  public class ElectricalLoadClassification : Autodesk.Revit.DB.Element
  {
    #region Constructors
    internal unsafe ElectricalLoadClassification( global::ElectricalLoadClassification * @object , [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owned )
    : base( ( global::Element * )  @object , owned )
    {
    }

    internal unsafe ElectricalLoadClassification( global::ElectricalLoadClassification * @object )
    : base( ( global::Element * )  @object )
    {
    }
    #endregion
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}

namespace Autodesk.Revit.DB
{
  public partial class ExternalResourceReference : System.IDisposable
  {
    #region Class Member Variables

    /// <summary>
    /// Pointer to the underlying object
    /// </summary>    
    private unsafe global::ExternalResourceReference * m_pOwnedObject;

    internal unsafe ExternalResourceReference( global::ExternalResourceReference * @object )
    {
      m_pOwnedObject = @object;
      if( @object == null )
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(
          new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIExternalResourceReference.cpp" , 43 , "Autodesk::Revit::DB::ExternalResourceReference::ExternalResourceReference" )
          , "object" );
      }
    }

    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      global::ExternalResourceReference * pObject = m_pOwnedObject;
      if (pObject != null)
      {
        if (disposing)
        {
          global::ExternalResourceReference * pClass = pObject;
          // Destroy must come before free. Freeing first would leave destroy working on released
          // memory.
          NativeModule.destroyExternalResourceReference(pClass);

          NativeModule.freeExternalResourceReference(pClass);
        }
        else
        {
          // Finalization defers deletion to the application. Without an application the native
          // object is not released here.
          if (NativeModule.getApplication() != null)
          {
            RevitApplication * pApplication = NativeModule.getApplication();
            pObject = m_pOwnedObject;
            NativeModule.deferDeleteExternalResourceReference(NativeModule.getDeferredDeleter(pApplication), pObject);
          }
        }

        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    private protected unsafe global::ExternalResourceReference * getNativeObject()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::ExternalResourceReference * getNativeObjectAsExternalResourceReference()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }

  public class ExternalResourceType : GuidEnum
  {
    #region Constructors
    internal ExternalResourceType( System.String guidString )
    : base( guidString )
    {
    }

    public ExternalResourceType( System.Guid guid )
    : base( guid )
    {
    }
    #endregion
    #region Operators
    /// <summary>
    /// Guid-based operator equals
    /// </summary>
    /// <param name="first">first object to compare</param>
    /// <param name="second">second object to compare</param>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator == ( Autodesk.Revit.DB.ExternalResourceType first , Autodesk.Revit.DB.ExternalResourceType second )
    {
      // The casts to object compare references directly, so this check does not call this operator
      // again. Two null references count as equal.
      if( (object) first == null )
        return ( (object) second == null ) ;
    
      // If first is not null, then test the second
      if( (object) second == null )
        return false ;
    
      // Return true if the guids match
      return first.Guid.Equals( second.Guid ) ;
    }
    /// <summary>
    /// Guid-based operator not equals
    /// </summary>
    /// <param name="first">first object to compare</param>
    /// <param name="second">second object to compare</param>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator != ( Autodesk.Revit.DB.ExternalResourceType first , Autodesk.Revit.DB.ExternalResourceType second )
    {
      // Kept as the exact negation of operator ==. Null against null gives false, and null against
      // non-null gives true.
      if( (object) first == null )
        return ( (object) second != null ) ;
    
      // If first is not null, then test the second
      if( (object) second == null )
        return true ;
    
      // Return true if the guids differ
      return  ! first.Guid.Equals( second.Guid ) ;
    }
    #endregion
  }
}

namespace Autodesk.Revit.DB
{
  public class ExternalResourceMatchOptions : System.IDisposable
  {
    #region Class Member Variables

    /// <summary>
    /// Pointer to the underlying object
    /// </summary>    
    private unsafe global::ExternalResourceMatchOptions * m_pOwnedObject;

    internal unsafe ExternalResourceMatchOptions( global::ExternalResourceMatchOptions * @object )
    {
      m_pOwnedObject = @object;
      if( @object == null )
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(
          new Autodesk.Revit.Exceptions.FunctionId( "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIExternalResourceType.cpp" , 61 , "Autodesk::Revit::DB::ExternalResourceMatchOptions::ExternalResourceMatchOptions" )
          , "object" );
      }
    }

    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      global::ExternalResourceMatchOptions * pObject = m_pOwnedObject;
      if (pObject != null)
      {
        if (disposing)
        {
          // Unlike the other wrappers, this type is released with a single delete call rather than
          // separate destroy and free calls.
          NativeModule.delete(pObject);
        }
        else
        {
          if (NativeModule.getApplication() != null)
          {
            // Deletion is deferred to the application on the finalizer path. Without an
            // application the native object is not released here.
            NativeModule.deferDeleteExternalResourceMatchOptions(NativeModule.getDeferredDeleter(NativeModule.getApplication()), m_pOwnedObject);
          }
        }

        // Clearing the pointer makes later calls no-ops, so the object is never released twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    private protected unsafe global::ExternalResourceMatchOptions * getNativeObject()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::ExternalResourceMatchOptions * getNativeObjectAsExternalResourceMatchOptions()
    {
      return m_pOwnedObject;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }

}
namespace Autodesk.Revit
{
  internal partial class ImportFileWeakRef : System.IDisposable
  {
    #region Class Member Variables
    private unsafe NativeBlock0243 * m_weakPtr;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      deleteWeakPointer();
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        if (m_weakPtr != null)
        {
          NativeBlock0243 * _p0 = m_weakPtr;
          NativeModule.deleteImportFileWeakLink(_p0, 1);
        }
      }
      finally
      {
        // The pointer is cleared in finally, even if the native delete throws. A later Dispose or
        // finalizer then never deletes the same link twice.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}

namespace Autodesk.Revit.DB
{
  public partial class ExternalFileReference : System.IDisposable
  {
    #region Class Member Variables
    private readonly Autodesk.Revit.ImportFileWeakRef m_wpRefObject;
    private unsafe ImportFileData * m_pOwnedObject;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      ImportFileData * pObject = m_pOwnedObject;
      if (pObject != null)
      {
        if (disposing)
        {
          ImportFileData * pClass = pObject;
          // Destroy must come before free. Freeing first would leave destroy working on released
          // memory.
          NativeModule.destroyImportFileData(pClass);

          NativeModule.freeImportFileData(pClass);
        }
        else
        {
          if (NativeModule.getApplication() != null)
          {
            RevitApplication * pApplication = NativeModule.getApplication();
            pObject = m_pOwnedObject;
            NativeModule.deferDeleteImportFileData(NativeModule.getDeferredDeleter(pApplication), pObject);
          }
        }

        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the 	object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    private protected unsafe ImportFileData * getNativeObject()
    {
      // The owned pointer wins when set. Otherwise the object is reached through the weak link,
      // which validates it on every access.
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr() ;
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the 	object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe ImportFileData * getNativeObjectAsImportFileData()
    {
      return getNativeObject() ;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // The weak-link holder is a managed object, so it is disposed only on the explicit
          // Dispose path and never from the finalizer path.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // When finalizing, only the native data is released. The weak-link holder may already have
        // been finalized on its own.
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal class IElementComparerBridgeCreator : InterfaceBridgeCreator
  {
    #region Constructors

    private IElementComparerBridgeCreator()
    {
      // Constructing the creator registers it as the bridge creator for IElementComparer. Each
      // call to create registers a new instance.
      MapOfBridgeCreators.add(typeof(Autodesk.Revit.DB.IElementComparer), this);
    }
    #endregion
    #region Private static member variables

    private static Autodesk.Revit.DB.IElementComparerBridgeCreator s_bridgeCreator = null ;
    #endregion
    #region Public static methods
    public static void create()
    {
      // The static field keeps the registered creator reachable. A later call replaces it with a
      // freshly registered instance.
      s_bridgeCreator = new Autodesk.Revit.DB.IElementComparerBridgeCreator() ;
    }
    #endregion
  }
}
namespace Autodesk.Revit
{
  internal class ElementComparerWeakRef : System.IDisposable
  {
    #region Class Member Variables
    private unsafe NativeBlock0063 * m_weakPtr;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      deleteWeakPointer();
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        if (m_weakPtr != null)
        {
          NativeBlock0063 * _p0 = m_weakPtr;
          NativeModule.deleteElementComparerWeakLink(_p0, 1);
        }
      }
      finally
      {
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
    #region Methods
    /// <summary>
    /// Dereferences the weak link to the native object after validating
    /// both the managed and the native instance.
    /// </summary>
    internal unsafe global::IElementComparer* getValidPtr()
    {
      // The managed link is checked before it is dereferenced. The native object is checked after
      // lookup, so a stale target is never returned unchecked.
      NativeModule.validateManagedInstance(m_weakPtr);
      IElementComparer * pObject = (IElementComparer *) NativeModule.getLinkedObject((ProxyLink*) m_weakPtr);
      NativeModule.validateNativeInstance(pObject);
      return pObject;
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal partial class IElementComparerProxy
    : Autodesk.Revit.DB.IElementComparer, System.IDisposable
  {
    #region Class Member Variables

    readonly private Autodesk.Revit.ElementComparerWeakRef m_wpRefObject ;

    private unsafe global::IElementComparer * m_pOwnedObject ;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    protected unsafe global::IElementComparer* getNativeObject()
    {
      // The owned pointer wins when set. Otherwise the object is reached through the weak link,
      // which validates it on every access.
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::IElementComparer* getNativeObjectAsIElementComparer()
    {
      return getNativeObject() ;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // When finalizing, only the native object is released. The weak-link holder may already
        // have been finalized on its own.
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}
namespace Autodesk.Revit
{
  internal partial class ElementComparerDataWeakRef : System.IDisposable
  {
    #region Class Member Variables
    private unsafe NativeStruct38 * m_weakPtr;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      deleteWeakPointer();
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        if (m_weakPtr != null)
        {
          NativeStruct38 * _p0 = m_weakPtr;
          NativeModule.deleteElementComparerDataWeakLink(_p0, 1);
        }
      }
      finally
      {
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal partial class ElementComparerData : System.IDisposable
  {
    #region Class Member Variables

    readonly private Autodesk.Revit.ElementComparerDataWeakRef m_wpRefObject ;

    private unsafe global::ElementComparerData * m_pOwnedObject ;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    protected unsafe global::ElementComparerData * getNativeObject()
    {
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::ElementComparerData * getNativeObjectAsElementComparerData()
    {
      return getNativeObject() ;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal class ElementComparerByIdData
    : Autodesk.Revit.DB.ElementComparerData
  {
    #region Constructors
    internal unsafe ElementComparerByIdData( global::ElementComparerByIdData * @object , [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owned )
    : base( ( global::ElementComparerData * )  @object , owned )
    {
    }

    internal unsafe ElementComparerByIdData( global::ElementComparerByIdData * @object )
    : base( ( global::ElementComparerData * )  @object )
    {
    }

    /// <summary>
    /// Creates a new native comparer data object and passes ownership to this wrapper, so disposal
    /// releases it.
    /// </summary>
    internal unsafe ElementComparerByIdData()
    : base( ( global::ElementComparerData * ) NativeModule.newElementComparerByIdData(), true )
    {
    }
    #endregion
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        // The try/finally makes sure the base data object is always disposed, even if this class's
        // own release step throws.
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}
namespace Autodesk.Revit
{
  internal class ElementComparerByIdWeakRef : System.IDisposable
  {
    #region Class Member Variables
    private unsafe NativeStruct36 * m_weakPtr;
    #endregion
    #region Constructors
    /// <summary>
    /// The wrapper starts with no link. getValidPtr must not be used until assign has run.
    /// </summary>
    internal unsafe ElementComparerByIdWeakRef()
    {
      m_weakPtr = null;
    }
    #endregion
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      deleteWeakPointer();
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        if (m_weakPtr != null)
        {
          NativeStruct36 * _p0 = m_weakPtr;
          NativeModule.deleteElementComparerByIdWeakLink(_p0, 1);
        }
      }
      finally
      {
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
    #region Methods
    internal unsafe void assign( global::ElementComparerById * pObject )
    {
      // Any earlier link is released first, so calling assign again never leaks the link block it
      // replaces.
      deleteWeakPointer();
      NativeStruct36 *pWeakLinkOutLocal = (NativeStruct36*) NativeModule.@new(8UL);
      NativeStruct36 *pWeakLinkOut;
      bool doCatch = false;

      // If initProxyLink throws, doCatch is still false, so the finally block deletes the new link
      // block. After that the link is never stored.
      try
      {
        if (pWeakLinkOutLocal != null)
        {
          // A null object gives a link that points to nothing. getValidPtr then hands that result
          // to validateNativeInstance.
          ReferenceableClass *pObjLink = (pObject != null) ? NativeModule.toReferenceable((ReferenceableClass*) pObject) : null;
          NativeModule.initProxyLink((ProxyLink*) pWeakLinkOutLocal, pObjLink);
          pWeakLinkOut = pWeakLinkOutLocal;
          // Setting doCatch keeps the finally block from deleting the link that is about to be
          // stored in m_weakPtr.
          doCatch = true;
        }
        else
        {
          // If the allocation fails, m_weakPtr ends up null and no link is kept.
          pWeakLinkOut = null;
          doCatch = true;
        }
      }
      finally
      {
        if (!doCatch)
        {
          NativeModule.delete(pWeakLinkOutLocal);
        }
      }

      m_weakPtr = pWeakLinkOut;
    }
    /// <summary>
    /// Dereferences the weak link to the native object after validating
    /// both the managed and the native instance.
    /// </summary>
    internal unsafe global::ElementComparerById* getValidPtr()
    {
      // The managed link is checked before it is dereferenced. The native object is checked after
      // lookup, so a stale target is never returned unchecked.
      NativeModule.validateManagedInstance(m_weakPtr);
      ElementComparerById * pObject = (ElementComparerById *) NativeModule.getLinkedObject((ProxyLink*) m_weakPtr);
      NativeModule.validateNativeInstance(pObject);
      return pObject;
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal partial class ElementComparerById
    : Autodesk.Revit.DB.IElementComparer, System.IDisposable
  {
    #region Class Member Variables

    readonly private Autodesk.Revit.ElementComparerByIdWeakRef m_wpRefObject ;

    private unsafe global::ElementComparerById * m_pOwnedObject ;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      global::ElementComparerById * pObject = m_pOwnedObject;
      if (pObject != null)
      {
        if (disposing)
        {
          global::ElementComparerById * pClass = pObject;
          // The object is destroyed and then deleted, both only on explicit disposal. Finalization
          // defers the work to the application instead.
          NativeModule.destroyElementComparerById(pClass);

          NativeModule.delete(pClass);
        }
        else
        {
          if (NativeModule.getApplication() != null)
          {
            RevitApplication * pApplication = NativeModule.getApplication();
            pObject = m_pOwnedObject;
            NativeModule.deferDeleteElementComparerById(NativeModule.getDeferredDeleter(pApplication), pObject);
          }
        }

        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    protected unsafe global::ElementComparerById * getNativeObject()
    {
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::ElementComparerById * getNativeObjectAsElementComparerById()
    {
      return getNativeObject() ;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal class ElementComparerByParameterData
    : Autodesk.Revit.DB.ElementComparerData
  {
    #region Constructors
    internal unsafe ElementComparerByParameterData( global::ElementComparerByParameterData * @object , [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool owned )
    : base( ( global::ElementComparerData * )  @object , owned )
    {
    }

    internal unsafe ElementComparerByParameterData( global::ElementComparerByParameterData * @object )
    : base( ( global::ElementComparerData * )  @object )
    {
    }

    /// <summary>
    /// Creates native comparer data for the given parameter id, owned by this wrapper.
    /// </summary>
    internal unsafe ElementComparerByParameterData( Autodesk.Revit.DB.ElementId parameterId )
    : base( ( global::ElementComparerData * ) NativeModule.newElementComparerByParameterData(parameterId ), true )
    {
    }
    #endregion
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}
namespace Autodesk.Revit
{
  internal class ElementComparerByParameterWeakRef : System.IDisposable
  {
    #region Class Member Variables
    private unsafe NativeStruct37 * m_weakPtr;
    #endregion
    #region Constructors
    /// <summary>
    /// The wrapper starts with no link. getValidPtr must not be used until assign has run.
    /// </summary>
    internal unsafe ElementComparerByParameterWeakRef()
    {
      m_weakPtr = null;
    }
    #endregion
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      deleteWeakPointer();
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      deleteWeakPointer();
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        if (m_weakPtr != null)
        {
          NativeStruct37 * _p0 = m_weakPtr;
          NativeModule.deleteElementComparerByParameterWeakLink(_p0, 1);
        }
      }
      finally
      {
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
    #region Methods
    internal unsafe void assign( global::ElementComparerByParameter * pObject )
    {
      // Any earlier link is released first, so calling assign again never leaks the link block it
      // replaces.
      deleteWeakPointer();
      NativeStruct37 *pWeakLinkOutLocal = (NativeStruct37*) NativeModule.@new(8UL);
      NativeStruct37 *pWeakLinkOut;
      bool doCatch = false;

      // If initProxyLink throws, doCatch is still false, so the finally block deletes the new link
      // block.
      try
      {
        if (pWeakLinkOutLocal != null)
        {
          ReferenceableClass *pObjLink = (pObject != null) ? NativeModule.toReferenceable((ReferenceableClass*) pObject) : null;
          NativeModule.initProxyLink((ProxyLink*) pWeakLinkOutLocal, pObjLink);
          pWeakLinkOut = pWeakLinkOutLocal;
          doCatch = true;
        }
        else
        {
          pWeakLinkOut = null;
          doCatch = true;
        }
      }
      finally
      {
        if (!doCatch)
        {
          NativeModule.delete(pWeakLinkOutLocal);
        }
      }

      m_weakPtr = pWeakLinkOut;
    }
    /// <summary>
    /// Dereferences the weak link to the native object after validating
    /// both the managed and the native instance.
    /// </summary>
    internal unsafe global::ElementComparerByParameter* getValidPtr()
    {
      // The managed link is checked before it is dereferenced. The native object is checked after
      // lookup, so a stale target is never returned unchecked.
      NativeModule.validateManagedInstance(m_weakPtr);
      ElementComparerByParameter * pObject = (ElementComparerByParameter *) NativeModule.getLinkedObject((ProxyLink*) m_weakPtr);
      NativeModule.validateNativeInstance(pObject);
      return pObject;
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  internal partial class ElementComparerByParameter
    : Autodesk.Revit.DB.IElementComparer, System.IDisposable
  {
    #region Class Member Variables

    readonly private Autodesk.Revit.ElementComparerByParameterWeakRef m_wpRefObject ;

    private unsafe global::ElementComparerByParameter * m_pOwnedObject ;
    #endregion

    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      global::ElementComparerByParameter * pObject = m_pOwnedObject;
      if (pObject != null)
      {
        if (disposing)
        {
          global::ElementComparerByParameter * pClass = pObject;
          // The object is destroyed and then deleted, both only on explicit disposal. Finalization
          // defers the work to the application instead.
          NativeModule.destroyElementComparerByParameter(pClass);

          NativeModule.delete(pClass);
        }
        else
        {
          if (NativeModule.getApplication() != null)
          {
            RevitApplication * pApplication = NativeModule.getApplication();
            pObject = m_pOwnedObject;
            NativeModule.deferDeleteElementComparerByParameter(NativeModule.getDeferredDeleter(pApplication), pObject);
          }
        }

        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// <para>Gets native object. Operations that relinquish the object from the object handle are not permitted</para>
    /// </summary>
    /// <returns>The native object</returns>
    protected unsafe global::ElementComparerByParameter * getNativeObject()
    {
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }

    /// <summary>
    /// Gets native object. Operations that relinquish the object from the object handle are not permitted
    /// </summary>
    /// <returns>The native object</returns>
    internal unsafe global::ElementComparerByParameter * getNativeObjectAsElementComparerByParameter()
    {
      return getNativeObject() ;
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize (this);
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  public partial class ElementIntersectsFilter : ElementSlowFilter
  {
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        // The try/finally makes sure the base filter is always disposed, even if this class's own
        // release step throws.
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  public partial class ElementIntersectsElementFilter : ElementIntersectsFilter
  {
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}
namespace Autodesk.Revit.DB
{
  public partial class ElementIntersectsSolidFilter : ElementIntersectsFilter
  {
    #region Destructors

    /// <summary>
    ///
		/// Destructor
    ///
    /// </summary>
    private void OnDestroy()
    {
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// This finalizer will run only if the Dispose method does not get called.
    /// It gives the class the opportunity to finalize.
    /// </summary>
    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Dispose unmanaged resources.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Implements the Disposable pattern
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}
