// Stands in for the host API's exception types that this assembly throws and no part declares:
// they follow the pattern of their siblings in 027_Autodesk/src/Autodesk/Revit/Exceptions.
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.Exceptions
{
    /// <summary>The exception that is thrown when a method call is not valid for the object's current state.</summary>
    [Serializable]
    public partial class InvalidOperationException : ApplicationException
    {
        protected InvalidOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        internal InvalidOperationException(FunctionId functionId, string message) : base(functionId, message) { }

        internal unsafe InvalidOperationException(global::InvalidOperationException* exception) : base((global::ApplicationException*)exception) { }
    }

    /// <summary>The exception that is thrown when a null argument is passed to a method that does not accept it.</summary>
    [Serializable]
    public partial class ArgumentNullException : ArgumentException
    {
        protected ArgumentNullException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        internal ArgumentNullException(FunctionId functionId, string paramName)
            : base(functionId, "Value cannot be null.", paramName) { }

        internal ArgumentNullException(FunctionId functionId, string paramName, string message) : base(functionId, message, paramName) { }
    }

    /// <summary>The exception that is thrown when an argument is outside the range of allowed values.</summary>
    [Serializable]
    public class ArgumentOutOfRangeException : ArgumentException
    {
        protected ArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        internal ArgumentOutOfRangeException(FunctionId functionId, string paramName, string message) : base(functionId, message, paramName) { }
    }

    /// <summary>The exception that is thrown when an input or output operation fails.</summary>
    [Serializable]
    public class IOException : ApplicationException
    {
        protected IOException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        internal IOException(FunctionId functionId, string message) : base(functionId, message) { }

        internal unsafe IOException(global::IOException* exception) : base((global::ApplicationException*)exception) { }
    }

    /// <summary>The exception that is thrown when the host meets an internal error.</summary>
    [Serializable]
    public partial class InternalException : ApplicationException
    {
        internal InternalException(FunctionId functionId, string message) : base(functionId, message) { }

        internal InternalException(FunctionId functionId, string message, Exception inner) : base(functionId, message, inner) { }
    }
}
