// Stands in for the online motion and character store's web application (its /max_plugin/ calls):
// an HTTP server on 127.0.0.1 that keeps the users, accounts, characters and purchases it is sent,
// and answers motion searches from its catalogue: a JSON file in the shape of a search reply.
// Requests are checked against the user's etoken key as the store does. A purchase stays unpaid
// ("waiting"): nothing here pays it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace LanviniaStore
{
    public class StoreServer : IDisposable
    {
        private class User
        {
            public string Ptoken, EtokenKey, Login, Password, FirstName, LastName, Company, Email;
        }

        private class Purchase
        {
            public string Id;
            public User Buyer;
        }

        private class Item
        {
            public int Id;
            public string Name, Description;
            public double Price;
            public Dictionary<string, object> Entry;
        }

        private class StoreError : Exception
        {
            public readonly int Code, Status;
            public StoreError(int status, int code, string message) : base(message) { Status = status; Code = code; }
        }

        private readonly object _lock = new object();
        private readonly Dictionary<string, User> _users = new Dictionary<string, User>();
        private readonly Dictionary<string, Purchase> _purchases = new Dictionary<string, Purchase>();
        private readonly List<Item> _motions = new List<Item>();
        private readonly Dictionary<string, object> _catalogue = new Dictionary<string, object> { { "genre_tree", new object[0] }, { "available_character_types", new object[] { new Dictionary<string, object> { { "id", 0 }, { "label", "All" } } } } };
        private readonly Dictionary<int, Item> _characters = new Dictionary<int, Item>();
        private int _next_id = 1;
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly JavaScriptSerializer _json = new JavaScriptSerializer();

        /// <summary>
        /// Listens on 127.0.0.1 at the port, or at a free one for 0. The catalogue file, if given, holds
        /// a search reply with every motion the store sells; a search answers with those that match.
        /// </summary>
        public StoreServer(int port = 0, string catalogue = null)
        {
            if (catalogue != null)
            {
                _catalogue = (Dictionary<string, object>)_json.DeserializeObject(File.ReadAllText(catalogue));
                foreach (Dictionary<string, object> entry in (object[])_catalogue["motions"])
                {
                    Dictionary<string, object> motion = (Dictionary<string, object>)entry["motion"];
                    _motions.Add(new Item { Id = Convert.ToInt32(motion["external_gen_model_id"]), Name = (string)motion["name"], Description = (string)motion["description"], Entry = entry });
                }
                _next_id = _motions.Select(m => m.Id).DefaultIfEmpty(0).Max() + 1;
            }
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port;
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public string Url { get; private set; }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            object reply;
            try
            {
                lock (_lock)
                {
                    reply = Answer(context.Request);
                }
            }
            catch (StoreError e)
            {
                status = e.Status;
                reply = new Dictionary<string, object> { { "error_code", e.Code }, { "error_message", e.Message } };
            }
            catch (Exception e)
            {
                status = 500;
                reply = new Dictionary<string, object> { { "error_code", 60 }, { "error_message", e.Message } };
            }
            byte[] body = Encoding.UTF8.GetBytes(_json.Serialize(reply));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private object Answer(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            if (path == "/max_plugin/create_user")
            {
                User user = new User { Ptoken = Guid.NewGuid().ToString("N"), EtokenKey = NewKey() };
                _users[user.Ptoken] = user;
                return UserReply(user);
            }

            NameValueCollection form;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                form = HttpUtility.ParseQueryString(reader.ReadToEnd());
            }
            User caller = CheckSignature(form);
            NameValueCollection args = HttpUtility.ParseQueryString(form["plugin_params"] ?? "");

            switch (path)
            {
                case "/max_plugin/get_user":
                    return UserReply(caller);
                case "/max_plugin/login_user":
                    return LogIn(args["login"], args["password"]);
                case "/max_plugin/update_account":
                    return UpdateAccount(caller, args);
                case "/max_plugin/account":
                    return new Dictionary<string, object> { { "purchased", new object[0] } };
                case "/max_plugin/search2":
                    return SearchMotions(args["query"] ?? "");
                case "/max_plugin/search_characters":
                    return new Dictionary<string, object> { { "characters", _characters.Values.Where(c => Matches(c, args["query"] ?? "")).Select(c => new Dictionary<string, object> { { "id", c.Id }, { "name", c.Name }, { "price", c.Price }, { "description", c.Description } }).ToArray() }, { "chartype_tree", new object[0] } };
                case "/max_plugin/upload_character":
                    return UploadCharacter(args["skeleton_json"]);
                case "/max_plugin/prepare_motion_purchase":
                    FindMotion(args["model-id"]);
                    return Prepare(caller);
                case "/max_plugin/prepare_character_purchase":
                    FindCharacter(args["character_id"]);
                    return Prepare(caller);
                case "/max_plugin/check_purchase_status":
                    Purchase purchase;
                    if (!_purchases.TryGetValue(args["purchase_id"] ?? "", out purchase) || purchase.Buyer != caller)
                        throw new StoreError(404, 70, "unknown purchase");
                    return new Dictionary<string, object> { { "status", "waiting" } };
                default:
                    throw new StoreError(404, 70, "unknown request " + path);
            }
        }

        /// <summary>
        /// The etoken must be the Base64 HMAC-SHA1 of plugin_params under the user's etoken key.
        /// </summary>
        private User CheckSignature(NameValueCollection form)
        {
            User user;
            if (form["ptoken"] == null || !_users.TryGetValue(form["ptoken"], out user))
                throw new StoreError(403, 1002, "invalid ptoken");
            using (HMACSHA1 hmac = new HMACSHA1(Encoding.ASCII.GetBytes(user.EtokenKey)))
            {
                string expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(form["plugin_params"] ?? "")));
                if (form["etoken"] != expected)
                    throw new StoreError(403, 1003, "invalid etoken");
            }
            return user;
        }

        private object LogIn(string login, string password)
        {
            User account = _users.Values.FirstOrDefault(u => u.Login == login && u.Password == password);
            if (account == null || string.IsNullOrEmpty(login))
                throw new StoreError(401, 40, "unknown login or password");
            return UserReply(account);
        }

        private object UpdateAccount(User caller, NameValueCollection args)
        {
            if (_users.Values.Any(u => u != caller && u.Login == args["login"]))
                throw new StoreError(409, 42, "the login belongs to another account");
            caller.Login = args["login"];
            caller.Password = args["password"];
            caller.Email = args["email"];
            caller.FirstName = args["first_name"];
            caller.LastName = args["last_name"];
            caller.Company = args["company"];
            Dictionary<string, object> reply = UserReply(caller);
            reply["success"] = "true";
            return reply;
        }

        private object SearchMotions(string query)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>(_catalogue);
            reply["motions"] = _motions.Where(m => query == "<bootstrap>" || Matches(m, query)).Select(m => m.Entry).ToArray();
            return reply;
        }

        private object UploadCharacter(string skeleton_json)
        {
            bool valid;
            try
            {
                valid = _json.DeserializeObject(skeleton_json ?? "") is Dictionary<string, object>;
            }
            catch (ArgumentException)
            {
                valid = false;
            }
            Item character = new Item { Id = _next_id++, Name = "uploaded character", Description = skeleton_json };
            if (valid)
                _characters[character.Id] = character;
            return new Dictionary<string, object> { { "character_id", character.Id }, { "validated", valid ? "true" : "false" } };
        }

        private object Prepare(User caller)
        {
            Purchase purchase = new Purchase { Id = "p" + _next_id++, Buyer = caller };
            _purchases[purchase.Id] = purchase;
            return new Dictionary<string, object> { { "purchase_id", purchase.Id }, { "checkout_url", Url + "/checkout?purchase_id=" + purchase.Id } };
        }

        private Item FindMotion(string id)
        {
            Item motion = _motions.FirstOrDefault(m => m.Id.ToString() == id);
            if (motion == null)
                throw new StoreError(404, 1007, "no such motion");
            return motion;
        }

        private Item FindCharacter(string id)
        {
            int key;
            if (!int.TryParse(id, out key) || !_characters.ContainsKey(key))
                throw new StoreError(404, 70, "no such character");
            return _characters[key];
        }

        private static bool Matches(Item item, string query)
        {
            return query.Length == 0 || item.Name.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0 || (item.Description ?? "").IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static Dictionary<string, object> UserReply(User user)
        {
            return new Dictionary<string, object>
            {
                { "ptoken", user.Ptoken }, { "etoken_key", user.EtokenKey }, { "login_name", user.Login }, { "first_name", user.FirstName },
                { "last_name", user.LastName }, { "company", user.Company }, { "email", user.Email }
            };
        }

        private static string NewKey()
        {
            byte[] key = new byte[24];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            return Convert.ToBase64String(key);
        }
    }
}
