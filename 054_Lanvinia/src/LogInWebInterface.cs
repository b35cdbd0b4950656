/*
 * Keeps a signed-in user's state and gives each request class a shared way to cancel its running
 * call. LoginInfo holds tokens, personal fields, version strings and links; LogIn picks one of
 * three store endpoints from that state and feeds the JSON reply back through
 * UpdateLoginInfoFromHash into LoginInfo.Update and UpdateLinks. A request method calls
 * ProvideAbortHandle first and clears _current_thread in its finally block, and
 * AbortCurrentRequest, run from another thread, aborts whatever thread is recorded in between.
 */
using System;
using System.Collections;

using System.Web;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


using System.Net;

namespace Lanvinia
{
    /// <summary>
    /// Holds one user's session state. Loc and the three version strings are readonly and set only
    /// by the constructors; tokens and personal fields change through Update, ResetAllPersonalInfos
    /// and the LoginName setter.
    /// </summary>
    public class LoginInfo
    {
        private string _ptoken;
        private string _etoken_key;
        private readonly string _loc = null;
        private string _header_msg = null;
        private string _login = null;
        private string _first_name = null;
        private string _last_name = null;
        private string _company = null;
        private string _email = null;

        private readonly string _max_version = null;
        private readonly string _max_plugin_version = null;
        private readonly string _max_project_folder = null;


        public LoginInfo( LoginInfo prev )
        {
            _ptoken = prev._ptoken;
            _etoken_key = prev._etoken_key;
            _loc = prev._loc;
            _login = prev._login;
            _first_name = prev._first_name;
            _last_name = prev._last_name;
            _company = prev._company;
            _email = prev._email;
            _header_msg = prev._header_msg;

            // Copies the list reference, not its items, so the copy and prev share one links list
            // and UpdateLinks or ClearLinks on either changes both.
            _links = prev._links;

            _max_version = prev._max_version;
            _max_plugin_version = prev._max_plugin_version;
            _max_project_folder = prev._max_project_folder;
        }

        public LoginInfo(string ptoken, string etoken_key, string loc, string header_msg, string login, string first_name, string last_name, string company, string email, string max_version, string max_plugin_version, string max_project_folder)
        {
            _ptoken = ptoken;
            _etoken_key = etoken_key;
            _loc = loc;
            _login = login;
            _first_name = first_name;
            _last_name = last_name;
            _company = company;
            _email = email;
            _header_msg = header_msg;

            _max_version = max_version;
            _max_plugin_version = max_plugin_version;
            _max_project_folder = max_project_folder;
        }

        public class Link
        {
            public string _text = null;
            public string _url = null;

            /// <summary>
            /// Hashtable returns null for a missing key, so a link entry without text or url, or
            /// with a null value, throws NullReferenceException here.
            /// </summary>
            public Link( Hashtable h )
            {
                _text = h["text"].ToString();
                _url = h["url"].ToString();
            }

            public Link( string text, string url )
            {
                _text = text;
                _url = url;
            }

        }

        /// <summary>
        /// Replaces all links with those in a decoded JSON value: a single object becomes one link,
        /// a list contributes only its object entries, and null leaves the list empty.
        /// </summary>
        public void UpdateLinks( object o )
        {
            _links.Clear();

            if( o is Hashtable )
            {
                _links.Add( new Link( o as Hashtable ) );
                return;
            }

            // A direct cast, so a value that is neither a Hashtable, an ArrayList nor null throws
            // InvalidCastException after the list has already been cleared.
            ArrayList arr = (ArrayList) o;
            if( arr == null )
                return;

            foreach( object link in arr )
            {
                if( link is Hashtable )
                    _links.Add( new Link( link as Hashtable ) );
            }
        }

        public void ClearLinks()
        {
            _links.Clear();
        }

        public void AddLink( string text, string url )
        {
            _links.Add( new Link( text, url ) );
        }


        public System.Collections.Generic.List<Link> Links { get { return _links; } }


        /// <summary>
        /// Tokens, location, version strings and links are left as they are.
        /// </summary>
        public void ResetAllPersonalInfos()
        {
            _login = _first_name = _last_name = _header_msg = _company = _email = null;
        }

