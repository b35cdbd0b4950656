/*
 * Wraps a native shared-parameter filter rule as a managed FilterRule. The public constructor
 * creates the native rule from a parameter name through Module1.epnj and hands it to the base as
 * owned, while the internal constructors wrap an existing pointer. Disposal runs the type's hook
 * and then the base cleanup.
 */
#region Namespaces

using System;

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A filter rule which tests shared parameter applicability.
  /// </summary>
  public class SharedParameterApplicableRule : FilterRule
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe SharedParameterApplicableRule( global::SharedParameterApplicableRule * pObject, bool owned )
      : base( (global::FilterRule *)pObject, owned )
    {
    }

    /// <summary>
    /// Wraps an existing native rule without an ownership flag.
    /// </summary>
    internal unsafe SharedParameterApplicableRule( global::SharedParameterApplicableRule * pObject )
      : base( (global::FilterRule *)pObject )
    {
    }

    #region Constructors
    /// <summary>
    /// Constructs a SharedParameterApplicableRule.
    /// </summary>
    /// <param name="parameterName">The shared parameter name to test against.</param>
    public unsafe SharedParameterApplicableRule( System.String parameterName )
      : base((global::FilterRule *)global::Module1.epnj(parameterName), true)
    {
    }

    #endregion // Constructors

    #region IDisposable Members

    /// <summary>
    /// Empty hook, run before FilterRule cleanup on both disposal paths.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources( bool disposing)
    {
    }

    protected override void Dispose(bool disposing)
    {
      // The two branches differ only in the flag they forward.
      switch (disposing)
      {
        case true:
          try
          {
            ReleaseUnmanagedResources(true);
          }
          finally
          {
            // The finally block ensures base cleanup runs even when the hook throws.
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
