using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using SPDExporter.ResponseBody;

namespace Autodesk.RaaS.API
{
    public enum RenderingStatus
    {
        Queued,
        Rendering,
        Succeed,
        Failed,
        NotFound,
    }

    public enum StorageItemType
    {
        File,
        Folder,
    }

    /// <summary>A job the render service accepted for one camera.</summary>
    [DataContract]
    public class ResponseJob
    {
        [DataMember]
        public string JobId { get; set; }

        [DataMember]
        public string CameraName { get; set; }
    }

    /// <summary>The client of the cloud render service: submits render jobs and asks for their state.</summary>
    public static class RenderServiceAPI
    {
        /// <summary>Posts the job description (JSON) to the signed url; the service answers with one job per camera.</summary>
        public static void SubmitRenderRequest(string input, string signedUrl, out List<ResponseJob> jobs)
        {
            var request = (HttpWebRequest)WebRequest.Create(signedUrl);
            request.Method = "POST";
            request.ContentType = "application/json";
            byte[] body = Encoding.UTF8.GetBytes(input);
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            jobs = Read<List<ResponseJob>>(request) ?? new List<ResponseJob>();
        }

        /// <summary>Asks the signed url for a job's state; a job the service doesn't know is NotFound.</summary>
        public static void QueryStatus(string signedUrl, out RenderingStatus status, out float progress)
        {
            var request = (HttpWebRequest)WebRequest.Create(signedUrl);
            try
            {
                JobStatus reply = Read<JobStatus>(request);
                status = (RenderingStatus)Enum.Parse(typeof(RenderingStatus), reply.Status);
                progress = reply.Progress;
            }
            catch (WebException e) when ((e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                status = RenderingStatus.NotFound;
                progress = 0f;
            }
        }

        private static T Read<T>(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
        }
    }
}

namespace Autodesk.RaaS.API.Exceptions
{
    [Serializable]
    public class RaaSException : Exception
    {
        public RaaSException(string message)
            : base(message)
        {
        }
    }
}
