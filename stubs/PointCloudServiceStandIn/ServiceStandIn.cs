// Stands in for the point-cloud cloud service and the blob storage its upload links point at: a
// plain store on 127.0.0.1 that names no route and serves whatever path it is asked for.
//   PUT    a JSON object or any other body is stored at the path; a JSON array replaces the
//          items of the collection at the path. 201 and the stored body. As blob storage does, a
//          block (?comp=block&blockid=) is kept aside and a block list (?comp=blocklist) stores
//          the blob as the listed blocks in their order; 201 and no body.
//   POST   a JSON object (or each object of an array) becomes an item of the collection at the
//          path, under its "id" or a new one that is written into it. 201 and what was stored.
//          Files posted to register ({"files":[...]}, at .../getuploadablefiles) become items of
//          the collection .../files beside it, each with an "uploadLink" into the blob storage
//          here (account/uploads/<id>).
//   GET    the body stored at the path; else the items of the collection at the path, as an
//          array, or as a page {pageIndex, pageSize, totalItems, items} when pageIndex is asked.
//          A path that holds nothing answers 404 and is kept in Missed.
//   DELETE removes the path and all below it: 200, or 404 when nothing was there.
// With AcceptsToken set, a request whose bearer token it refuses answers 401, unless it carries
// the signature of an upload link into the uploads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PointCloudServiceStandIn
{
    public class ServiceStandIn : IDisposable
    {
        private class Entry
        {
            public byte[] Body;
            public string ContentType;
            public long Order;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Entry> _entries = new Dictionary<string, Entry>();
        private readonly HashSet<string> _collections = new HashSet<string>();
        private readonly List<string> _missed = new List<string>();
        private readonly Dictionary<string, byte[]> _blocks = new Dictionary<string, byte[]>();
        private readonly string _signature = Guid.NewGuid().ToString("N");
        private long _order;

        public ServiceStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUri = new Uri("http://127.0.0.1:" + port + "/");
            _listener.Prefixes.Add(BaseUri.AbsoluteUri);
            _listener.Start();
            Task.Run(Serve);
        }

        public Uri BaseUri { get; }

        /// <summary>Checks the bearer token of each request; null accepts every request.</summary>
        public Func<string, bool> AcceptsToken { get; set; }

        /// <summary>Paths that a GET found empty, oldest first.</summary>
        public IReadOnlyList<string> Missed
        {
            get { lock (_entries) return _missed.ToList(); }
        }

        /// <summary>Stores a body at a path as a PUT from outside would.</summary>
        public void Put(string path, string json)
        {
            lock (_entries) Store(Key(path), Encoding.UTF8.GetBytes(json), "application/json", true);
        }

        /// <summary>
        /// Runs a call that finds nothing here yet and stores the JSON where its request went, so
        /// the service holds it from then on. The client names its own paths.
        /// </summary>
        public async Task StoreWhereMissed(Func<Task> call, string json)
        {
            var missed = Missed.Count;
            try
            {
                await call();
            }
            catch (Exception)
            {
            }
            if (Missed.Count > missed)
                Put(Missed.Last(), json);
        }

        /// <summary>The body stored at a path, or null.</summary>
        public byte[] Get(string path)
        {
            lock (_entries) return _entries.TryGetValue(Key(path), out var entry) ? entry.Body : null;
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private static string Key(string path)
        {
            return "/" + Uri.UnescapeDataString(path).Trim('/');
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                byte[] body;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    body = memory.ToArray();
                }
                var key = Key(request.Url.AbsolutePath);
                var query = HttpUtility.ParseQueryString(request.Url.Query);
                var authorization = request.Headers["Authorization"] ?? "";
                if (AcceptsToken != null && !(key.StartsWith("/account/uploads/") && query["sig"] == _signature) && !(authorization.StartsWith("Bearer ") && AcceptsToken(authorization.Substring(7))))
                {
                    Send(response, 401, null, null);
                    return;
                }
                lock (_entries)
                {
                    switch (request.HttpMethod)
                    {
                        case "PUT":
                            if (query["comp"] == "block")
                                _blocks[key + "?" + query["blockid"]] = body;
                            if (query["comp"] == "blocklist")
                            {
                                var blob = new MemoryStream();
                                foreach (var block in XElement.Load(new MemoryStream(body)).Elements().Select(id => _blocks[key + "?" + id.Value]))
                                    blob.Write(block, 0, block.Length);
                                Store(key, blob.ToArray(), null, true);
                            }
                            Send(response, 201, query["comp"] == null ? Store(key, body, request.ContentType, true) : null, request.ContentType);
                            break;
                        case "POST":
                            if (key.EndsWith("/getuploadablefiles"))
                            {
                                key = key.Substring(0, key.LastIndexOf('/')) + "/files";
                                var files = JObject.Parse(Encoding.UTF8.GetString(body))["files"].Select(file => { file["id"] = Guid.NewGuid().ToString("N"); file["uploadLink"] = BaseUri + "account/uploads/" + file["id"] + "?sv=1&sig=" + _signature; return file; });
                                body = Encoding.UTF8.GetBytes(new JArray(files).ToString(Formatting.None));
                            }
                            Send(response, 201, Store(key, body, request.ContentType, false), request.ContentType);
                            break;
                        case "GET":
                            var found = Find(key, query, out var contentType);
                            if (found == null)
                                _missed.Add(key);
                            Send(response, found == null ? 404 : 200, found, contentType);
                            break;
                        case "DELETE":
                            var removed = _entries.Keys.Where(k => k == key || k.StartsWith(key + "/")).ToList();
                            removed.ForEach(k => _entries.Remove(k));
                            Send(response, removed.Count > 0 ? 200 : 404, null, null);
                            break;
                        default:
                            Send(response, 405, null, null);
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                Send(response, 400, Encoding.UTF8.GetBytes(exception.Message), "text/plain");
            }
        }

        /// <summary>Stores a body and returns what was stored.</summary>
        private byte[] Store(string key, byte[] body, string contentType, bool replace)
        {
            var token = contentType != null && contentType.Contains("json") ? JToken.Parse(Encoding.UTF8.GetString(body)) : null;
            if (token is JArray array)
            {
                if (replace)
                    _entries.Keys.Where(k => k.StartsWith(key + "/")).ToList().ForEach(k => _entries.Remove(k));
                var items = new JArray(array.Select(item => AddItem(key, item)));
                _collections.Add(key);
                return Encoding.UTF8.GetBytes(items.ToString(Formatting.None));
            }
            if (token is JObject && !replace)
            {
                _collections.Add(key);
                return Encoding.UTF8.GetBytes(AddItem(key, token).ToString(Formatting.None));
            }
            _entries[key] = new Entry { Body = body, ContentType = contentType, Order = _order++ };
            return body;
        }

        private JToken AddItem(string collection, JToken item)
        {
            if (item is JObject obj && obj["id"] == null)
                obj["id"] = Guid.NewGuid().ToString("N");
            var id = item is JObject ? (string)item["id"] : Guid.NewGuid().ToString("N");
            _entries[collection + "/" + id] = new Entry { Body = Encoding.UTF8.GetBytes(item.ToString(Formatting.None)), ContentType = "application/json", Order = _order++ };
            return item;
        }

        private byte[] Find(string key, System.Collections.Specialized.NameValueCollection query, out string contentType)
        {
            contentType = "application/json";
            if (_entries.TryGetValue(key, out var entry))
            {
                contentType = entry.ContentType;
                return entry.Body;
            }
            var items = _entries.Where(e => e.Key.StartsWith(key + "/") && e.Key.IndexOf('/', key.Length + 1) < 0 && (e.Value.ContentType ?? "").Contains("json"))
                .OrderBy(e => e.Value.Order)
                .Select(e => JToken.Parse(Encoding.UTF8.GetString(e.Value.Body)))
                .ToList();
            if (items.Count == 0 && !_collections.Contains(key))
                return null;
            JToken result = new JArray(items);
            if (query["pageIndex"] != null)
            {
                var pageIndex = int.Parse(query["pageIndex"]);
                var pageSize = int.Parse(query["pageSize"] ?? "100");
                result = new JObject
                {
                    ["pageIndex"] = pageIndex,
                    ["pageSize"] = pageSize,
                    ["totalItems"] = items.Count,
                    ["items"] = new JArray(items.Skip(pageIndex * pageSize).Take(pageSize))
                };
            }
            return Encoding.UTF8.GetBytes(result.ToString(Formatting.None));
        }

        private static void Send(HttpListenerResponse response, int status, byte[] body, string contentType)
        {
            try
            {
                response.StatusCode = status;
                // An entity tag and a date, as any store gives for what it holds.
                response.Headers["ETag"] = "\"" + Guid.NewGuid().ToString("N") + "\"";
                response.Headers["Last-Modified"] = DateTime.UtcNow.ToString("R");
                if (body != null)
                {
                    response.ContentType = contentType ?? "application/octet-stream";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                response.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