        /// <summary>
        /// A null argument keeps the current value, so Update can set fields but never clear them;
        /// ResetAllPersonalInfos is the way to drop personal fields.
        /// </summary>
        public void Update( string ptoken, string etoken_key, string header_msg, string login, string first_name, string last_name, string company, string email )
        {
            if( ptoken != null )
                _ptoken = ptoken;

            if( etoken_key != null )
                _etoken_key = etoken_key;

            if( login != null )
                _login = login;

            if( first_name != null )
                _first_name = first_name;

            if( last_name != null )
                _last_name = last_name;

            if( company != null )
                _company = company;

            if( email != null )
                _email = email;

            if( header_msg != null )
                _header_msg = header_msg;
        }

        public bool ValidLogin    { get { return( _login != null && _login != "" ); } }
        public string Ptoken     { get { return( _ptoken ); } }
        public string Etoken_key { get { return( _etoken_key ); } }
        public string Loc        { get { return( _loc ); } }
        public string LoginName  { set { _login = value; } get { return( _login ); } }
        public string First_name { get { return( _first_name ); } }
        public string Last_name  { get { return( _last_name ); } }
        public string Company    { get { return( _company ); } }
        public string Email      { get { return( _email ); } }
        public string Header_msg { get { return( _header_msg ); } }

        public string Max_version { get { return( _max_version ); } }
        public string Max_plugin_version { get { return( _max_plugin_version ); } }
        public string Max_project_folder { get { return( _max_project_folder ); } }


        private System.Collections.Generic.List<Link> _links = new System.Collections.Generic.List<Link>();

        /// <summary>
        /// Both tokens are written out in full; the version strings and links are left out.
        /// </summary>
        public override string ToString()
        {
            return(
               "ptoken=" + _ptoken +
               "\netoken_key=" + _etoken_key +
               "\nloc=" + _loc +
               "\nheader_msg=" + _header_msg +
               "\nlogin_name=" + _login +
               "\nfirst_name=" + _first_name +
               "\nlast_name=" + _last_name +
               "\ncompany=" + _company +
               "\nemail=" + _email
            );
        }
    }

    public class WebInterface
    {
        /// <summary>
        /// The store's address, from the StoreUrl setting.
        /// </summary>
        public static string LanviniaUrl { get { return Properties.Settings.Default.StoreUrl; } }
        /// <summary>
        /// Returns the same StoreUrl setting as LanviniaUrl; every request path in these classes is
        /// appended to this value.
        /// </summary>
        public static string LanviniaUrls { get { return Properties.Settings.Default.StoreUrl; } }

        protected const bool _certificate_ignore = true;

        protected volatile System.Threading.Thread _current_thread = null;

        /// <summary>
        /// Set by ProvideAbortHandle and reset by nothing shown, so after the first request
        /// AbortCurrentRequest no longer waits on it.
        /// </summary>
        protected System.Threading.ManualResetEvent _request_runnig = new System.Threading.ManualResetEvent( false );

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors.
        /// </summary>
        protected bool IgnoreCertificateErrorHandler(object sender,
            X509Certificate certificate, X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }


        public WebInterface()
        {
            // ServicePointManager is process-wide, so constructing any request class replaces the
            // callback for every HTTPS connection in the process, not just this instance's.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(IgnoreCertificateErrorHandler);
        }


        protected void ProvideAbortHandle()
        {
            _current_thread = System.Threading.Thread.CurrentThread;
            // The barrier makes the thread reference visible before the event is set, so a thread
            // woken by the event reads it.
            System.Threading.Thread.MemoryBarrier();
            _request_runnig.Set();
        }


        public bool AbortCurrentRequest()
        {
            // Waits at most 100 ms for a request to have started; if none has, nothing is aborted
            // and false is returned.
            if( _request_runnig.WaitOne( 100 ) )
            {
                System.Threading.Thread.MemoryBarrier();
                // Exchange takes the thread and nulls the field in one step, so two concurrent
                // abort calls cannot both abort it, and a request whose finally block already ran
                // yields null and false.
                System.Threading.Thread thread = System.Threading.Interlocked.Exchange( ref _current_thread, null );
                if( thread != null )
                {
                    thread.Abort();
                    Console.WriteLine( "abort requested!" );
                    return( true );
                }
            }
            return( false );
        }

    }


