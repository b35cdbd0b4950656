using System.Diagnostics.CodeAnalysis;


namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// A base class of event arguments, that are used for a pre-event notification e.g. RevitEventArgs.DocumentOpening.
  /// </summary>
  public class PreEventArgs : RevitEventArgs
  {
  #region Class Implementation

      /// <summary>
      /// This is a pure upcast of the native pointer. Pre-events carry no status, unlike
      /// post-events.
      /// </summary>
      internal unsafe PreEventArgs(global::PreEventArgs* pEventArgs)
    : base((global::RevitEventArgs*)pEventArgs)
    {
    }

  #endregion Class Implementation

  }

}
