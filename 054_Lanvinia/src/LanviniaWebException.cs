using System;
using System.Collections;
using System.IO;
using System.Net;

namespace Lanvinia
{
    /// <summary>
    /// An error reported by the store, or met on the way to it, with the store's error code. The
    /// codes are those of the WEBAPP_ERROR_CODE_* resources; a reply carries one as
    /// "error_code", with an optional "error_message".
    /// </summary>
    public class LanviniaWebException : Exception
    {
        public const int NoError = 0;
        public const int UserAbort = 20;
        public const int ServerError = 60;
        public const int NoService = 61;
        public const int RequestFailed = 70;
        public const int UnknownError = 999;

        private readonly int _error_code;

        public LanviniaWebException(int error_code, string message)
            : base(message ?? ("Lanvinia web error " + error_code))
        {
            _error_code = error_code;
        }

        public int ErrorCode { get { return _error_code; } }

        /// <summary>
        /// The text for the user: the resource for the code, or the unknown-error text for a code
        /// that has none.
        /// </summary>
        public string ErrorCodeMessage
        {
            get
            {
                string text = Properties.Resources.ResourceManager.GetString("WEBAPP_ERROR_CODE_" + _error_code, Properties.Resources.Culture);
                return text ?? Properties.Resources.WEBAPP_ERROR_CODE_999;
            }
        }

        /// <summary>
        /// A reply that is not a JSON object counts as a server error; an object with a non-zero
        /// error_code is the store's error.
        /// </summary>
        public static void ParseJsonAndThrow(Hashtable json)
        {
            if (json == null)
            {
                throw new LanviniaWebException(ServerError, "the reply is not a JSON object");
            }
            if (!json.ContainsKey("error_code") || json["error_code"] == null)
            {
                return;
            }
            int code;
            if (!int.TryParse(json["error_code"].ToString(), out code))
            {
                code = UnknownError;
            }
            if (code != NoError)
            {
                object message = json["error_message"];
                throw new LanviniaWebException(code, message != null ? message.ToString() : null);
            }
        }

        /// <summary>
        /// For replies that should not have been JSON (a stream): throws only if the text is a
        /// JSON object that reports an error.
        /// </summary>
        public static void ParseStringAndThrow(string reply)
        {
            Hashtable json = JSON.JsonDecode(reply) as Hashtable;
            if (json != null)
            {
                ParseJsonAndThrow(json);
            }
        }

        /// <summary>
        /// Gets the response. An error status whose body reports a store error throws that error;
        /// other error statuses throw RequestFailed, a cancelled request UserAbort, and a store that
        /// cannot be reached NoService.
        /// </summary>
        public static WebResponse TryGetResponse(HttpWebRequest request)
        {
            try
            {
                return request.GetResponse();
            }
            catch (WebException e)
            {
                if (e.Status == WebExceptionStatus.RequestCanceled)
                {
                    throw new LanviniaWebException(UserAbort, e.Message);
                }
                if (e.Response == null)
                {
                    throw new LanviniaWebException(NoService, e.Message);
                }
                string body;
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    body = reader.ReadToEnd();
                }
                e.Response.Close();
                ParseStringAndThrow(body);
                throw new LanviniaWebException(RequestFailed, e.Message);
            }
        }
    }
}
