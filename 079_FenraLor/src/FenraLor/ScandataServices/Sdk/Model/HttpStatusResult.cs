/*
 * Carries only an HttpStatusCode, with no body or headers.
 */
using System.Net;

namespace FenraLor.ScandataServices.Sdk.Model
{
    public class HttpStatusResult
    {
        public HttpStatusCode StatusCode { get; set; }
    }
}
