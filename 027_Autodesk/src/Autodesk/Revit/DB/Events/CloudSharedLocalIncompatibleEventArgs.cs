using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB.Internal;


namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// The class contains arguments about the event of CloudSharedLocalIncompatible.
  /// </summary>
  internal class CloudSharedLocalIncompatibleEventArgs : ValteVioSingleEventArgs
  {
    /// <summary>
    /// The owned flag is passed to the base unchanged.
    /// </summary>
    unsafe internal CloudSharedLocalIncompatibleEventArgs(global::CloudSharedLocalIncompatibleEventArgs* @object, bool owned) : base((global::ValteVioSingleEventArgs*)@object, owned)
    { 
    }

    /// <summary>
    /// This overload leaves ownership to the base class's default.
    /// </summary>
    unsafe internal CloudSharedLocalIncompatibleEventArgs(global::CloudSharedLocalIncompatibleEventArgs* @object)
        : base((global::ValteVioSingleEventArgs*)@object)
    {
    }


    /// <summary>
    /// This function will invoke, when this object is begin deleted.
    /// </summary>
    /// <param name="disposing">
    /// Receive the release state.
    /// </param>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }

    /// <summary>
    /// This function start the process of release CloudSharedLocalIncompatibleEventArgs.
    /// </summary>
    /// <param name="disposing">
    /// True if the function is invoke by user call.
    /// </param>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The finally block makes sure the base always disposes, even if the release step throws.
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
  }
}
