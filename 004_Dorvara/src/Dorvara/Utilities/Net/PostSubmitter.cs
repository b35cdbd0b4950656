/*
 * Sends the pairs in PostItems to Url, either as a form-encoded POST body or as a GET query string
 * depending on Type, and returns the response body read as UTF-8. Post builds the encoded pair
 * string through EncodeAndAddItem, then PostData creates the request, copies Headers, sends it and
 * reads the reply. The Post overloads assign Url and PostItems on the instance before sending, so
 * those values stay in place for later calls.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Dorvara.Utilities.Net
{
	public class PostSubmitter
	{
		private string url;
		private NameValueCollection myPostItems;
		private NameValueCollection myHeaders;
		private PostTypeEnum myType;

		/// <summary>
		/// Type starts as Get, so a body is only sent after the caller sets Type to Post.
		/// </summary>
		public PostSubmitter(string url = "", NameValueCollection values = null)
		{
			Url = url;
			PostItems = values != null ? values : new NameValueCollection();
			Headers = new NameValueCollection();
			Type = PostTypeEnum.Get;
		}

		public string Url
		{
			get
			{
				return url;
			}
			set
			{
				url = value;
			}
		}

		public NameValueCollection PostItems
		{
			get
			{
				return myPostItems;
			}
			set
			{
				myPostItems = value;
			}
		}

		public NameValueCollection Headers
		{
			get
			{
				return myHeaders;
			}
			set
			{
				myHeaders = value;
			}
		}

		public PostTypeEnum Type
		{
			get
			{
				return myType;
			}
			set
			{
				myType = value;
			}
		}

		public string Post()
		{
			var sb = new StringBuilder();

			for (int i = 0; i < PostItems.Count; i++)
			{
				EncodeAndAddItem(ref sb, PostItems.GetKey(i), PostItems[i]);
			}

			// Example: items a=1 and b="x y" give "a=1&b=x+y", because HttpUtility.UrlEncode turns
			// a space into "+".
			return PostData(Url, sb.ToString());
		}

		public string Post(string url)
		{
			Url = url;
			return Post();
		}

		public string Post(string url, NameValueCollection values)
		{
			PostItems = values;
			return Post(url);
		}

		private string PostData(string url, string postData)
		{
			HttpWebRequest request = null;

			if (Type == PostTypeEnum.Post)
			{
				var uri = new Uri(url);
				request = (HttpWebRequest)WebRequest.Create(uri);
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.ContentLength = postData.Length;

				// Custom headers are copied for both POST and GET.
				foreach (string key in Headers.AllKeys)
				{
					request.Headers.Add(key, Headers[key]);
				}

				using (var writeStream = request.GetRequestStream())
				{
					var encoding = new UTF8Encoding();
					byte[] bytes = encoding.GetBytes(postData);
					writeStream.Write(bytes, 0, bytes.Length);
				}
			}
			else
			{
				// The query string is built from the Url property, not the url parameter. The "?"
				// is appended even when there are no items.
				var uri = new Uri(Url + "?" + postData);
				request = (HttpWebRequest)WebRequest.Create(uri);
				request.Method = "GET";

				foreach (string key in Headers.AllKeys)
				{
					request.Headers.Add(key, Headers[key]);
				}
			}

			string result = string.Empty;

			// For HttpWebRequest, error statuses surface as a WebException from GetResponse rather
			// than as a returned body.
			using (var response = (HttpWebResponse)request.GetResponse())
			{
				using (var responseStream = response.GetResponseStream())
				{
					using (var readStream = new StreamReader(responseStream, Encoding.UTF8))
					{
						result = readStream.ReadToEnd();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// ref lets a null builder be replaced. The "&amp;" goes in only after existing content, so
		/// the first pair has no leading separator. Only the value is URL-encoded; the key is
		/// appended as given.
		/// </summary>
		private void EncodeAndAddItem(ref StringBuilder baseRequest, string key, string dataItem)
		{
			if (baseRequest == null)
				baseRequest = new StringBuilder();

			if (baseRequest.Length != 0)
				baseRequest.Append("&");

			baseRequest.Append(key);
			baseRequest.Append("=");
			baseRequest.Append(HttpUtility.UrlEncode(dataItem));
		}

		public enum PostTypeEnum
		{
			Get,
			Post,
		}
	}
}
