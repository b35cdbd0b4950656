using System;
using System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// A base class of event arguments that are used for a post-event notification, e.g. RevitEventArgs.DocumentOpened.
  /// </summary>
  public class PostEventArgs : RevitEventArgs
  {

    /// <summary>
    /// Represents the status of the document.
    /// </summary>
    internal EventStatus m_Status;
  #region Class Implementation
      /// <summary>
      /// The native status is read once at construction, so later changes to the native event are
      /// not reflected.
      /// </summary>
      internal unsafe PostEventArgs(global::PostEventArgs* pEventArgs)
    : base((global::RevitEventArgs*)pEventArgs)
    {
            // Any value other than Succeeded or Cancelled maps to Failed, so new native states
            // count as failures.
            switch (Module1.evpy(pEventArgs)) {
                case global::EventStatus.Enum.Succeeded:
                    m_Status = EventStatus.Succeeded;
                    break;
                case global::EventStatus.Enum.Cancelled:
                    m_Status = EventStatus.Cancelled;
                    break;
                default:
                    m_Status = EventStatus.Failed;
                    break;
            }
    }

  #endregion Class Implementation
  }

  /// <summary>
  /// A base class of post event arguments that are used for a document post-event notification e.g. RevitEventArgs.DocumentOpened.
  /// </summary>
  public class PostDocEventArgs : PostEventArgs
  {
  #region Class Implementation

      /// <summary>
      /// This adds no state. It only marks document post-events.
      /// </summary>
      internal unsafe PostDocEventArgs(global::PostEventArgs* pEventArgs)
    : base(pEventArgs)
    {
    }

  #endregion Class Implementation
  }
}
