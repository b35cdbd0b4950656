/*
 * Holds a list of element permission requests, in a form the data contract serializer can send.
 * The copy constructor and Clone both build a new list from what each request's own Clone returns,
 * added in the source order.
 */
using System; // For ICloneable
using System.Collections.Generic;
using System.IO; // For I/O interface
using System.Runtime.Serialization; // For IExtensibleDataObject

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Encapsulate a list of element permission requests.
    /// </summary>
    [CollectionDataContract(
        Name = "ElementPermissionRequestList",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ElementPermissionRequestList : List<ElementPermissionRequest>, ICloneable
    {
        public ElementPermissionRequestList()
        {}

        /// <summary>
        /// A null sequence throws when the foreach starts; an empty sequence gives an empty list.
        /// </summary>
        public ElementPermissionRequestList(IEnumerable<ElementPermissionRequest> requests)
        {
            foreach (var request in requests)
            {
                Add(request.Clone() as ElementPermissionRequest); 
            }
        }

        #region ICloneable Members
        /// <summary>
        /// Returns object to satisfy ICloneable, so callers must cast the result back to
        /// ElementPermissionRequestList.
        /// </summary>
        public object Clone()
        {
           ElementPermissionRequestList list = new ElementPermissionRequestList();
            foreach( ElementPermissionRequest request in this )
            {
                list.Add(request.Clone() as ElementPermissionRequest);
            }
            return list;
        }
#endregion
    } // End class ElementPermissionRequestList
}
