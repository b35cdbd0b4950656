/*
 * Exception tagged with Fault.InUse, built from admin data and a path or from a message with an
 * optional inner exception, all forwarded unchanged to AdminException.
 */
using System;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service {
    [AdminFault(Fault.InUse)]
    public class InUseException : AdminException {

        public InUseException(AdminData data, string path) : base(data, path) { }
        public InUseException() { }
        public InUseException(string message) : base(message) { }
        public InUseException(string message, Exception innerException) : base(message, innerException) { }
        protected InUseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
