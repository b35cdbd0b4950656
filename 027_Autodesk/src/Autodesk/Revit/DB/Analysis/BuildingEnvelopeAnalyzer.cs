using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB.Analysis
{
  /// <summary>
  /// Owns one native envelope analyzer and frees it on Dispose or finalization.
  /// </summary>
  public class BuildingEnvelopeAnalyzer : IDisposable
  {
    #region Class Members

    /// <summary>
    /// An owned pointer for the BuildingEnvelopeAnalyzer.
    /// </summary>
    private unsafe global::BuildingEnvelopeAnalyzer* m_pOwnedObject;

    #endregion // Class Members

    #region Class Implementation

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="pointer">The pointer.</param>
    internal unsafe BuildingEnvelopeAnalyzer(global::BuildingEnvelopeAnalyzer* pointer)
    {
      // Stored before the null check; a null argument throws and leaves nothing to release.
      this.m_pOwnedObject = pointer;
      if (pointer == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(
            new Autodesk.Revit.Exceptions.FunctionId(
                "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIBuildingEnvelopeAnalyzer.cpp", 212,
                "Autodesk::Revit::DB::Analysis::BuildingEnvelopeAnalyzer::BuildingEnvelopeAnalyzer"),
            "object");
      }
    }
    #endregion // Class Implementation

    private void OnDispose()
    {
      ReleaseUnmanagedResources(true);
    }

    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    ~BuildingEnvelopeAnalyzer()
    {
      Dispose(false);
    }

    /// <summary>
    /// Releases the unmanaged resources used by the BuildingEnvelopeAnalyzer and optionally releases the managed resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Does nothing when the pointer is already null, so repeated Dispose calls are harmless.
      if (this.m_pOwnedObject != null)
      {
        // Explicit Dispose frees the native object immediately.
        if (disposing)
        {
          var dispResource = m_pOwnedObject;
          Module1.ezvu(dispResource);
          Module1.delete(dispResource);
        }
        else if (Module1.evni() != null)
        {
          // On the finalizer thread release is handed to the native side, and only when that side
          // still exists.
          Module1.efos(
              Module1.evrh(Module1.evni()), m_pOwnedObject);
        }
        // Cleared on every path so the object is never freed twice.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Get the unmanaged object.
    /// </summary>
    private protected unsafe global::BuildingEnvelopeAnalyzer* getNativeObject()
    {
      // Returns null after disposal.
      return this.m_pOwnedObject;
    }

    internal unsafe global::BuildingEnvelopeAnalyzer* getNativeObjectAsBuildingEnvelopeAnalyzer()
    {
      return this.getNativeObject();
    }

    /// Clients must explicitly dispose when finished using these objects.  .NET users
    /// can use using statements to implement proper scoping of these objects.
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.OnDispose();
      }
      else
      {
        this.OnFinalize();
      }
    }
    #region IDisposable Members
    /// <summary>
    /// Clients must explicitly dispose when finished using these objects.  .NET users
    /// can use using statements to implement proper scoping of these objects.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion // IDisposable Members
  }

}
