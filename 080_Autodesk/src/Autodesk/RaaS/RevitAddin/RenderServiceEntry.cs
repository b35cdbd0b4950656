/*
 * Static helpers that reach the render service and its cloud storage for the signed-in user.
 * Storage calls go through NitrogenRestClient under the "@me"/"raas" space: they find or create
 * the root "spd" folder, upload files, and create manifest files and child gallery folders tagged
 * with x-ads-meta metadata. Render submission, status queries and the gallery link build URLs that
 * SignUrl signs with consumer credentials picked by Config.DeployForProduction. Storage failures
 * are rewrapped as AuthenticationException, UploadException or RaaSException carrying the original
 * message, while ThreadAbortException is rethrown.
 */
using System.Collections.Generic;
using Autodesk.RaaS.RevitAddin.ViewModel;
using System.Windows.Forms;
using Autodesk.Revit;
using Autodesk.RaaS.API;
using System;
using Autodesk.RaaS.API.Exceptions;
using Autodesk.RaaS;
using System.Web;
using System.Net;
using System.IO;
using System.Globalization;
using System.Web.Script.Serialization;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// Class of most API methods that access RaaS server.
    /// </summary>
    internal class RenderServiceEntry
    {
        /// <summary>
        /// Staging credentials, which SignUrl uses when Config.DeployForProduction is false.
        /// </summary>
        private const string CONSUMERKEY_STAGING = "YOUR_STAGING_CONSUMER_KEY";
        private const string CONSUMERSECRETE_STAGING = "YOUR_STAGING_CONSUMER_SECRET";

        /// <summary>
        /// Production credentials, which SignUrl uses when Config.DeployForProduction is true.
        /// </summary>
        private const string CONSUMERKEY = "YOUR_CONSUMER_KEY";
        private const string CONSUMERSECRETE = "YOUR_CONSUMER_SECRET";

        /// <summary>
        /// Returns the id of the "spd" folder under the user's storage root, creating the folder
        /// when the root listing lacks it. spdFolderId comes either from IsFolderExisted's out
        /// value or from the create response.
        /// </summary>
        internal static void UserStorageAuthentication(AdWebServicesBaseUI adServiceUI, out string spdFolderId)
        {
            try
            {
                // #1: List all folders of oneself.
                StorageResponse storageResponse = NitrogenRestClient.List(adServiceUI, "@me", "raas", "@root");

                // #2: Check whether folder SPDFile is existed in the nitrogen storage. If not, create it!
                string spdFolderName = "spd";

                if (NitrogenRestClient.IsFolderExisted(spdFolderName, storageResponse, out spdFolderId) == false)
                {
                    StorageResponse responseCreatFolder = NitrogenRestClient.CreateFolder(spdFolderName, adServiceUI, "@me", "raas", "@root", null);
                    // The new folder is taken as the first entry of the create response; an empty
                    // list would throw here and surface as AuthenticationException.
                    spdFolderId = responseCreatFolder.Response.Folders[0].id;           
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Kept apart from the general catch below so a thread abort is not rewrapped as an
                // AuthenticationException.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including one from the listing, becomes an
                // AuthenticationException that keeps only the original message.
                throw new AuthenticationException(ex.Message);
            }
        }

        /// <summary>
        /// Creates or refreshes the folder childGalleryName inside galleryId and stamps it with the
        /// camera list, ucd url and manifest id. If the listing returns a folder of that name, only
        /// its metadata is replaced and its id is returned. Otherwise, including when the listing
        /// is null, a new folder is created.
        /// </summary>
        internal static void CreateChildGalleryFolder(AdWebServicesBaseUI adServiceUI, string galleryId, string childGalleryName, List<string> cameras, string spdFileUrl, string manifestId, out string childGalleryId)
        {
            // Meta data preparation
            // Meta data is set, not merged, each time.
            Dictionary<string, string> metaData = new Dictionary<string, string>();
            JavaScriptSerializer jsSerilizer = new JavaScriptSerializer();
            // Cameras are stored as a JSON array string; for example, a list of Cam1 and Cam2
            // becomes ["Cam1","Cam2"].
            metaData["x-ads-meta-cameras"] = jsSerilizer.Serialize(cameras);
            metaData["x-ads-meta-ucd"] = spdFileUrl;
            metaData["x-ads-meta-manifest"] = manifestId;

            // #Update existing child gallery or Create a new child gallery in the specified folder.
            // List all files/folders
            StorageResponse storageResponse = NitrogenRestClient.List(adServiceUI, "@me", "raas", galleryId);
            // Check whether there has been existing a folder with same name and get the folder id.
            if (storageResponse != null && NitrogenRestClient.IsFolderExisted(childGalleryName, storageResponse, out childGalleryId))
            {
                // The listing and this update branch sit outside the try, so their failures
                // propagate unwrapped rather than as RaaSException.
                string folderUrl =  NitrogenRestClient.GetStoredItemUrl(StorageItemType.Folder, "@me", "raas", childGalleryId, null);
                // Update metadata
                NitrogenRestClient.UpdateFileFolder(adServiceUI, folderUrl, metaData);

                return;
            }

            try
            {
                // Create the child gallery folder
                StorageResponse response = NitrogenRestClient.CreateFolder(childGalleryName, adServiceUI, "@me", "raas", galleryId, null);
                // On the create path the out parameter is set from the first folder in the create
                // response.
                childGalleryId = response.Response.Folders[0].id;

                // Add metadata for the child gallery folder
                string folderUrl = NitrogenRestClient.GetStoredItemUrl(StorageItemType.Folder, "@me", "raas", childGalleryId, null);
                NitrogenRestClient.UpdateFileFolder(adServiceUI, folderUrl, metaData);
            }
            catch (Exception ex)
            {
                // Creation and metadata failures are wrapped in RaaSException, with the original
                // message in angle brackets.
                throw new RaaSException(string.Format("The gallery could not be created or updated. <{0}>", ex.Message));
            }
        }

        /// <summary>
        /// Always creates a new manifest file in manifestFolderId and returns its id, naming it
        /// after the local file plus .zip.manifest. An existing file is never reused. galleryname
        /// is overwritten with the chosen name minus that extension, so a renamed manifest also
        /// renames the gallery. The file's metadata records the cameras, the spd file url, the
        /// source size, and the client modification and upload times.
        /// </summary>
        internal static void CreateManifestFile(AdWebServicesBaseUI adServiceUI, string filepath, List<string> cameras, string spdFolderId, string spdFileId, long fileSize, DateTime modifiedTime, string manifestFolderId, ref string galleryname, out string manifestFileId)
        {
            try {
                // Manifest file extension specially defined by RaaS. We cannot change this.
                const string manifestFileExtension = ".zip.manifest";

                // For example, a filepath ending in House.rvt gives House.rvt.zip.manifest; only
                // the file-name part is used afterwards.
                string manifestfilePath = filepath + manifestFileExtension;

                // List all files/folders in the manifest folder.
                StorageResponse sRspManifestFileList = NitrogenRestClient.List(adServiceUI, "@me", "raas", manifestFolderId);

                // Check whether there has been existing a file with same name and get the file id.
                // "Galleryname (2)" will be used if there has been manifest with the same name "GalleryName" there.
                string manifestfileName = System.IO.Path.GetFileName(manifestfilePath);

                // When that name is taken, candidates start at counter 2:
                // House(2).rvt.zip.manifest, then House(3).rvt.zip.manifest, and so on. All are
                // checked against the single listing taken above.
                if (NitrogenRestClient.IsFileExisted(manifestfileName, sRspManifestFileList, out manifestFileId))
                {
                    string filenamePattern;
                    string fileExtension;
                    int augFileCounter;
                    bool augFileNameFlag;    // False: Must find a valid filename.

                    filenamePattern = System.IO.Path.GetFileNameWithoutExtension(filepath);
                    fileExtension = System.IO.Path.GetExtension(filepath);

                    augFileCounter = 1;
                    augFileNameFlag = true;  // False: Must find a valid filename.
                    // The loop ends only when IsFileExisted reports the candidate absent. The
                    // manifestFileId it leaves is then replaced by the id of the created file.
                    while (augFileNameFlag)
                    {
                        augFileCounter++;
                        manifestfileName = filenamePattern + "(" + augFileCounter + ")" + fileExtension + manifestFileExtension;
                        augFileNameFlag = NitrogenRestClient.IsFileExisted(manifestfileName, sRspManifestFileList, out manifestFileId);
                    }
                }

                // Create a new file with the specified name.
                StorageResponse sRspCreatManifestFile = NitrogenRestClient.CreateFile(adServiceUI, "@me", "raas", manifestFolderId, manifestfileName);
                // The id is taken from the first file in the create response.
                manifestFileId = sRspCreatManifestFile.Response.Files[0].id;

                // Get the manifest file name without extension, to generate the gallery name.
                galleryname = manifestfileName.Substring(0, manifestfileName.Length - manifestFileExtension.Length);

                Dictionary<string, string> metaData = new Dictionary<string, string>();
                JavaScriptSerializer jsSerilizer = new JavaScriptSerializer();                
                metaData["x-ads-meta-cameras"] = jsSerilizer.Serialize(cameras);
                // The ucd entry holds the storage url of the uploaded spd file.
                // CreateChildGalleryFolder sets the same key from its spdFileUrl argument.
                string spdFileUrl = NitrogenRestClient.GetStoredItemUrl(StorageItemType.File, "@me", "raas", spdFolderId, spdFileId);
                metaData["x-ads-meta-ucd"] = spdFileUrl;
                // A long serializes as a bare number, so 1048576 is stored as the text 1048576.
                metaData["x-ads-meta-sourcefilesize"] = jsSerilizer.Serialize(fileSize);
                metaData["x-ads-meta-type"] = "2";   // 2 means it is a supplement file.
                // JavaScriptSerializer writes a DateTime as a quoted \/Date(milliseconds since
                // 1970 UTC)\/ string. The lines below leave /Date(milliseconds)/.
                string modifiedtime = jsSerilizer.Serialize(modifiedTime);
                // remove the leading and trailing quotation mark and slashes
                modifiedtime = modifiedtime.Trim(new char[] { '"' });
                // Only the leading backslash goes here, because the string ends with a slash. The
                // Replace below then fixes the trailing pair: \/Date(1234)\/ becomes
                // /Date(1234)\/, then /Date(1234)/.
                modifiedtime = modifiedtime.Trim(new char[] { '\\' });
                modifiedtime = modifiedtime.Replace("\\/", "/");
                metaData["x-ads-meta-clientmodificationdate"] = modifiedtime;
                
                // The upload time is read from the clock at this call and formatted the same way
                // as the modification time.
                string uploadtime = jsSerilizer.Serialize(System.DateTime.Now);
                // remove the leading and trailing quotation mark and slashes
                uploadtime = uploadtime.Trim(new char[] { '"' });
                uploadtime = uploadtime.Trim(new char[] { '\\' });
                uploadtime = uploadtime.Replace("\\/", "/");
                metaData["x-ads-meta-clientuploaddate"] = uploadtime;

                string manifestFileUrl = NitrogenRestClient.GetStoredItemUrl(StorageItemType.File, "@me", "raas", manifestFolderId, manifestFileId);
                // Metadata is applied after creation, through the new file's storage url.
                NitrogenRestClient.UpdateFileFolder(adServiceUI, manifestFileUrl, metaData);
            }
            catch (Exception ex)
            {
                // Every failure in this method, including the listing and the name search,
                // surfaces as a RaaSException.
                throw new RaaSException(string.Format("The manifest file could not be created. <{0}>", ex.Message));
            }            
        }

        /// <summary>
        /// Uploads localFilePath into folderId and returns the id of the first file in the
        /// response. Failures other than a thread abort surface as UploadException with the
        /// original message.
        /// </summary>
        internal static void UploadFile(AdWebServicesBaseUI adServiceUI, string localFilePath, string folderId, out string fileId)
        {
            try
            {
                StorageResponse response = NitrogenRestClient.UploadFile(adServiceUI, "@me", "raas", folderId, localFilePath, null);
                fileId = response.Response.Files[0].id;
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new UploadException(ex.Message);
            }            
        }

        /// <summary>
        /// Submits input to the service's /Render/Submit endpoint through a POST-signed url. Each
        /// returned job becomes a JobIdNamePair of job id and camera name, kept in response order.
        /// </summary>
        internal static void Render(AdWebServicesBaseUI adServiceUI, string input, out List<JobIdNamePair> jobList)
        {
            string uri = Config.ServiceUrl + "/Render/Submit";

            // Sign the url
            List<RequestParam> inputParams = new List<RequestParam>();
            // inputParams starts empty, so no request-specific parameters are signed. SignUrl
            // throws AuthenticationException if the user is signed out.
            string signedParameters = SignUrl(adServiceUI, uri, ref inputParams, HttpMethod.POST);

            List<Autodesk.RaaS.API.ResponseJob> responseJobs;
            // The signed parameters go onto the url, while input is handed to SubmitRenderRequest
            // as its own argument.
            RenderServiceAPI.SubmitRenderRequest(input, uri + signedParameters, out responseJobs);

            // Get the job ID informations
            if (null != responseJobs && responseJobs.Count > 0)
            {
                jobList = new List<JobIdNamePair>();

                foreach (Autodesk.RaaS.API.ResponseJob rj in responseJobs)
                {
                    JobIdNamePair pair = new JobIdNamePair();
                    pair.id = rj.JobId;
                    pair.name = rj.CameraName;
                    jobList.Add(pair);
                }
            }
            else
            {
                // An empty job list and a null one get different messages. Both paths throw, so
                // jobList is only returned filled.
                if (null != responseJobs && responseJobs.Count == 0)
                {
                    // no exception will be thrown out if length of response Jobs is 0.
                    throw new RaaSException("The response is length 0 or null.");
                }
                else
                {
                    throw new RaaSException("Job response is null or submitting job request failed.");
                }
            }
        }

        /// <summary>
        /// Builds a signed GET url to the account service's OAuthRedirect endpoint, whose
        /// oauth_redirect_url points at the web site's index page with from=revit. It opens that
        /// url with Process.Start and returns true or throws.
        /// </summary>
        internal static bool Go2MyGallery(string username)
        {
            try
            {
                string webSiteHomepageUrl = string.Format(CultureInfo.InvariantCulture, "{0}/index.aspx?from=revit", Config.WebSiteUrl);
                // The target is encoded twice, so the second pass encodes the first pass's percent
                // signs; for example, ':' becomes %3a and then %253a.
                string encodedUrl = HttpUtility.UrlEncode(HttpUtility.UrlEncode(webSiteHomepageUrl));

                List<RequestParam> parameters = new List<RequestParam>();
                parameters.Add(new RequestParam("oauth_redirect_url", encodedUrl));

                string url = Config.AccountUrl + "/oAuth/OAuthRedirect";
                string signedParameters = SignUrl(AdWebServicesBaseUI.GetInstance(), url, ref parameters, HttpMethod.GET);
                System.Diagnostics.Process.Start(url + signedParameters);

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Query the RaaS To see whether a job is valid and/or is completed
        /// </summary>
        /// <param name="adServiceUI"></param>
        /// <param name="jobId"></param>
        /// <param name="status"></param>
        /// <param name="progress"></param>
        internal static void QueryRenderStatus(AdWebServicesBaseUI adServiceUI, string jobId, out Autodesk.RaaS.API.RenderingStatus status, out float progress)
        {
            // Set necessary parameters.
            List<RequestParam> parameters = new List<RequestParam>();
            // The job is identified by the id and type=job parameters, which are passed to SignUrl
            // along with the url.
            parameters.Add(new RequestParam("id", jobId));
            parameters.Add(new RequestParam("type", "job"));

            // Get URL and Hash those URL with OAuth protocol.
            string url_check = Config.ServiceUrl + @"/query.ashx";          
            string signedParameters = SignUrl(adServiceUI, url_check, ref parameters, HttpMethod.GET);

            // QueryStatus fills status and progress from the response to the signed url.
            Autodesk.RaaS.API.RenderServiceAPI.QueryStatus(url_check + signedParameters, out status, out progress);            
        }

        /// <summary>
        /// Asks the web site whether this add-in version is accepted for the user. A response body
        /// of exactly "true" or "false" decides the result, and any other body throws
        /// RaaSException. The request is not signed, and version and user go into the query as
        /// given.
        /// </summary>
        internal static bool CheckedVersion(string version, string user)
        {
            string url = Config.WebSiteUrl + "/PluginCheck.aspx?v=" + version + "&uid=" + user;

            HttpWebRequest wrGETURL = WebRequest.Create(url) as HttpWebRequest;

            // GetResponse runs before the try, so network errors and HTTP error statuses surface
            // as WebException rather than RaaSException.
            WebResponse resp = wrGETURL.GetResponse();

            try
            {
                if (resp != null)
                {
                    Stream stream = resp.GetResponseStream();

                    StreamReader reader = new StreamReader(stream);

                    string result = reader.ReadToEnd();

                    stream.Close();
                    reader.Close();

                    // The comparison is exact and case-sensitive, so "True" or a body with a
                    // trailing newline falls through to the exception.
                    if (result == "true")
                    {
                        return true;
                    }
                    else if (result == "false")
                    {
                        return false;
                    }
                    else
                    {
                        // adopt non-explicit exception.
                        throw new RaaSException("Check addon version avaibility exception.");
                    }
                }
                else
                {
                    // adopt non-explicit exception.
                    throw new RaaSException("Check addon version avaibility exception.");
                }
            }
            finally
            {
                // The response is disposed on every path, including the throws above.
                if (resp != null)
                    ((IDisposable)resp).Dispose();
            }            
        }

        /// <summary>
        /// Sends the user's email-notification choice to the web site as ce=1 or ce=0 with a GET
        /// and ignores the response body. Any failure other than a thread abort is swallowed, so
        /// the caller never learns whether the call succeeded.
        /// </summary>
        internal static void EmailNotification(string userId, bool status)
        {
            try
            {
                string state = status ? "1" : "0";
                string url = Config.WebSiteUrl + "/DataProxy.aspx?t=NeonForRevitAddon&ce=" + state + "&uid=" + userId;

                // Create the web request  
                HttpWebRequest wrGETURL = WebRequest.Create(url) as HttpWebRequest;

                wrGETURL.GetResponse().Close();
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the signed parameter string that callers append to url, built by SignRequest
        /// with ParsingMode.Query and the consumer key and secret for the current deployment.
        /// Throws AuthenticationException when the user is not signed in.
        /// </summary>
        internal static string SignUrl(AdWebServicesBaseUI adServiceUI, string url, ref List<RequestParam> param, HttpMethod method)
        {
            if (!adServiceUI.IsLoggedIn())
                throw new AuthenticationException();

            string consumerKey = Config.DeployForProduction ? CONSUMERKEY : CONSUMERKEY_STAGING;
            string consumerSecrete = Config.DeployForProduction ? CONSUMERSECRETE : CONSUMERSECRETE_STAGING;

            return adServiceUI.SignRequest(url, param, method, ParsingMode.Query, consumerKey, consumerSecrete);
        }

    }
}
