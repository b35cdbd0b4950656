// Stands in for the host API's exception thrown when the user cancels an operation (a pick in the
// UI API): it follows the pattern of its siblings in Exceptions.cs.
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.Exceptions
{
    /// <summary>The exception that is thrown when the user cancels an operation.</summary>
    [Serializable]
    public partial class OperationCanceledException : ApplicationException
    {
        protected OperationCanceledException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        internal OperationCanceledException(FunctionId functionId, string message) : base(functionId, message) { }
    }
}
