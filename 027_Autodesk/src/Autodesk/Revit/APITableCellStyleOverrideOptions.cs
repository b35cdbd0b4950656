using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit
{
	/// <summary>
	/// Proxy for weak ptrs.
	/// </summary>
	internal class TableCellStyleWeakPointer : IDisposable
	{
		unsafe NativeBlock0923* m_weakPtr;
    internal unsafe TableCellStyleWeakPointer()
    {
      m_weakPtr = null;
    }

    internal unsafe void assign(TableCellStyleHelper* pObject)
    {
      // Any earlier proxy is released first so reassigning does not leak it.
      deleteWeakPointer();

      // Allocates 8 bytes for the proxy link.
      NativeBlock0923* pProxy = (NativeBlock0923*)ValteVioNative.@new(8ul);
      bool fSuccess = false;
      try
      {
        if (pProxy != null)
        {
          // A null target still gets a proxy, linked to null.
          ReferenceableClass* pTarget = (pObject != null) ? ValteVioNative.asReferenceableClass((ReferenceableClass*)pObject) : null;
          ValteVioNative.assignProxyLink((ProxyLink*)pProxy, pTarget);

          m_weakPtr = pProxy;
          fSuccess = true;
        }
        else
        {
          // A failed allocation leaves the wrapper empty instead of throwing.
          m_weakPtr = null;
          fSuccess = true;
        }
      }
      finally
      {
        // The proxy is deleted only when linking threw, because fSuccess never became true.
        if (!fSuccess)
          ValteVioNative.delete((void*)pProxy);
      }
    }

    /// <summary>
    /// Both the proxy and the pointer it yields are validated, so using a released target fails at
    /// this point.
    /// </summary>
    internal unsafe TableCellStyleHelper* getValidPtr()
    {
      ValteVioNative.validateManagedInstance((void*)m_weakPtr);
      TableCellStyleHelper* pLock = (TableCellStyleHelper*)ValteVioNative.referenceNoAssert((ProxyLink*)m_weakPtr);
      ValteVioNative.validateNativeInstance((void*)pLock);
      return pLock;
    }

		/// <summary>
		/// Release all unmanaged resources this object is responsible for if the object is not owned by the user.
		/// </summary>
		private void RevitDisposer()
		{
      deleteWeakPointer();
		}



    /// <summary>
    /// Release all unmanaged resources this object is responsible for, if the calling context is Finalizer.
    /// Release all other unmanaged resources this object is responsible for and clear references of managed objects if the context is Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          RevitDisposer();
        }
        finally
        {}
      }
      else
      {
        try
        {
          RevitFinalizer();
        }
        finally
        {}
      }
    }

		/// <summary>
		/// Finalizable pattern implementation
		/// </summary>
    private void RevitFinalizer()
		{
      deleteWeakPointer();
		}


		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members

		/// <summary>
		/// Safe to call repeatedly, because the pointer is nulled in finally.
		/// </summary>
		unsafe private void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				ValteVioNative.destroyProxy( m_weakPtr, 1u );
			}
			finally
			{
				m_weakPtr = null;
			}
		}

	} // class TableCellStyleWeakPointer

}  // namespace Autodesk.Revit

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Options for cell style overriding.
	/// </summary>
	public partial class TableCellStyleOverrideOptions : IDisposable
	{
		/// <summary>
		/// Weak reference used when this object does not own the native helper.
		/// </summary>
		readonly Autodesk.Revit.TableCellStyleWeakPointer m_wpRefObject;
		/// <summary>
		/// Non-null only when owned; it then takes precedence over the weak reference.
		/// </summary>
		unsafe TableCellStyleHelper* m_pOwnedObject;

		/// <summary>
		/// Release all unmanaged resources this object is responsible for if the object is not owned by the user.
		/// </summary>
		private void RevitDisposer()
		{
      ReleaseUnmanagedResources(true);
		}

		/// <summary>
		/// Finalizable pattern implementation
		/// </summary>
    private void RevitFinalizer()
		{
      ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Release all unmanaged resources this object is responsible for, if the calling context is Finalizer.
		/// Release all other unmanaged resources this object is responsible for and clear references of managed objects if the context is Dispose.
		/// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing) 
    {
			if ( m_pOwnedObject != null )
			{
					unsafe
				{
					TableCellStyleHelper* pObj = m_pOwnedObject;
					// Only an explicit dispose destroys and frees the helper; the finalizer only
					// unregisters it.
					if ( disposing )
					{
						// The helper is destroyed before it is freed; freeing first would leave
						// destruction running on freed memory.
						ValteVioNative.destroyTableCellStyleHelper(pObj);
						ValteVioNative.freeTableCellStyleHelper((void*)pObj);
					}
					else
					{
						// With no current application the finalizer skips unregistering.
						if ( ValteVioNative.getCurrentRevitApplication() != null )
						{
              ValteVioNative.RemoveCommandId(ValteVioNative.getRelevantRevitApplication(ValteVioNative.getCurrentRevitApplication()), m_pOwnedObject);
						}
					}
				}
				// Nulled on both paths so a later call neither frees nor unregisters twice.
				m_pOwnedObject = null;
			}
    }



		private protected unsafe TableCellStyleHelper* getNativeObject()
		{
			// An owned pointer wins; otherwise the weak proxy validates that the target still
			// exists.
			return ( m_pOwnedObject != null ) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
		}


		/// <summary>
		/// Return the native pointer.
		/// </summary>
		internal unsafe TableCellStyleHelper* getNativeObjectAsTableCellStyleHelper()
		{
			return getNativeObject();
		}

		/// <summary>
		/// Implements the Disposable pattern.
		/// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // On an explicit dispose the weak proxy is disposed in finally even if the release throws.
      if (disposing)
      {
        try
        {
          RevitDisposer();
        }
        finally
        {
					((IDisposable)m_wpRefObject).Dispose();
        }
      }
      else
      {
        try
        {
          RevitFinalizer();
        }
        finally
        {}
      }
    }


		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members

	}

} // namespace Autodesk.Revit.DB
