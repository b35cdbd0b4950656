/*
 * Defines an AdminException subtype marked with the DestinationIsUnderSource fault through
 * AdminFault; each constructor only forwards its arguments to the matching base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service
{
    [AdminFault(Fault.DestinationIsUnderSource)]
    public class DestinationIsUnderSourceException : AdminException
    {
        public DestinationIsUnderSourceException(AdminData data) : base(data) { }

        public DestinationIsUnderSourceException() { }
        public DestinationIsUnderSourceException(string message) : base(message) { }
        public DestinationIsUnderSourceException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Runtime serialization calls this constructor when it rebuilds the exception from
        /// SerializationInfo.
        /// </summary>
        protected DestinationIsUnderSourceException(SerializationInfo info,
          StreamingContext context) : base(info, context) { }

    }
}
