/*
 * Defines the contract for an asynchronous-style downloader. Subclasses implement Download, Cancel
 * and Dispose, and report back through two events that the protected Raise helpers fire. The base
 * class only keeps the target Url, a UserAgent string that starts empty, and the IsPost flag,
 * which the base Post sets and nothing here clears.
 */
using System;
using System.Collections.Generic;

namespace CytaTro.Utils
{
    public abstract class BaseHttpDataLoader : IDisposable
    {
        public const string USERAGENT_CSQUERY = "Mozilla/5.0 (compatible; CsQuery/1.3)";

        public string Url { get; set; }
        public string UserAgent { get; set; }
        public bool IsPost { get; private set; }

        protected BaseHttpDataLoader() : this(string.Empty) {}

        protected BaseHttpDataLoader(string url)
        {
            Url = url;
            UserAgent = string.Empty;
        }

        public abstract void Download();
        public abstract void Cancel();
        public virtual void Post(Dictionary<string, string> requestData) { IsPost = true; }

        /// <summary>
        /// Each event starts with an empty handler, so the Raise methods can invoke it with no
        /// subscribers attached and need no null check.
        /// </summary>
        public event ProgressChangedHandler ProgressChanged = (s, p) => { };
        protected void RaiseProgressChanged(int progressPercentage)
        {
            ProgressChanged(this, progressPercentage);
        }

        public delegate void ProgressChangedHandler(object sender, int progressPercentage);

        public event DownloadFinishedHandler DownloadFinished = (s, c, e, d) => { };
        protected void RaiseDownloadFinished(bool cancelled, Exception error, byte[] data)
        {
            DownloadFinished(this, cancelled, error, data);
        }

        public delegate void DownloadFinishedHandler(object sender, bool cancelled, Exception error, byte[] data);

        public abstract void Dispose();
    }
}
