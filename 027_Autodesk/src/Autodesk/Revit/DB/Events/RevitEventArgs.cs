using System;
using System.Diagnostics.CodeAnalysis;

using System.Windows;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// A base class of document event arguments. All document event arguments inherit from this class and provide more 
  /// information on an event's data. 
  /// </summary>
  public partial class RevitEventArgs : EventArgs
  {
  #region Class Implementation

  /// <summary>
  /// This is the native event data that every accessor below reads. It is set by the derived
  /// constructors.
  /// </summary>
  private protected unsafe global::RevitEventArgs* m_pEventArgs;
  internal unsafe Autodesk.Revit.DB.Document documentForOperation
  {
    get
    {
            // Each access builds a new Document wrapper, so two calls return distinct objects
            // around the same native document.
            ADocument* pDocument = Module1.ewle(this.m_pEventArgs);
            Document document = null;
      // This is null when the native event carries no document.
      if (pDocument != null)
      {
                document = new Document(pDocument);
      }
      return document;
    }
  }

  internal System.Type getEventKey()
  {
    return this.getEventKey_();
  }

    /// <summary>
    /// The default key is the runtime type, so every event-args subclass gets its own key unless it
    /// overrides this.
    /// </summary>
    virtual protected System.Type getEventKey_()
  {
    return base.GetType();
  }
        internal bool IsCancelled()
  {
    return this.Cancel;
  }

    internal virtual unsafe global::RevitEventArgs* getNativeEventArgs()
  {
    return this.m_pEventArgs;
  }


  #endregion Class Implementation

  }

}
