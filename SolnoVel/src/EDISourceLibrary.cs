/*
 * Sends a local file's text to an address with a POST, or fetches text with a GET and writes it to
 * a local file. Both transfers build an HttpWebRequest from the component's properties, adding
 * credentials only when Username is non-empty and a client certificate only when
 * X509CertificateFile is non-empty. Server certificates are judged by
 * RemoteCertificateValidationCallback, which raises CertificateValidation when a handler is
 * attached. A second class holds EDIFACT segment tag constants.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace SolnoVel
{
	public sealed class HTTPS : Component
	{
		private IContainer components;

		// Embedded Classes
		public delegate void CertificateValidationDelegate(object sender, CertificationEventArgs e);

		// Event
		public event CertificateValidationDelegate CertificateValidation;


		// Fields
		private WebHeaderCollection headers = new WebHeaderCollection();

		/// <summary>
		/// Empty strings mean "not set": the transfer methods compare Username and
		/// X509CertificateFile with "" to decide whether to add credentials or a certificate.
		/// </summary>
		private string username = "";
		private string password = "";
		private string hostname = "";

		private string contentType = "text/plain";
		private string certFile = "";

		// Constructors
		public HTTPS()
		{
			this.InitializeComponent();
		}

		public HTTPS(IContainer container)
		{
			// Registering with the container means disposing the container also disposes this
			// component.
			container.Add(this);
			this.InitializeComponent();
		}

		public string X509CertificateFile {
			get { return this.certFile; }
			set { this.certFile = value; }
		}

		public WebHeaderCollection Headers {
			get { return this.headers; }
			set { this.headers = value; }
		}

		public string Username {
			get { return this.username; }
			set { this.username = value; }
		}

		public string Password {
			get { return this.password; }
			set { this.password = value; }
		}

		public string Hostname {
			get { return this.hostname; }
			set { this.hostname = value; }
		}

		[DefaultValue("text/plain")]
		public string ContentType {
			get { return this.contentType; }
			set { this.contentType = value; }
		}

		/// <summary>
		/// Assigned to the process-wide ServicePointManager callback at the start of each transfer,
		/// so it stays in place for other requests made in the process afterwards.
		/// </summary>
		private bool RemoteCertificateValidationCallback (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			// Without a handler, a certificate passes only when the platform reports no policy
			// errors. With a handler, its Cancel value decides; Cancel starts true when errors were
			// reported, so the handler must clear it to accept such a certificate.
			bool accepted = sslPolicyErrors == SslPolicyErrors.None;
			if (this.CertificateValidation != null) {
				var e = new CertificationEventArgs();
				e.Certificate = certificate;
				e.Chain = chain;
				e.SslPolicyErrors = sslPolicyErrors;
				e.Cancel = sslPolicyErrors != SslPolicyErrors.None;
				this.CertificateValidation(this, e);
				accepted = !e.Cancel;
			}
			return accepted;
		}


		public void UploadFile(string path)
		{
			NetworkCredential credentials = null;
			try {
				ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
				var req = (HttpWebRequest)WebRequest.Create(this.hostname);
				if (this.username != "") {
					credentials = new NetworkCredential(this.username, this.password);
					req.Credentials = credentials;
				}

				// Add cert if used
				if (this.certFile != "") {
					req.ClientCertificates.Add(this.CreateCertificate(this.certFile));
				}

				req.Method = "POST";
				// The request takes this component's header collection, so headers added through
				// Headers are sent with each transfer.
				req.Headers = this.headers;
				req.ContentType = this.contentType;

				var reqStream = new StreamWriter(req.GetRequestStream());
				// The whole file is read into one string first, then StreamWriter encodes it as
				// UTF-8 into the request body.
				reqStream.Write(GetFileData(path));
				reqStream.Flush();
				reqStream.Close();


				var resp = (HttpWebResponse)req.GetResponse();
				Stream targetStream;
				targetStream = resp.GetResponseStream();
				var sr = new StreamReader(targetStream);
				// The response body is read only to be discarded; exceptions from any step reach
				// the caller.
				sr.ReadToEnd();
				sr.Close();
				targetStream.Close();
				resp.Close();
			}
			catch (Exception ex) {
				throw ex;
			}
		}

		// Downloads a file and stores it in the specified file path.
		public void DownloadFile(string downloadedFilePath)
		{
			// When the license check fails, the method returns without sending a request or
			// writing a file.
			if (!SolnoVel.PackageLicense.IsValidLicense<SolnoVel.HTTPS>(this)) return;

			NetworkCredential credentials = null;
			try {
				ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
				var req = (HttpWebRequest)WebRequest.Create(this.hostname);

				// Add cert if used
				if (this.certFile != "") {
					req.ClientCertificates.Add(this.CreateCertificate(this.certFile));
				}

				if (this.username != "") {
					credentials = new NetworkCredential(this.username, this.password);
					req.Credentials = credentials;
				}
				req.Method = "GET";
				req.ContentType = this.contentType;
				req.Headers = this.headers;


				using (var resp = (HttpWebResponse)req.GetResponse())
				using (var reader = new StreamReader(resp.GetResponseStream())) {
					var data = reader.ReadToEnd();
					this.SaveFile(downloadedFilePath, data);
				}


			}
			catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// If the path cannot be opened, the constructor throws before sr is set, so the finally
		/// block closes only a reader that was actually opened.
		/// </summary>
		private string GetFileData(string path)
		{
			string str = "";

			StreamReader sr = null;
			try {
				sr = new StreamReader(path);
				str = sr.ReadToEnd();
			}
			finally {
				if (sr is object) {
					sr.Close();
					sr.Dispose();
				}
			}

			return str;
		}

		private void SaveFile(string filepath, string data)
		{
			StreamWriter sr = null;
			try {
				sr = new StreamWriter(filepath);
				// WriteLine appends a line break, so a downloaded body "abc" is saved as "abc"
				// followed by a newline; any existing file at filepath is overwritten.
				sr.WriteLine(data);
				sr.Close();
			}
			finally {
				if (sr is object) {
					sr.Close();
					sr.Dispose();
				}
			}
		}

		private X509Certificate CreateCertificate (string certFile)
		{
			// The certificate file is read on every transfer, so a missing file makes the transfer
			// throw before any request is sent.
			return X509Certificate.CreateFromCertFile(certFile);
		}


		#region " Component Designer generated code "

		//Component overrides dispose to clean up the component list.
		protected override void Dispose (bool disposing)
		{
			if (disposing && components is object) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Component Designer
		//It can be modified using the Component Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion
	}



	/// <summary>
	/// Three-letter tags of EDIFACT service segments, such as the interchange header UNB and the
	/// interchange trailer UNZ.
	/// </summary>
	class EDIFACTStrings
	{
		public const string UNA = "UNA";
		public const string UNT = "UNT";
		public const string UNH = "UNH";
		public const string UNB = "UNB";
		public const string UNG = "UNG";
		public const string UNE = "UNE";
		public const string UNZ = "UNZ";
	}
}
