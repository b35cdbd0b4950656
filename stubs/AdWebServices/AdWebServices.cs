// Stands in for the CAD host's web-services sign-in (Autodesk.Revit.AdWebServicesBase, AdWebServicesBaseUI):
// the host keeps one signed-in account per process. This stand-in signs in the account of this machine's
// user when asked (no sign-in service is reached), and signs requests with OAuth 1.0 (HMAC-SHA1) using the
// consumer key and secret given and the session's token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Autodesk.Revit
{
    public enum HttpMethod
    {
        GET,
        POST,
        PUT,
        DELETE,
    }

    /// <summary>Where the signed OAuth parameters go.</summary>
    public enum ParsingMode
    {
        Query,
        Header,
    }

    /// <summary>One request parameter (name and value) that takes part in the signature.</summary>
    public class RequestParam
    {
        public RequestParam(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    public class AdWebServicesBase
    {
        private static readonly AdWebServicesBase s_instance = new AdWebServicesBase();

        public static AdWebServicesBase GetInstance()
        {
            return s_instance;
        }

        /// <summary>The signed-in user's name; empty when no one is signed in.</summary>
        public string GetUserNameW()
        {
            return AdWebServicesBaseUI.GetInstance().GetUserNameW();
        }
    }

    public class AdWebServicesBaseUI
    {
        private static readonly AdWebServicesBaseUI s_instance = new AdWebServicesBaseUI();

        private string m_userName;

        private string m_token;

        public static AdWebServicesBaseUI GetInstance()
        {
            return s_instance;
        }

        public bool IsLoggedIn()
        {
            return m_token != null;
        }

        /// <summary>Signs in this machine's user and starts a session token; true when signed in.</summary>
        public bool Login()
        {
            m_userName = Environment.UserName;
            m_token = Guid.NewGuid().ToString("N");
            return true;
        }

        public string GetUserNameW()
        {
            return m_userName ?? string.Empty;
        }

        /// <summary>
        /// The query ("?name=value&amp;...") that carries the request's parameters and the OAuth 1.0
        /// parameters, with the HMAC-SHA1 signature over the method, the url and all parameters.
        /// </summary>
        public string SignRequest(string url, List<RequestParam> parameters, HttpMethod method, ParsingMode mode, string consumerKey, string consumerSecret)
        {
            if (!IsLoggedIn())
                throw new InvalidOperationException("No user is signed in.");
            var all = new List<RequestParam>(parameters)
            {
                new RequestParam("oauth_consumer_key", consumerKey),
                new RequestParam("oauth_nonce", Guid.NewGuid().ToString("N")),
                new RequestParam("oauth_signature_method", "HMAC-SHA1"),
                new RequestParam("oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString(CultureInfo.InvariantCulture)),
                new RequestParam("oauth_token", m_token),
                new RequestParam("oauth_version", "1.0"),
            };
            string normalized = string.Join("&", all.OrderBy(p => p.Name, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
                .Select(p => Encode(p.Name) + "=" + Encode(p.Value)));
            string baseString = method + "&" + Encode(url) + "&" + Encode(normalized);
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(consumerSecret) + "&" + Encode(m_token))))
            {
                string signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
                return "?" + normalized + "&oauth_signature=" + Encode(signature);
            }
        }

        /// <summary>Percent-encoding of RFC 3986 (unreserved characters stay).</summary>
        private static string Encode(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}

namespace Autodesk.PersonalAccount
{
    public enum LogInState
    {
        LoggedOut,
        LoggedIn,
    }
}
