/*
 * Exception tagged with Fault.EntitlementsFailed, whose constructors pass their arguments
 * unchanged to AdminException, either admin data with a path or the usual message forms.
 */
using System;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service {
    [AdminFault(Fault.EntitlementsFailed)]
    public class EntitlementsFailedException : AdminException {
        public EntitlementsFailedException(AdminData data, string path) : base(data, path) { }
        public EntitlementsFailedException() { }
        public EntitlementsFailedException(string message) : base(message) { }
        public EntitlementsFailedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Rebuilds the exception from serialized data.
        /// </summary>
        protected EntitlementsFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
