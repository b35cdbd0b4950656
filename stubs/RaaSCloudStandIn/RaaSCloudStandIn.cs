// Stands in for the cloud rendering service and its file storage (the storage, the render
// service, the service's web site and account site) on 127.0.0.1:
//   storage  /storage/{user}/{service}/folders/{id}             GET: the folder's files and folders
//            .../folders/{id}/folders?name=                        POST: a new folder
//            .../folders/{id}/files?name=                          POST: a new empty file, PUT: a file with the body
//            .../folders/{id}[/files/{fid}]/meta                   POST: sets the x-ads-meta-* headers as metadata
//            replies: the storage's XML Response (namespace http://ns.autodesk.com/storage/v1)
//   render   /raas/Render/Submit                                   POST: the job JSON; one job per rendering
//            /raas/query.ashx?id=&type=job                         GET: {"Status","Progress"}; 404 for an unknown job
//   web site /neon/DataProxy.aspx                                  takes the mail notice choice (empty reply)
//   accounts /accounts/oAuth/OAuthRedirect?oauth_redirect_url=     redirects to the (decoded) address
// Storage, render and account requests must be OAuth-signed (oauth_token and oauth_signature), else 401.
// The service does not render: a job succeeds when the file its scene names is stored and not empty,
// and fails otherwise.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace RaaSCloudStandIn
{
    public class RaaSCloudStandIn : IDisposable
    {
        private static readonly XNamespace Ns = "http://ns.autodesk.com/storage/v1";

        private class Item
        {
            public string Id;
            public string Name;
            public string ParentId;
            public bool IsFolder;
            public byte[] Content = new byte[0];
            public readonly Dictionary<string, string> Meta = new Dictionary<string, string>();
        }

        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, Item> m_items = new Dictionary<string, Item>();
        private readonly Dictionary<string, bool> m_jobs = new Dictionary<string, bool>();
        private int m_nextId;

        public RaaSCloudStandIn(int port)
        {
            Address = "http://127.0.0.1:" + port + "/";
            m_listener.Prefixes.Add(Address);
            m_items["@root"] = new Item { Id = "@root", Name = "", IsFolder = true };
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address { get; private set; }

        public static void Main(string[] args)
        {
            int port = 0;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: RaaSCloudStandIn.exe <port>");
                Environment.Exit(2);
            }
            using (var service = new RaaSCloudStandIn(port))
            {
                Console.WriteLine("cloud rendering and storage stand-in on " + service.Address + " (Enter ends it)");
                Console.ReadLine();
            }
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context.Request, context.Response);
                }
                catch (Exception e)
                {
                    Reply(context.Response, 500, "text/plain", e.Message);
                }
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath;
            string[] parts = path.Trim('/').Split('/');
            if (parts[0] == "neon")
            {
                if (parts.Last() == "DataProxy.aspx")
                    Reply(response, 200, "text/plain", "");
                else
                    Reply(response, 404, "text/plain", "");
                return;
            }
            if (string.IsNullOrEmpty(request.QueryString["oauth_token"]) || string.IsNullOrEmpty(request.QueryString["oauth_signature"]))
            {
                Reply(response, 401, "text/plain", "The request is not signed.");
                return;
            }
            if (parts[0] == "storage" && parts.Length >= 5 && parts[3] == "folders")
                HandleStorage(request, response, parts.Skip(4).ToArray());
            else if (parts[0] == "raas" && parts.Last() == "Submit")
                Submit(request, response);
            else if (parts[0] == "raas" && parts.Last() == "query.ashx")
                Query(request, response);
            else if (parts[0] == "accounts" && parts.Last() == "OAuthRedirect")
            {
                response.Redirect(HttpUtility.UrlDecode(HttpUtility.UrlDecode(request.QueryString["oauth_redirect_url"] ?? "")));
                response.Close();
            }
            else
                Reply(response, 404, "text/plain", "");
        }

        /// <summary>rest: {folderId}[/folders|/files[/{fileId}]][/meta]</summary>
        private void HandleStorage(HttpListenerRequest request, HttpListenerResponse response, string[] rest)
        {
            Item folder;
            if (!m_items.TryGetValue(rest[0], out folder) || !folder.IsFolder)
            {
                ReplyStorage(response, 404, new Item[0], "No such folder.");
                return;
            }
            Item target = folder;
            if (rest.Length >= 3 && rest[1] == "files" && rest[2] != "meta")
            {
                if (!m_items.TryGetValue(rest[2], out target) || target.IsFolder || target.ParentId != folder.Id)
                {
                    ReplyStorage(response, 404, new Item[0], "No such file.");
                    return;
                }
            }
            if (rest.Last() == "meta" && request.HttpMethod == "POST")
            {
                foreach (string key in request.Headers.AllKeys.Where(k => k.StartsWith("x-ads-meta", StringComparison.Ordinal)))
                    target.Meta[key] = request.Headers[key];
                ReplyStorage(response, 200, new[] { target }, null);
            }
            else if (rest.Length == 1 && request.HttpMethod == "GET")
                ReplyStorage(response, 200, m_items.Values.Where(i => i.ParentId == folder.Id), null);
            else if (rest.Length == 2 && (rest[1] == "folders" || rest[1] == "files") && (request.HttpMethod == "POST" || request.HttpMethod == "PUT"))
            {
                string name = request.QueryString["name"];
                if (string.IsNullOrEmpty(name))
                {
                    ReplyStorage(response, 400, new Item[0], "A name is needed.");
                    return;
                }
                var item = new Item { Id = (++m_nextId).ToString(), Name = name, ParentId = folder.Id, IsFolder = rest[1] == "folders" };
                if (request.HttpMethod == "PUT")
                    using (var body = new MemoryStream())
                    {
                        request.InputStream.CopyTo(body);
                        item.Content = body.ToArray();
                    }
                m_items[item.Id] = item;
                ReplyStorage(response, 201, new[] { item }, null);
            }
            else
                ReplyStorage(response, 405, new Item[0], "Not supported.");
        }

        private void ReplyStorage(HttpListenerResponse response, int status, IEnumerable<Item> items, string error)
        {
            List<Item> list = items.ToList();
            var root = new XElement(Ns + "Response",
                new XElement(Ns + "Files", list.Where(i => !i.IsFolder).Select(i => Stored("File", i, new XElement(Ns + "fileSize", i.Content.Length)))),
                new XElement(Ns + "Folders", list.Where(i => i.IsFolder).Select(i => Stored("Folder", i))));
            if (error != null)
                root.Add(new XElement(Ns + "error", error));
            Reply(response, status, "application/xml", root.ToString());
        }

        private static XElement Stored(string kind, Item item, params object[] more)
        {
            return new XElement(Ns + kind,
                new XElement(Ns + "Attributes", item.Meta.Select(m => new XElement(Ns + "Attribute", new XElement(Ns + "name", m.Key), new XElement(Ns + "value", m.Value)))),
                new XElement(Ns + "name", item.Name),
                new XElement(Ns + "id", item.Id),
                new XElement(Ns + "parentId", item.ParentId),
                more);
        }

        private void Submit(HttpListenerRequest request, HttpListenerResponse response)
        {
            string json;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                json = reader.ReadToEnd();
            var serializer = new JavaScriptSerializer();
            var job = serializer.Deserialize<Dictionary<string, object>>(json);
            var accepted = new List<Dictionary<string, string>>();
            foreach (Dictionary<string, object> scene in ((System.Collections.IEnumerable)job["Scenes"]).Cast<Dictionary<string, object>>())
            {
                bool stored = StoredFile(scene["SourceFile"] as string) != null;
                foreach (Dictionary<string, object> rendering in ((System.Collections.IEnumerable)scene["Renderings"]).Cast<Dictionary<string, object>>())
                {
                    var render = (Dictionary<string, object>)((Dictionary<string, object>)rendering["ImageInfo"])["Render"];
                    string jobId = Guid.NewGuid().ToString("N");
                    m_jobs[jobId] = stored;
                    accepted.Add(new Dictionary<string, string> { { "JobId", jobId }, { "CameraName", (string)render["RenderCameraName"] } });
                }
            }
            Reply(response, 200, "application/json", serializer.Serialize(accepted));
        }

        /// <summary>The stored, non-empty file at that storage address, or null.</summary>
        private Item StoredFile(string url)
        {
            Uri uri;
            if (url == null || !Uri.TryCreate(url, UriKind.Absolute, out uri) || !url.StartsWith(Address, StringComparison.Ordinal))
                return null;
            string[] parts = uri.AbsolutePath.Trim('/').Split('/');
            Item file;
            return parts.Length == 7 && parts[0] == "storage" && parts[5] == "files" && m_items.TryGetValue(parts[6], out file)
                && !file.IsFolder && file.ParentId == parts[4] && file.Content.Length > 0 ? file : null;
        }

        private void Query(HttpListenerRequest request, HttpListenerResponse response)
        {
            bool succeeded;
            if (request.QueryString["type"] != "job" || !m_jobs.TryGetValue(request.QueryString["id"] ?? "", out succeeded))
            {
                Reply(response, 404, "application/json", "{}");
                return;
            }
            Reply(response, 200, "application/json", new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "Status", succeeded ? "Succeed" : "Failed" }, { "Progress", 1.0 } }));
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
