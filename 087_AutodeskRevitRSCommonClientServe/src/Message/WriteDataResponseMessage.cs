using Autodesk.Revit.RS.Common;
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// The message for returning file id in the header when writing a file.
    /// </summary>
    [MessageContract(WrapperName = "WriteDataResponseMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class WriteDataResponseMessage
    {
        /// <summary>
        /// Without a Name, the header name is taken from the property name FileId.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public String FileId { get; set; }
    }
}
