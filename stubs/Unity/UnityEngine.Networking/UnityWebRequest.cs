// Stand-in for the Unity engine (UnityEngine.Networking.UnityWebRequest): a GET request handed on
// to HttpClient; the frame loop resumes a coroutine that yields SendWebRequest once it is done.
using System;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

        private static readonly HttpClient client = new HttpClient();
        private readonly string url;

        public UnityWebRequest(string url) => this.url = url;

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri);

        public Result result { get; private set; } = Result.InProgress;
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            // Unlike Unity, which updates a request on the main thread, this stub sets result,
            // error and the download data on a thread-pool thread.
            client.GetAsync(url).ContinueWith(async task =>
            {
                try
                {
                    using var response = task.Result;
                    responseCode = (long)response.StatusCode;
                    downloadHandler.data = await response.Content.ReadAsByteArrayAsync();
                    downloadHandler.text = System.Text.Encoding.UTF8.GetString(downloadHandler.data);
                    result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
                    if (!response.IsSuccessStatusCode) error = $"HTTP/1.1 {responseCode} {response.ReasonPhrase}";
                }
                catch (Exception e)
                {
                    result = Result.ConnectionError;
                    error = (e.InnerException ?? e).Message;
                }
                op.isDone = true;
            });
            return op;
        }

        /// <summary>
        /// Empty body: nothing is released, unlike Unity, which frees the native request.
        /// </summary>
        public void Dispose() { }
    }

    public partial class DownloadHandler
    {
        public string text { get; internal set; }
        public byte[] data { get; internal set; }
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation { }
}
