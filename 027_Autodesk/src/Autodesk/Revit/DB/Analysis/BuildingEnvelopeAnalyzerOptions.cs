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
  /// Owns one native analyzer-options object and frees it on Dispose or finalization.
  /// </summary>
  public class BuildingEnvelopeAnalyzerOptions : IDisposable
  {
    #region Class Members

    /// <summary>
    /// An owned pointer for the BuildingEnvelopeAnalyzerOptions.
    /// </summary>
    private unsafe global::BuildingEnvelopeAnalyzerOptions* m_pOwnedObject;

    #endregion // Class Members

    #region Class Implementation

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="pointer">The pointer.</param>
    internal unsafe BuildingEnvelopeAnalyzerOptions(global::BuildingEnvelopeAnalyzerOptions* pointer)
    {
      // Stored before the null check; a null argument throws and leaves nothing to release.
      this.m_pOwnedObject = pointer;
      if (pointer == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(
            new Autodesk.Revit.Exceptions.FunctionId(
                "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIBuildingEnvelopeAnalyzer.cpp", 36,
                "Autodesk::Revit::DB::Analysis::BuildingEnvelopeAnalyzerOptions::BuildingEnvelopeAnalyzerOptions"),
            "object");
      }
    }

    /// <summary>
    /// Finalizer
    /// </summary>
    ~BuildingEnvelopeAnalyzerOptions()
    {
      Dispose(false);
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

    /// <summary>
    /// Releases the unmanaged resources used by the BuildingEnvelopeAnalyzerOptions and optionally releases the managed resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Does nothing when the pointer is already null, so repeated Dispose calls are harmless.
      if (this.m_pOwnedObject != null)
      {
        // Explicit Dispose calls delete directly, with no separate native release call first.
        if (disposing)
        {
          Module1.delete(this.m_pOwnedObject);
        }
        else if (Module1.evni() != null)
        {
          // On the finalizer thread release is handed to the native side, and only when that side
          // still exists.
          Module1.efor(
              Module1.evrh(Module1.evni()), m_pOwnedObject);
        }
        // Cleared on every path so the object is never freed twice.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Get the unmanaged object.
    /// </summary>
    private protected unsafe global::BuildingEnvelopeAnalyzerOptions* getNativeObject()
    {
      // Returns null after disposal.
      return this.m_pOwnedObject;
    }

    internal unsafe global::BuildingEnvelopeAnalyzerOptions* getNativeObjectAsBuildingEnvelopeAnalyzerOptions()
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
