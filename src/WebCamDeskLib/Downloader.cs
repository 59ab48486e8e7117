/*
 * Wraps WebClient's asynchronous file download and re-raises its progress and completion as the
 * library's own events. DownloadFile returns as soon as the download has started. The result
 * arrives later through RaiseDownloadCompleteEvent, whose Message carries the target file name and
 * whose Error carries the failure, if any.
 */
using System;
using System.Net;
using System.ComponentModel;

namespace WebCamDeskLib
{
    public class DownloadEventArgs : EventArgs
    {
        private string message;
        public DownloadEventArgs(string s)
        {
            message = s;
        }
        /// <summary>
        /// Null when the download succeeded, else why it failed.
        /// </summary>
        public Exception Error { get; set; }
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }

    public class DownloadProgressEventArgs : EventArgs
    {
        private decimal percent;
        public DownloadProgressEventArgs(decimal aPercent)
        {
            percent = aPercent;
        }
        public decimal Percent
        {
            get { return percent; }
            set { percent = value; }
        }
    }

   
    public class Downloader
    {
        /// <summary>
        /// Shared with the completion handler. A second DownloadFile call before the first finishes
        /// replaces it, so both completions then report the later name.
        /// </summary>
        private string fFileName;

        public Downloader()
        {

        }

        public void DownloadFile(string aUrl, string aFileName)
        {
            fFileName = aFileName;
            using (WebClient client = new WebClient())
            {
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(completed);
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                client.DownloadFileAsync(new Uri(aUrl), aFileName);
            }
        }

        public event EventHandler<DownloadEventArgs> RaiseDownloadCompleteEvent;

        public event EventHandler<DownloadProgressEventArgs> RaiseDownloadPercentEvent;

        void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            EventHandler<DownloadProgressEventArgs> handler = RaiseDownloadPercentEvent;
            if (handler != null)
            {
                // WebClient's integer percentage, 0 to 100, widens to decimal here.
                handler(this, new DownloadProgressEventArgs(e.ProgressPercentage));
            }   
        }

        void completed(object sender, AsyncCompletedEventArgs e)
        {
            EventHandler<DownloadEventArgs> handler = RaiseDownloadCompleteEvent;
            if (handler != null)
            {
                handler(this, new DownloadEventArgs(fFileName) { Error = e.Error });
            }   
        }
    }
}
