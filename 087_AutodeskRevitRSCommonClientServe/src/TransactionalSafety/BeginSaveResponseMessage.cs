/*
 * Response message contract whose only content is a Boolean Result header. With no body members,
 * the whole reply travels in that header.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.TransactionalSafety
{
    [MessageContract]
    public class BeginSaveResponseMessage
    {
        public BeginSaveResponseMessage()
        { }

        [MessageHeader(Name = "Result", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety")]
        public Boolean Result { get; set; }
    }
}
