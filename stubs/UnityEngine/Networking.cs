// Stand-in for UnityEngine.Networking.UnityWebRequest: hands each request to HttpClient (which
// honours the http_proxy setting) and raises completion on the main thread during a frame.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public class AsyncOperation
    {
        public event Action<AsyncOperation> completed;
        internal void Complete() { completed?.Invoke(this); }
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
        public string text { get { return data == null ? null : Encoding.UTF8.GetString(data); } }
    }

    public class DownloadHandlerBuffer : DownloadHandler { }

    public class UploadHandler
    {
        internal byte[] payload;
        public string contentType { get; set; }
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { payload = data; }
    }

    public class UnityWebRequest : IDisposable
    {
        /// <summary>
        /// Every request gets HttpClient's default 100-second timeout, whereas UnityWebRequest by
        /// default has none.
        /// </summary>
        static readonly HttpClient client = new HttpClient();

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get { return responseCode >= 400; } }

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url;
            this.method = method;
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, "GET", new DownloadHandlerBuffer(), null);
        }

        /// <summary>A form post, url-encoded.</summary>
        public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
        {
            var body = new FormUrlEncodedContent(formFields);
            var upload = new UploadHandlerRaw(body.ReadAsByteArrayAsync().Result) { contentType = "application/x-www-form-urlencoded" };
            return new UnityWebRequest(uri, "POST", new DownloadHandlerBuffer(), upload);
        }

        /// <summary>Releases the request's buffers.</summary>
        public void Dispose()
        {
            downloadHandler = null;
            uploadHandler = null;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation { webRequest = this };
            var request = new HttpRequestMessage(new HttpMethod(method), url);
            if (uploadHandler != null)
            {
                request.Content = new ByteArrayContent(uploadHandler.payload);
                request.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType ?? "application/octet-stream");
            }
            client.SendAsync(request).ContinueWith(task =>
            {
                byte[] body = null;
                if (task.IsFaulted)
                {
                    isNetworkError = true;
                    error = task.Exception.GetBaseException().Message;
                }
                else
                {
                    HttpResponseMessage response = task.Result;
                    responseCode = (long)response.StatusCode;
                    body = response.Content.ReadAsByteArrayAsync().Result;
                    if (isHttpError) error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                }
                Engine.Post(() =>
                {
                    if (downloadHandler != null) downloadHandler.data = body;
                    operation.Complete();
                });
            });
            return operation;
        }
    }
}
