/*
 * Declares serializable exception types that wrap proxy objects, plus a factory for the default
 * internal exception. Most classes hold all their state in a proxy: each constructor builds a
 * class-specific proxy, either from serialization data or from a FunctionId's proxy and a message,
 * then hands it to the base; a ready-made proxy can also be passed straight through. The two
 * RevitServer classes instead forward serialization data, FunctionId and message, or a native
 * exception pointer to RevitServerException unchanged. Every GetObjectData override only calls the
 * base, so what gets serialized is decided by the base and the proxy.
 */
using System;
using System.Runtime.Serialization;

#pragma warning disable CS1591

namespace Autodesk.Revit.Exceptions {
    /// <summary>
    /// Serializable lets runtime serialization include this type; the protected constructor taking
    /// info and context is the one deserialization calls.
    /// </summary>
    [Serializable]
    public class DirectoryNotEmptyException : ArgumentException {
        /// <summary>
        /// Deserialization wraps info and context in a new DirectoryNotEmptyExceptionProxy, so
        /// restored state is held by the proxy, not by fields of this class.
        /// </summary>
        protected DirectoryNotEmptyException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.DirectoryNotEmptyExceptionProxy(info, context)) {}

        /// <summary>
        /// No cast or check happens here; the object goes to the base untouched.
        /// </summary>
        internal DirectoryNotEmptyException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// Builds the proxy from the FunctionId's own proxy plus the parameter name and message; a
        /// null functionId throws at getProxy before the base constructor runs. GC.KeepAlive(this)
        /// keeps this instance reachable until the constructor body ends.
        /// </summary>
        internal DirectoryNotEmptyException (FunctionId functionId, string paramName, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.DirectoryNotEmptyExceptionProxy(functionId.getProxy(), paramName, message))
        { System.GC.KeepAlive(this);}

