/*
 * LightDistribution reaches a native LightDistribution either through an owned pointer or through
 * a WeakPointerHandleOwner weak reference. HemisphericalLightDistribution wraps a native
 * hemispherical distribution cast to that base type. Its public constructors create the native
 * object through Module1.emvw, either empty or from another wrapper, and pass owned as true.
 * Disposal of the derived class runs its own release hook, then the base Dispose. The base Dispose
 * releases unmanaged resources and, on the explicit path, also disposes the weak handle.
 */
namespace Autodesk.Revit.DB.Lighting
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents dato can be used by light sources to specify distribution of light intensity from it.
  /// </summary>
  public partial class LightDistribution : IDisposable
  {
    private readonly WeakPointerHandleOwner m_wpRefObject;
    
    private unsafe global::LightDistribution *m_pOwnedObject;

    private void DestructInstance()
    {
      ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      ReleaseUnmanagedResources(false);
    }

    private protected unsafe global::LightDistribution *getNativeObject()
    {
      global::LightDistribution *result;
      global::LightDistribution *ownedObject = this.m_pOwnedObject;
      // Falls back to the weak handle's getValidPtr only when no owned native object is held.
      if (ownedObject != null)
        result = ownedObject;
      else
        result = this.m_wpRefObject.getValidPtr();
      return result;
    }

    internal unsafe global::LightDistribution *getNativeObjectAsLightDistribution()
    {
      // This wrapper class member function is called when passing an instance of
      // a wrapper class as a parameter to an interface method expecting a parameter
      // of type LightDistribution.
      return this.getNativeObject();
    }


    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.DestructInstance();
        }
        finally
        {
          ((IDisposable) this.m_wpRefObject).Dispose();
        }
      }
      else
      {
        // The finalizer path skips the weak handle because it is another managed object that may
        // already be finalized.
        this.FinalizeInstance();
      }
    }

        public void Dispose()
        {
            // Suppressing finalization after Dispose(true) keeps the release from running a second
            // time on the finalizer thread.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
  }

  /// <summary>
  /// Represents a hemispherical light distribution.
  /// </summary>
  public class HemisphericalLightDistribution : LightDistribution
  {
    internal unsafe HemisphericalLightDistribution(global::HemisphericalLightDistribution *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::LightDistribution *) @object, owned)
    {
    }

    /// <summary>
    /// Uses the base constructor without an ownership flag, unlike the two-argument form above that
    /// forwards owned.
    /// </summary>
    internal unsafe HemisphericalLightDistribution(global::HemisphericalLightDistribution *@object)
      : base((global::LightDistribution *) @object)
    {
    }
    
        /// <summary>
        /// Copy constructor
        /// </summary>
        public unsafe HemisphericalLightDistribution(HemisphericalLightDistribution other)
            : base((global::LightDistribution *)Module1.emvw(other), true)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe HemisphericalLightDistribution()
            : base((global::LightDistribution *)Module1.emvw(), true)
        { }
        

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // base.Dispose sits in a finally, so the base release and the weak-handle disposal still
        // happen if this class's hook throws.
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
  }
}
