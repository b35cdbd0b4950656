using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using Autodesk.Revit;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// The client of the cloud storage: lists, creates and uploads files and folders of a
    /// user's service area and sets their metadata. Every request is OAuth-signed for the signed-in user.
    /// Folders are addressed as {storage}/{user}/{service}/folders/{id}, files as .../folders/{id}/files/{id};
    /// replies are the storage's XML Response.
    /// </summary>
    internal static class NitrogenRestClient
    {
        private static readonly XmlSerializer s_responseSerializer = new XmlSerializer(typeof(Response));

        internal static string GetStoredItemUrl(StorageItemType type, string user, string service, string folderId, string fileId)
        {
            string folderUrl = string.Format("{0}/{1}/{2}/folders/{3}", NitrogenConstants.StorageLocation, user, service, folderId);
            return type == StorageItemType.Folder ? folderUrl : folderUrl + "/files/" + fileId;
        }

        internal static StorageResponse List(AdWebServicesBaseUI adServiceUI, string user, string service, string folderId)
        {
            return Send(adServiceUI, HttpMethod.GET, GetStoredItemUrl(StorageItemType.Folder, user, service, folderId, null), new List<RequestParam>(), null, null);
        }

        internal static StorageResponse CreateFolder(string name, AdWebServicesBaseUI adServiceUI, string user, string service, string parentId, Dictionary<string, string> metaData)
        {
            string url = GetStoredItemUrl(StorageItemType.Folder, user, service, parentId, null) + "/folders";
            return Send(adServiceUI, HttpMethod.POST, url, new List<RequestParam> { new RequestParam("name", name) }, null, null);
        }

        /// <summary>Creates an empty file of that name in the folder.</summary>
        internal static StorageResponse CreateFile(AdWebServicesBaseUI adServiceUI, string user, string service, string folderId, string name)
        {
            string url = GetStoredItemUrl(StorageItemType.Folder, user, service, folderId, null) + "/files";
            return Send(adServiceUI, HttpMethod.POST, url, new List<RequestParam> { new RequestParam("name", name) }, null, null);
        }

        /// <summary>Uploads the local file into the folder under its file name.</summary>
        internal static StorageResponse UploadFile(AdWebServicesBaseUI adServiceUI, string user, string service, string folderId, string localFilePath, Dictionary<string, string> metaData)
        {
            string url = GetStoredItemUrl(StorageItemType.Folder, user, service, folderId, null) + "/files";
            return Send(adServiceUI, HttpMethod.PUT, url, new List<RequestParam> { new RequestParam("name", Path.GetFileName(localFilePath)) }, System.IO.File.ReadAllBytes(localFilePath), null);
        }

        /// <summary>Sets the metadata (x-ads-meta-* headers) of the file or folder at that url.</summary>
        internal static void UpdateFileFolder(AdWebServicesBaseUI adServiceUI, string itemUrl, Dictionary<string, string> metaData)
        {
            Send(adServiceUI, HttpMethod.POST, itemUrl + "/meta", new List<RequestParam>(), null, metaData);
        }

        internal static bool IsFolderExisted(string name, StorageResponse response, out string folderId)
        {
            return Find(response?.Response?.Folders, name, out folderId);
        }

        internal static bool IsFileExisted(string name, StorageResponse response, out string fileId)
        {
            return Find(response?.Response?.Files, name, out fileId);
        }

        private static bool Find(IEnumerable<StoredItem> items, string name, out string id)
        {
            foreach (StoredItem item in items ?? new StoredItem[0])
            {
                if (item.name == name)
                {
                    id = item.id;
                    return true;
                }
            }
            id = null;
            return false;
        }

        private static StorageResponse Send(AdWebServicesBaseUI adServiceUI, HttpMethod method, string url, List<RequestParam> parameters, byte[] body, Dictionary<string, string> headers)
        {
            var request = (HttpWebRequest)WebRequest.Create(url + RenderServiceEntry.SignUrl(adServiceUI, url, ref parameters, method));
            request.Method = method.ToString();
            if (headers != null)
                foreach (KeyValuePair<string, string> header in headers)
                    request.Headers[header.Key] = header.Value;
            if (method != HttpMethod.GET)
            {
                request.ContentLength = body == null ? 0 : body.Length;
                using (Stream stream = request.GetRequestStream())
                    if (body != null)
                        stream.Write(body, 0, body.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                var storageResponse = new StorageResponse { Response = (Response)s_responseSerializer.Deserialize(stream) };
                if (!string.IsNullOrEmpty(storageResponse.Response.error))
                    throw new InvalidOperationException(storageResponse.Response.error);
                return storageResponse;
            }
        }
    }
}
