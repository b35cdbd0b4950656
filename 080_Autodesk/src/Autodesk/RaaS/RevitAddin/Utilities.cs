/*
 * Declares small data types used by the add-in's storage and rendering service calls: a job
 * id/name pair, entitlement and rendering enums, response wrappers, and StorageElement, which can
 * be filled from a NameValueCollection of x-ads headers, copying its metadata headers into a list
 * of attributes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Web.Script.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using SPDExporter;
using SPDExporter.ResponseBody;
using UIFramework;
using System.Xml.Serialization;

namespace Autodesk.RaaS.RevitAddin
{
    internal struct JobIdNamePair
    {
        public string id;
        public string name;
    }

    internal enum EntilementRes
    {
        Entitled,
        NotEntitled,
        ConnectionFail
    };
    /// <summary>
    /// DataContract serialization writes these members by name, so renaming image or solarstudy
    /// changes the serialized value.
    /// </summary>
    [DataContract]
    internal enum RenderingType
    {
        [EnumMember]
        image,
        [EnumMember]
        solarstudy
    }

    class StorageResponse
    {
        internal bool HasParent { get; set; }
        internal StorageElement ParentFolder { get; set; }
        internal Response Response { get; set; }
    }

    enum ResponseFormat
    {
        Xml,
        Json
    }

    internal enum StorageItemType
    {
        File,
        Folder
    }

    class StorageElement
    {
        internal StorageElement() { }

        /// <summary>
        /// Missing headers leave the matching property null, since NameValueCollection.Get returns
        /// null for an absent key; Size, Modified, Version and the other properties are not set
        /// here and keep their defaults.
        /// </summary>
        internal StorageElement(NameValueCollection headers)
        {
            Name = headers.Get("x-ads-name");
            Id = headers.Get("x-ads-id");
            Parent = headers.Get("x-ads-parentid");
            ModifiedBy = headers.Get("x-ads-ownerid");

            Attributes = new List<SPDExporter.RequestBody.Attribute>();
            foreach (string key in headers.Keys)
            {
                // Each header whose key begins with x-ads-meta becomes one Attribute holding the
                // full key as its name; other headers are skipped.
                if (key.StartsWith("x-ads-meta"))
                {
                    SPDExporter.RequestBody.Attribute tempAttrib = new SPDExporter.RequestBody.Attribute();
                    tempAttrib.name = key;
                    tempAttrib.value = headers.Get(key);
                    Attributes.Add(tempAttrib);
                }
            }
        }
        internal string Name { get; set; }
        internal long Size { get; set; }
        internal DateTime Modified { get; set; }
        internal string ModifiedBy { get; set; }
        internal List<string> Tags { get; set; }
        internal int Version { get; set; }
        internal string MimeType { get; set; }
        internal string Parent { get; set; }
        internal string IconUrl { get; set; }
        internal string Id { get; set; }
        internal bool IsFolder { get; set; }
        internal List<SPDExporter.RequestBody.Attribute> Attributes { get; set; }
    }
}
