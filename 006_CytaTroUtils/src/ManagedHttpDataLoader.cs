/*
 * Runs HTTP GET downloads and form POSTs asynchronously through a WebClient, reporting progress
 * and completion through the base loader's raise methods. Download and Post each build a client,
 * attach their event handlers and start the async call. When the call ends, the completion handler
 * passes on the response bytes. Dispose detaches the handlers according to IsPost and drops the
 * client.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;

namespace CytaTro.Utils
{
    public class ManagedHttpDataLoader : BaseHttpDataLoader
    {
        private WebClient m_webClient;
        private long m_bytesReceived;

        public ManagedHttpDataLoader()
            : base()
        { }

        public ManagedHttpDataLoader(string url)
            : base(url)
        { }

        private void CreateWebClient()
        {
            // A new client is created for each request, and the User-Agent header is added only
            // when one is set.
            m_webClient = new WebClient();
            if (!string.IsNullOrEmpty(UserAgent))
            {
                m_webClient.Headers.Add(HttpRequestHeader.UserAgent, UserAgent);
            }
        }

        public override void Download()
        {
            // The Uri constructor throws on a null or malformed Url before any client is created.
            Uri url = new Uri(Url);

            CreateWebClient();
            m_webClient.DownloadDataCompleted += WebClient_DownloadDataCompleted;
            m_webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            m_webClient.DownloadDataAsync(url);
        }

        public override void Post(Dictionary<string, string> requestData)
        {
            base.Post(requestData);

            Uri url = new Uri(Url);

            CreateWebClient();
            m_webClient.UploadValuesCompleted += WebClient_UploadValuesCompleted;

            // UploadValuesAsync sends the NameValueCollection as a form-encoded body, so the
            // dictionary entries are copied into one.
            var nvc = new NameValueCollection();
            foreach (var item in requestData)
            {
                nvc.Add(item.Key, item.Value);
            }
            m_webClient.UploadValuesAsync(url, nvc);
        }

        public override void Cancel()
        {
            // Does nothing if no request was started or the client is idle; otherwise the
            // completion event later fires with Cancelled true.
            if (m_webClient != null && m_webClient.IsBusy)
            {
                m_webClient.CancelAsync();
            }
        }

        void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            m_bytesReceived += e.BytesReceived;
            RaiseProgressChanged(e.ProgressPercentage);
        }

        void WebClient_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
        {
            // Result is read only on success, because reading it on a failed or cancelled
            // operation throws.
            RaiseDownloadFinished(e.Cancelled, e.Error, e.Error == null && !e.Cancelled ? e.Result : null);
        }

        void WebClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            RaiseDownloadFinished(e.Cancelled, e.Error, e.Error == null && !e.Cancelled ? e.Result : null);
        }

        public override void Dispose()
        {
            if (m_webClient != null)
            {
                // IsPost selects which set of handlers was attached, so only those are removed.
                if (IsPost)
                {
                    m_webClient.UploadValuesCompleted -= WebClient_UploadValuesCompleted;
                }
                else
                {
                    m_webClient.DownloadDataCompleted -= WebClient_DownloadDataCompleted;
                    m_webClient.DownloadProgressChanged -= WebClient_DownloadProgressChanged;
                }
                m_webClient = null;
            }
        }
    }
}
