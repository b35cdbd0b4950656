using System.Runtime.CompilerServices;
using System.ServiceModel;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.TransactionalSafety
{
   /// <summary>
   /// A data contract representing the inputs to a service method that 
   /// takes a model session token.
   /// </summary>
   [MessageContract]
   public class ModelSessionTokenRequestMessage
   {
      /// <summary>
      /// Model session token.
      /// </summary>
      [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety")]
      public ServiceModelSessionToken SessionToken { get; set; }
   }
}