    public class LogInWebInterface : WebInterface
    {
        /// <summary>
        /// Copies the fields of a decoded JSON reply into login. Missing or null keys come back as
        /// null from get_json_string, which Update treats as keep, so a reply without login_name
        /// leaves the old name in place.
        /// </summary>
        public static void UpdateLoginInfoFromHash( System.Collections.Hashtable json, ref LoginInfo login )
        {
            Func<string,string> get_json_string = ( key ) =>
            {
                bool has_key = json.ContainsKey( key );
                bool not_null = ( has_key && json[key] != null );

                return( not_null ? json[key].ToString() : null );
            };


            login.Update( get_json_string( "ptoken" ),
                          get_json_string( "etoken_key" ),
                          get_json_string( "header_message" ),
                          get_json_string( "login_name" ),
                          get_json_string( "first_name" ),
                          get_json_string( "last_name" ),
                          get_json_string( "company" ),
                          get_json_string( "email" )
                        );

            // Unlike the other fields, links are always replaced: a reply without link clears the
            // list.
            login.UpdateLinks( json.ContainsKey( "link" ) ? json["link"] : null );
        }


        public void LogIn( ref LoginInfo login, string login_pswrd )
        {
            ProvideAbortHandle();
            try
            {
                // Built and logged before any credentials are appended, so the log line shows only
                // the version and locale fields.
                string plugin_params = "max_version=" + HttpUtility.UrlEncode( login.Max_version ) +
                                       "&max_plugin_version=" + HttpUtility.UrlEncode( login.Max_plugin_version ) +
                                       "&loc=" + HttpUtility.UrlEncode( login.Loc );

                Console.WriteLine( "plugin_params=" + plugin_params.ToString() );

                Hashtable json ;

                // The token path needs a non-null Ptoken and a non-empty Etoken_key; otherwise the
                // store is asked to create a user.
                if( login.Ptoken != null && login.Etoken_key.Length > 0 )
                {
                    if( login.Etoken_key == null )
                        throw new Exception("Bad Parameters");

                    PosEncJsonRequest req = null;

                    // With both a login name and a password the store is asked to sign that user
                    // in; otherwise the stored tokens alone are used to fetch the current user.
                    if( login.LoginName != null && login.LoginName.Length > 0 &&
                        login_pswrd != null && login_pswrd.Length > 0 )
                    {
                        Console.WriteLine( "explicit log in request login_name=\"" + login.LoginName + "\"" );


                        plugin_params += "&login=" + HttpUtility.UrlEncode( login.LoginName ) +
                                         "&password=" + HttpUtility.UrlEncode( login_pswrd );

                        req = new PosEncJsonRequest( LanviniaUrls + "/max_plugin/login_user", plugin_params, login.Ptoken, login.Etoken_key, 30000 );
                    }
                    else
                    {
                        Console.WriteLine( "auto ptoken/etoken log-in request" );

                        req = new PosEncJsonRequest( LanviniaUrls + "/max_plugin/get_user", plugin_params, login.Ptoken, login.Etoken_key, 30000 );
                    }

                    json = req._json;
                }
                else
                {
                    Console.WriteLine( "anonymous request" );

                    // Here the parameters travel encoded inside the query string of a GET request
                    // with 10000 as its last argument, rather than as a posted body with tokens.
                    GetJsonRequest req = new GetJsonRequest( LanviniaUrls + "/max_plugin/create_user?plugin_params=" + HttpUtility.UrlEncode( plugin_params ), 10000 );

                    json = req._json;
                }

                // There is no catch, so a failed request leaves login unchanged and the exception
                // reaches the caller after the finally block.
                UpdateLoginInfoFromHash( json, ref login );
            }
            finally
            {
               _current_thread = null;
               Console.Out.Flush();
            }
        }
    }


}
