using System.Diagnostics.CodeAnalysis;


namespace Autodesk.Revit.DB.Events
{
  /// <summary>
  /// A base class of event arguments, that are used for a pre-event notification e.g. RevitEventArgs.DocumentOpening.
  /// </summary>
  public class PreDocEventArgs : PreEventArgs
  {
  #region Class Implementation

      /// <summary>
      /// This adds no state. It only separates document pre-events in the type hierarchy.
      /// </summary>
      internal unsafe PreDocEventArgs(global::PreEventArgs* pEventArgs)
    : base(pEventArgs)
    {
    }

  #endregion Class Implementation

  }

}
