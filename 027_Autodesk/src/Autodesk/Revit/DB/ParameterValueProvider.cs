#region Namespaces

using System;

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Defines a provider for an element's data. This is used in conjunction
  /// with a FilterRule to test an element for a property.
  /// </summary>
  public class ParameterValueProvider : FilterableValueProvider
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe ParameterValueProvider( global::ParameterValueProvider * pObject, bool owned )
      : base( (global::FilterableValueProvider *)pObject, owned )
    {
    }

    /// <summary>
    /// Non-owning form; the native provider is not freed through this wrapper.
    /// </summary>
    internal unsafe ParameterValueProvider( global::ParameterValueProvider * pObject )
      : base( (global::FilterableValueProvider *)pObject )
    {
    }

    #region Constructors

    /// <summary>
    /// Constructs an ParameterValueProvider with a given parameter.
    /// </summary>
    /// <param name="parameter">The parameter to lookup values for.</param>
    public unsafe ParameterValueProvider(ElementId parameter)
      : base((global::FilterableValueProvider *)global::Module1.epni(parameter), true)
    {
    }

    #endregion //Constructors

    #region IDisposable Members

    protected virtual void ReleaseUnmanagedResources( bool disposing)
    {
    }

    /// <summary>
    /// The base Dispose runs in finally so the owned native provider is released even if the
    /// derived step throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      switch (disposing)
      {
        case true:
          try
          {
            ReleaseUnmanagedResources(true);
          }
          finally
          {
            base.Dispose(true);
          }
        break;
        case false:
          try
          {
            ReleaseUnmanagedResources(false);
          }
          finally
          {
            base.Dispose(false);
          }
        break;
      }
    }
    #endregion // IDisposable Members
    #endregion Class Members

  }
}
