/*
 * Maps ElementPermissionIds to ReadableElementInfo. Both the copying constructor and Clone fill a
 * new map with the Clone result of each source key and value instead of the source references.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A dictionary between ElementPermissionId and ReadableElementInfo
    /// </summary>
    [CollectionDataContract(Name = "ReadableElementInfoMap", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", ItemName = "ReadableElementInfo",
        KeyName = "ElementPermissionId", ValueName = "ReadableElementInfo")]
    public class ReadableElementInfoMap : Dictionary<ElementPermissionId, ReadableElementInfo>, ICloneable
    {
        public ReadableElementInfoMap() : base() { }

        public ReadableElementInfoMap(Dictionary<ElementPermissionId, ReadableElementInfo> map)
            : base()
        {
            foreach (ElementPermissionId key in map.Keys)
            {
                // Keys are unique in the source dictionary, so Add cannot hit a duplicate unless a
                // cloned key compares equal to an earlier one.
                Add(key.Clone() as ElementPermissionId, map[key].Clone() as ReadableElementInfo);
            }
        }

        public Object Clone()
        {
            ReadableElementInfoMap newMap = new ReadableElementInfoMap();

            // The source map is read without change. An empty map yields an empty new map.
            Dictionary<ElementPermissionId, ReadableElementInfo>.Enumerator enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                newMap.Add(enumerator.Current.Key.Clone() as ElementPermissionId, enumerator.Current.Value.Clone() as ReadableElementInfo);
            }

            return newMap;            
        }
    }
}
