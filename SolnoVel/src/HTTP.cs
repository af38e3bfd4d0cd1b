/*
 * Wraps one WebClient to send a local file to, or fetch one from, the URL in Hostname, with
 * optional credentials built from Username and Password. Each transfer method parses Hostname into
 * a Uri, assigns credentials when Username is non-empty, then calls the matching blocking or async
 * WebClient method, and Command supplies the HTTP method for uploads. Init hooks the WebClient
 * progress and completion events and re-raises them through this class's own events, so async
 * callers subscribe here rather than to the inner client. Set the properties before calling a
 * transfer method.
 */
using System;
using Microsoft.Win32;
using System.ComponentModel;
using System.Security;
using System.Security.Cryptography;

using System.Net;

namespace SolnoVel
{
    public sealed partial class HTTP : Component
    {
        /// <summary>
        /// The single client used by all four transfer methods; Init attaches handlers to it, so it
        /// must be created before Init runs.
        /// </summary>
        private WebClient webClient = null;

        public HTTP()
        {
            InitializeComponent();
            webClient = new WebClient();
            Init();
        }

        public HTTP(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this component along with
            // its other members.
            container.Add(this);

            InitializeComponent();
            webClient = new WebClient();
            Init();
        }

        /// <summary>
        /// Attaches each handler once per instance; running it again would attach duplicates and
        /// raise each event twice.
        /// </summary>
        private void Init()
        {
                webClient.UploadFileCompleted += new UploadFileCompletedEventHandler(webClient_UploadFileCompleted);
                webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
                webClient.UploadProgressChanged += new UploadProgressChangedEventHandler(webClient_UploadProgressChanged);

        }

        /// <summary>
        /// While this is empty the transfer methods assign no credentials on that call.
        /// </summary>
        private string username = "";
        public string Username 
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        private string password = "";
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        /// <summary>
        /// Must be a full absolute URL; new Uri throws UriFormatException while it is still the
        /// empty default or is relative.
        /// </summary>
        private string hostname = "";
        public string Hostname
        { 
            get
            {
                return hostname;
            }
            set
            {
                hostname = value;
            }
        }

        /// <summary>
        /// Handed to WebClient as the HTTP method for uploads only; downloads do not read it.
        /// </summary>
        private string command = "POST";
        public string Command
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
            }
        }
        #region UploadFile Events

        // Events
        public delegate void UploadFileCompletedDelegate(object sender, UploadFileCompletedEventArgs e);
        public delegate void UploadFileProgressChangedDelegate(object sender, UploadProgressChangedEventArgs e);
        public delegate void DownloadFileCompletedDelegate(object sender, AsyncCompletedEventArgs e);
        public delegate void DownloadFileProgressChangedDelegate(object sender, DownloadProgressChangedEventArgs e);

        public event UploadFileCompletedDelegate FileUploadCompleted;
        public event DownloadFileCompletedDelegate DownloadFileCompleted;
        public event DownloadFileProgressChangedDelegate DownloadFileProgressChanged;
        public event UploadFileProgressChangedDelegate FileUploadProgressChanged;

        /// <summary>
        /// Forwards with the WebClient as sender and does nothing when no handler is subscribed.
        /// </summary>
        private void webClient_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            if (FileUploadProgressChanged != null)
            {
              FileUploadProgressChanged(sender, e);
            }
        }

        private void webClient_DownloadProgressChanged(Object sender, DownloadProgressChangedEventArgs e)
        {
            if (DownloadFileProgressChanged != null)
            {
              DownloadFileProgressChanged(sender, e);
            }
        }

        private void webClient_DownloadFileCompleted(Object sender, AsyncCompletedEventArgs e)
        {
            if (DownloadFileCompleted != null)
            {
               DownloadFileCompleted(sender, e);
            }
        }

        private void webClient_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            if (FileUploadCompleted != null)
            {
               // Unlike the other three forwarders, this passes the HTTP component rather than the
               // WebClient as sender.
               FileUploadCompleted(this, e);
            }
        }


        #endregion

        /// <summary>
        /// Blocks until the server responds; the response body that WebClient returns is not kept.
        /// </summary>
        public void UploadFile(string path)
        {
            NetworkCredential nc = null;

            Uri remoteUri = new Uri(hostname);

            if (username != "")
            {
                nc = new NetworkCredential(username, password);
                webClient.Credentials = nc;
            }

            webClient.UploadFile(remoteUri, command, path);
        }

        /// <summary>
        /// Returns at once, with progress and the result arriving through FileUploadProgressChanged
        /// and FileUploadCompleted; WebClient throws NotSupportedException if another async
        /// operation on it is still running.
        /// </summary>
        public void UploadFileAsync(string path)
        {
            NetworkCredential nc = null;

            Uri remoteUri = new Uri(hostname);

            if (username != "")
            {
                nc = new NetworkCredential(username, password);
                webClient.Credentials = nc;
            }

            webClient.UploadFileAsync(remoteUri, command, path);
        }

        public void DownloadFile(string downloadedFilePath)
        {
            // A failed license check returns without downloading, throwing nothing and raising no
            // event.
            if (!PackageLicense.IsValidLicense<HTTP>(this))
            {
                return;
            }

            NetworkCredential nc = null;

            // A malformed Hostname throws UriFormatException here, before any request is made.
            Uri remoteUri = new Uri(hostname);

            if (username != "")
            {
                nc = new NetworkCredential(username, password);
                webClient.Credentials = nc;

            }
            // Blocks until the response has been written to downloadedFilePath.
            webClient.DownloadFile(hostname, downloadedFilePath);

        }

        public void DownloadFileAsync(string downloadedFilePath)
        {
            // Same license gate as DownloadFile, so on failure DownloadFileCompleted is never
            // raised.
            if (!PackageLicense.IsValidLicense<HTTP>(this))
            {
                return;
            }

            NetworkCredential nc = null;

            Uri remoteUri = new Uri(hostname);

            if (username != "")
            {
                nc = new NetworkCredential(username, password);
                webClient.Credentials = nc;
            }
            // Progress and the result arrive through DownloadFileProgressChanged and
            // DownloadFileCompleted.
            webClient.DownloadFileAsync(remoteUri, downloadedFilePath);

        }

    }

    
}