        /// <summary>
        /// Same as the overload above but without a message; the proxy receives only the
        /// FunctionId's proxy and the parameter name.
        /// </summary>
        internal DirectoryNotEmptyException (FunctionId functionId, string paramName)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.DirectoryNotEmptyExceptionProxy(functionId.getProxy(), paramName))
        { System.GC.KeepAlive(this);}

        /// <summary>
        /// Adds nothing beyond the base's data; a field added to this class would have to be
        /// written here and read back in the protected constructor.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// Unlike most classes here, passes its arguments to RevitServerException unchanged instead of
    /// building a proxy of its own type.
    /// </summary>
    [Serializable]
    public class RevitServerModelAlreadyExistsException : RevitServerException
    {
        /// <summary>
        /// Deserialization is left to RevitServerException, which receives info and context
        /// directly.
        /// </summary>
        protected RevitServerModelAlreadyExistsException(SerializationInfo info, StreamingContext context)
        : base(info, context) {}

        internal RevitServerModelAlreadyExistsException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// Takes only a FunctionId and a message; how they are stored is up to the base.
        /// </summary>
        internal RevitServerModelAlreadyExistsException (FunctionId functionId, string message)
        : base (functionId, message) {}

        /// <summary>
        /// Takes a raw native pointer, hence unsafe; the pointer is cast to
        /// RevitServerNativeException*, the type the base constructor is called with.
        /// </summary>
        internal unsafe RevitServerModelAlreadyExistsException (RevitServerModelAlreadyExistsNativeException* exception)
        : base((RevitServerNativeException*)exception) {}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// Same shape as RevitServerModelAlreadyExistsException: serialization data, FunctionId and
    /// message, or a native pointer all go straight to RevitServerException.
    /// </summary>
    [Serializable]
    public class RevitServerModelNameBreaksConventionException : RevitServerException
    {
        protected RevitServerModelNameBreaksConventionException(SerializationInfo info, StreamingContext context)
        : base(info, context) {}

        internal RevitServerModelNameBreaksConventionException(object proxy)
        : base (proxy) {}

        internal RevitServerModelNameBreaksConventionException (FunctionId functionId, string message)
        : base (functionId, message) {}

        /// <summary>
        /// The native pointer is cast to RevitServerNativeException* so the shared base constructor
        /// can take it.
        /// </summary>
        internal unsafe RevitServerModelNameBreaksConventionException (RevitServerModelNameBreaksConventionNativeException* exception)
        : base((RevitServerNativeException*)exception) {}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    /// <summary>
    /// Internal, so code outside this assembly can refer to it only through its base
    /// CentralModelException.
    /// </summary>
    [Serializable]
    internal class CentralModelMissingException : CentralModelException {
    /// <summary>
    /// Builds a CentralModelMissingExceptionProxy from the serialization data and hands it to
    /// CentralModelException.
    /// </summary>
    protected CentralModelMissingException(SerializationInfo info, StreamingContext context)
    : base(new global::Autodesk.Revit.Proxy.Exceptions.CentralModelMissingExceptionProxy(info, context)) {}

    internal CentralModelMissingException(object proxy)
    : base (proxy) {}

    /// <summary>
    /// The message travels into the proxy alongside the FunctionId's proxy; KeepAlive holds this
    /// instance until the body ends.
    /// </summary>
    internal CentralModelMissingException (FunctionId functionId, string message)
    : base (new global::Autodesk.Revit.Proxy.Exceptions.CentralModelMissingExceptionProxy(functionId.getProxy(), message))
    { System.GC.KeepAlive(this);}

    public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }

}

    /// <summary>
    /// Also internal; apart from the proxy type it matches CentralModelMissingException, with the
    /// proxy-taking constructor declared last.
    /// </summary>
    [Serializable]
    internal class CentralModelIncompatibleRelinquishException : CentralModelException {
    protected CentralModelIncompatibleRelinquishException(SerializationInfo info, StreamingContext context)
    : base(new global::Autodesk.Revit.Proxy.Exceptions.CentralModelIncompatibleRelinquishExceptionProxy(info, context)) {}

    internal CentralModelIncompatibleRelinquishException (FunctionId functionId, string message)
    : base (new global::Autodesk.Revit.Proxy.Exceptions.CentralModelIncompatibleRelinquishExceptionProxy(functionId.getProxy(), message))
    { System.GC.KeepAlive(this);}

    internal CentralModelIncompatibleRelinquishException(object proxy)
    : base (proxy) {}

    public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }

}

    /// <summary>
    /// The serialization and FunctionId constructors build a ServerModelCorruptedExceptionProxy;
    /// the object constructor accepts whatever proxy it is given.
    /// </summary>
    [Serializable]
    public class ServerModelCorruptedException : CentralModelException {
        protected ServerModelCorruptedException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.ServerModelCorruptedExceptionProxy(info, context)) {}

        internal ServerModelCorruptedException(object proxy)
        : base (proxy) {}

        internal ServerModelCorruptedException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.ServerModelCorruptedExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    /// <summary>
    /// Same three-constructor pattern, built around CentralModelVersionArchivedExceptionProxy.
    /// </summary>
    [Serializable]
    public class CentralModelVersionArchivedException : CentralModelException {
        protected CentralModelVersionArchivedException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.CentralModelVersionArchivedExceptionProxy(info, context)) {}

        internal CentralModelVersionArchivedException(object proxy)
        : base (proxy) {}

        internal CentralModelVersionArchivedException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.CentralModelVersionArchivedExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    /// <summary>
    /// Same pattern; the message given to the FunctionId constructor is stored only in the proxy,
    /// since this class has no fields.
    /// </summary>
    [Serializable]
    public class CheckoutElementsRequestTooLargeException : CentralModelException {
    protected CheckoutElementsRequestTooLargeException(SerializationInfo info, StreamingContext context)
    : base(new global::Autodesk.Revit.Proxy.Exceptions.CheckoutElementsRequestTooLargeExceptionProxy(info, context)) {}

    internal CheckoutElementsRequestTooLargeException(object proxy)
    : base (proxy) {}

    internal CheckoutElementsRequestTooLargeException (FunctionId functionId, string message)
    : base (new global::Autodesk.Revit.Proxy.Exceptions.CheckoutElementsRequestTooLargeExceptionProxy(functionId.getProxy(), message))
    { System.GC.KeepAlive(this);}

    public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
}

    /// <summary>
    /// Derives from InvalidOperationException, as DefaultValueException and SchemaException below
    /// do, so a catch on that base also catches it.
    /// </summary>
    [Serializable]
    public class TransientElementCreationException : InvalidOperationException
    {
        protected TransientElementCreationException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.TransientElementCreationExceptionProxy(info, context)) {}

        internal TransientElementCreationException(object proxy)
        : base (proxy) {}

        internal TransientElementCreationException (FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.TransientElementCreationExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    /// <summary>
    /// This class and the five that follow it through AccessDeniedException derive from
    /// ApplicationException and differ only in their proxy type.
    /// </summary>
    [Serializable]
    public class BackgroundTaskCancelledException : ApplicationException
    {
        protected BackgroundTaskCancelledException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.BackgroundTaskCancelledExceptionProxy(info, context)) {}

        internal BackgroundTaskCancelledException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// As elsewhere, a null functionId fails at getProxy before any proxy is built.
        /// </summary>
        internal BackgroundTaskCancelledException (FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.BackgroundTaskCancelledExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    [Serializable]
    public class NetworkCommunicationException : ApplicationException {
        protected NetworkCommunicationException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.NetworkCommunicationExceptionProxy(info, context)) {}

        internal NetworkCommunicationException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// The message is not kept by this class; it goes into the
        /// NetworkCommunicationExceptionProxy together with the FunctionId's proxy.
        /// </summary>
        internal NetworkCommunicationException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.NetworkCommunicationExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    [Serializable]
    public class ServerInternalException : ApplicationException {
        protected ServerInternalException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.ServerInternalExceptionProxy(info, context)) {}

        internal ServerInternalException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// Same construction as the other ApplicationException-derived classes, using
        /// ServerInternalExceptionProxy.
        /// </summary>
        internal ServerInternalException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.ServerInternalExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    [Serializable]
    public class ResourceNotFoundException : ApplicationException {
        protected ResourceNotFoundException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.ResourceNotFoundExceptionProxy(info, context)) {}

        internal ResourceNotFoundException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// Same construction, using ResourceNotFoundExceptionProxy.
        /// </summary>
        internal ResourceNotFoundException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.ResourceNotFoundExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    [Serializable]
    public class UnauthenticatedException : ApplicationException {
        protected UnauthenticatedException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.UnauthenticatedExceptionProxy(info, context)) {}

        internal UnauthenticatedException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// Same construction, using UnauthenticatedExceptionProxy.
        /// </summary>
        internal UnauthenticatedException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.UnauthenticatedExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    [Serializable]
    public class AccessDeniedException : ApplicationException {
        protected AccessDeniedException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.AccessDeniedExceptionProxy(info, context)) {}

        internal AccessDeniedException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// Same construction, using AccessDeniedExceptionProxy.
        /// </summary>
        internal AccessDeniedException(FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.AccessDeniedExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    /// <summary>
    /// DefaultValueException and SchemaException repeat the proxy-per-class pattern under
    /// InvalidOperationException.
    /// </summary>
    [Serializable]
    public class DefaultValueException : InvalidOperationException
    {
        protected DefaultValueException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.DefaultValueExceptionProxy(info, context)) {}

        internal DefaultValueException(object proxy)
        : base (proxy) {}

        internal DefaultValueException (FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.DefaultValueExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    [Serializable]
    public class SchemaException : InvalidOperationException {
        protected SchemaException(SerializationInfo info, StreamingContext context)
        : base(new global::Autodesk.Revit.Proxy.Exceptions.SchemaExceptionProxy(info, context)) {}

        internal SchemaException(object proxy)
        : base (proxy) {}

        /// <summary>
        /// The SchemaExceptionProxy receives the FunctionId's proxy and the message; KeepAlive
        /// holds this instance until the body ends.
        /// </summary>
        internal SchemaException (FunctionId functionId, string message)
        : base (new global::Autodesk.Revit.Proxy.Exceptions.SchemaExceptionProxy(functionId.getProxy(), message))
        { System.GC.KeepAlive(this);}

        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }
    }

    /// <summary>
    /// Builds InternalException instances with fixed messages for failures that carry no message of
    /// their own.
    /// </summary>
    internal class ExceptionCreator
    {
        /// <summary>
        /// The fixed message reports an unidentified native exception, so only the FunctionId
        /// identifies where the failure came from.
        /// </summary>
        public static Autodesk.Revit.Exceptions.InternalException CreateDefaultInternalException(FunctionId fid)
        {
            return new Autodesk.Revit.Exceptions.InternalException(fid,"An unidentified native exception was thrown by internal Revit code.");
        }

        /// <summary>
        /// Passes the managed exception e on to InternalException together with the FunctionId and
        /// a fixed message; e is forwarded as given, null included.
        /// </summary>
        public static Autodesk.Revit.Exceptions.InternalException CreateDefaultInternalException(FunctionId fid, System.Exception e)
        {
            return new Autodesk.Revit.Exceptions.InternalException(fid, "A managed exception was thrown by Revit or by one of its external applications.", e);
        }
    }

}
