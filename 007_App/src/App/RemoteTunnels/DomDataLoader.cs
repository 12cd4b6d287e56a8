/*
 * Fetches a page on a thread-pool task and reports exactly once through DownloadFinished. It
 * passes the body text on success or the exception on failure.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace App.RemoteTunnels
{
    /// <summary>
    /// Downloads the HTML of a web page in the background and reports it through DownloadFinished.
    /// </summary>
    internal class DomDataLoader
    {
        public delegate void DownloadFinishedHandler(object sender, bool error, Exception executedEx, string responseString);

        private readonly Uri uri;

        public DomDataLoader(Uri uri)
        {
            this.uri = uri;
            // The default of 100000 ms is 100 seconds.
            Timeout = 100000;
        }

        /// <summary>
        /// The empty default handler lets the event be raised without a null check, even with no
        /// subscribers.
        /// </summary>
        public event DownloadFinishedHandler DownloadFinished = delegate { };

        public string UserAgent { get; set; }

        /// <summary>
        /// In milliseconds.
        /// </summary>
        public int Timeout { get; set; }

        public void Download()
        {
            // Download returns at once. Handlers run on the pool thread, so UI code must marshal
            // back to its own thread itself.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(uri);
                    request.UserAgent = UserAgent;
                    request.Timeout = Timeout;
                    using (var response = request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        DownloadFinished(this, false, null, reader.ReadToEnd());
                    }
                }
                catch (Exception ex)
                {
                    // On failure responseString is null and executedEx holds what was thrown.
                    DownloadFinished(this, true, ex, null);
                }
            });
        }
    }
}
