/*
 * Wraps a native workset-preview object reached either through an owned pointer or through a
 * reference handle, and Workset feeds a native PartitionInterface pointer into the base
 * constructors. Disposal runs the most-derived ReleaseUnmanagedResources first and the base
 * cleanup in a finally, so a throw in a derived step still lets the base release run.
 */
using System;
using System.Runtime.ExceptionServices;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Element ID will uniquely identify a Workset.
  /// </summary>
  /// <remarks>
  /// Element ID will uniquely identify a Workset.
  /// </remarks>
  public partial class WorksetPreview : IDisposable
  {
  #region Class Implementation
    /// <summary>
    /// Disposed only on the explicit Dispose path, because during finalization this managed object
    /// may already have been finalized.
    /// </summary>
    private readonly Autodesk.Revit.WorksetReferenceHandle m_wpRefObject;
    private unsafe global::WorksetPreview* m_pOwnedObject;

    #region Destroy
    /// <exclude/>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(System.Boolean disposing)
    {
      // On the explicit path the handle is disposed in finally so it is released even if
      // ReleaseUnmanagedResources throws; the finalizer path leaves the handle to its own
      // finalizer.
      if (disposing)
      {
        try
        {
          this.ReleaseUnmanagedResources(true);
        }
        finally
        {
          ((IDisposable)m_wpRefObject).Dispose();
        }
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Releases all resources used by the object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <exclude/>
    ~WorksetPreview() { Dispose(false); }
    #endregion Destroy

/// <summary>
/// An owned native object takes priority; when m_pOwnedObject is null the pointer comes from the
/// handle's getValidPtr.
/// </summary>
private protected unsafe global::WorksetPreview* getNativeObject()
    {
      global::WorksetPreview* returnObject = this.m_pOwnedObject;
      return (returnObject != null) ? returnObject : this.m_wpRefObject.getValidPtr();
    }

    internal unsafe global::WorksetPreview* getNativeObjectAsWorksetPreview()
    {
      return this.getNativeObject();
    }
  }

    /// <summary>
    /// Element ID will uniquely identify a Workset.
    /// </summary>
    /// <remarks>
    /// Element ID will uniquely identify a Workset.
    /// </remarks>
    public class Workset : WorksetPreview
    {
        /// <summary>
        /// The owned flag is passed straight to the base constructor together with the pointer cast
        /// to global::WorksetPreview*.
        /// </summary>
        internal unsafe Workset(PartitionInterface* @object, bool owned)
            : base((global::WorksetPreview*)@object, owned)
        {
        }

        internal unsafe Workset(PartitionInterface* @object)
            : base((global::WorksetPreview*)@object)
        {
        }
        #region Destroy
        /// <exclude/>
        protected virtual void ReleaseUnmanagedResources(
           bool disposing)
        {
        }

        /// <exclude/>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        /// <exclude/>
        ~Workset() { Dispose(false); }
        #endregion Destroy
    }
    #endregion Class Implementation
}
