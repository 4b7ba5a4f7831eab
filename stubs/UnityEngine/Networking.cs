// Stand-in for Unity's UnityEngine.Networking: web requests, of which this client only makes
// file:// ones (its tables under StreamingAssets). A missing file sets error, as a failed request does.
using System;
using System.IO;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text { get; internal set; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    public class UnityWebRequest : IDisposable
    {
        private readonly string Url;

        private UnityWebRequest(string url)
        {
            Url = url;
        }

        public DownloadHandler downloadHandler { get; } = new DownloadHandler();
        public string error { get; private set; }
        public bool isDone { get; private set; }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri);

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            try
            {
                var uri = new Uri(Url);
                if (!uri.IsFile)
                {
                    throw new NotSupportedException("Unsupported protocol: " + uri.Scheme);
                }
                downloadHandler.text = File.ReadAllText(uri.LocalPath);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is NotSupportedException || e is UriFormatException)
            {
                error = e.Message;
            }
            isDone = true;
            return new UnityWebRequestAsyncOperation { isDone = true };
        }

        /// <summary>Releases the downloaded text.</summary>
        public void Dispose()
        {
            downloadHandler.text = null;
        }
    }
}
