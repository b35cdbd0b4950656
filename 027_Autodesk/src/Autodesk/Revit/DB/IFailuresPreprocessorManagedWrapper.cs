/*
 * Adapts a managed IFailuresPreprocessor to the proxy-side preprocessor base: each call converts
 * the proxy accessor to a managed one, runs the managed preprocessor and converts its result back.
 */
using Autodesk.Revit.Proxy.DB;
using System;

namespace Autodesk.Revit.DB
{
    using FailuresAccessorProxy = global::Autodesk.Revit.Proxy.DB.FailuresAccessorProxy;
    using FailureProcessingResultProxy = global::Autodesk.Revit.Proxy.DB.FailureProcessingResultProxy;
  internal class IFailuresPreprocessorManagedWrapper : IFailuresPreprocessorBase
  {
    protected IFailuresPreprocessor m_managedInstance;

    internal IFailuresPreprocessorManagedWrapper(IFailuresPreprocessor managedInstance) => this.m_managedInstance = managedInstance;

    /// <exclude />
    public virtual FailureProcessingResultProxy PreprocessFailures(
      FailuresAccessorProxy failuresAccessor)
    {
      FailuresAccessor accessor = (FailuresAccessor) null;
      // APIFactory.bxmo fills accessor through ref; it starts out null.
      APIFactory.bxmo(failuresAccessor, ref accessor);
      FailureProcessingResult processingResult = this.m_managedInstance.PreprocessFailures(accessor);
      GC.KeepAlive((object) this);
      // The explicit cast turns the managed result into the proxy result type the caller expects.
      return (global::Autodesk.Revit.Proxy.DB.FailureProcessingResultProxy)(processingResult);
    }

    internal IFailuresPreprocessor getManagedIFailuresPreprocessor() => this.m_managedInstance;
  }
}
