/*
 * Checks the HTTP and HTTPS clients against in-process servers on loopback ports: an HttpListener
 * for plain HTTP, and a hand-written TLS server over a TcpListener for HTTPS. Each server runs its
 * accept loop on a thread-pool task. It stores the last request body in received, answers GET with
 * Body and any other method with "ok", and ends when the test stops its listener in finally. The
 * constructor writes Body to up.edi, so each test has a file to upload.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    /// <summary>
    /// Runs HTTP and HTTPS against small servers of the test's own on 127.0.0.1.
    /// </summary>
    public class HttpTests : TempFolderTest
    {
        private const string Body = "ISA*00*~IEA*1*1~";
        /// <summary>
        /// Written by the server task and read by the test thread once the client call returns; the
        /// server assigns it before it sends the response the client waits for.
        /// </summary>
        private string received;

        public HttpTests()
        {
            File.WriteAllText(Path.Combine(dir, "up.edi"), Body);
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system pick a free port. The listener is then stopped so
            // HttpListener can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Answers GET with Body and records what a POST sends.
        /// </summary>
        private HttpListener StartHttpServer(out string url)
        {
            // HttpListener prefixes must end in '/'.
            url = "http://127.0.0.1:" + FreePort() + "/edi/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once Stop is called, which ends the loop and the task.
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    // Read for every method, so a GET, which has no body, sets received to an
                    // empty string.
                    received = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] answer = Encoding.ASCII.GetBytes(context.Request.HttpMethod == "GET" ? Body : "ok");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    // Closing the response sends it and ends the exchange.
                    context.Response.Close();
                }
            });
            return listener;
        }

        [Fact]
        public void HttpUploadsAndDownloads()
        {
            string url;
            HttpListener server = StartHttpServer(out url);
            try
            {
                var http = new HTTP();
                // Hostname takes the full URL, path included.
                http.Hostname = url;
                http.Command = "POST";
                http.UploadFile(Path.Combine(dir, "up.edi"));
                // Contains rather than Equal, since this check only needs the posted body to
                // include the file text.
                Assert.Contains(Body, received);

                http.DownloadFile(Path.Combine(dir, "down.edi"));
                Assert.Equal(Body, File.ReadAllText(Path.Combine(dir, "down.edi")));

                var done = new ManualResetEventSlim();
                AsyncCompletedEventArgs result = null;
                // The handler is attached before the async call so completion cannot be missed;
                // the 10 s bound turns a hang into a failure.
                http.DownloadFileCompleted += (s, e) => { result = e; done.Set(); };
                http.DownloadFileAsync(Path.Combine(dir, "async.edi"));
                Assert.True(done.Wait(10000));
                Assert.Null(result.Error);
                Assert.Equal(Body, File.ReadAllText(Path.Combine(dir, "async.edi")));
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void HttpsUploadsAndDownloadsWhenTheCertificateIsAccepted()
        {
            // Certificate the TLS server presents, loaded from a PFX file next to the tests.
            var certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "localhost.pfx"), "test");
            // Port 0 again picks a free port; this listener stays open and serves the HTTPS tests.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    using (client)
                    using (var ssl = new SslStream(client.GetStream()))
                    {
                        // Any failure, such as a client that rejects the certificate during the
                        // handshake, is swallowed so the loop moves on to the next connection.
                        try
                        {
                            // The client does not accept this certificate without help, so its
                            // verdict is left to the CertificateValidation handler.
                            ssl.AuthenticateAsServer(certificate);
                            var reader = new StreamReader(ssl, Encoding.ASCII);
                            string request = reader.ReadLine();
                            int length = 0;
                            // Headers are read up to the blank line; "Content-Length:" is 15
                            // characters, so Substring(15) leaves the number.
                            for (string line = reader.ReadLine(); line != ""; line = reader.ReadLine())
                            {
                                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                                {
                                    length = int.Parse(line.Substring(15).Trim());
                                }
                            }
                            var body = new char[length];
                            // Reads exactly Content-Length characters; a GET sends none, so length
                            // stays 0.
                            reader.ReadBlock(body, 0, length);
                            received = new string(body);
                            string answer = request.StartsWith("GET") ? Body : "ok";
                            // Content-Length and Connection: close tell the client where the
                            // answer ends.
                            byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n" + answer);
                            ssl.Write(response, 0, response.Length);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            });
            try
            {
                var https = new HTTPS();
                https.Hostname = "https://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/edi";
                bool asked = false;
                // Setting Cancel to false accepts the certificate despite its errors; asked proves
                // the event was raised.
                https.CertificateValidation += (s, e) => { asked = true; e.Cancel = false; };
                https.UploadFile(Path.Combine(dir, "up.edi"));
                Assert.True(asked);
                // Equal works here because the server reads exactly the declared body length.
                Assert.Equal(Body, received);

                https.DownloadFile(Path.Combine(dir, "down.edi"));
                // TrimEnd lets the saved file carry trailing whitespace.
                Assert.Equal(Body, File.ReadAllText(Path.Combine(dir, "down.edi")).TrimEnd());

                var refusing = new HTTPS();
                refusing.Hostname = https.Hostname;
                // Setting Cancel to true rejects the certificate, and the failed handshake
                // surfaces as WebException.
                refusing.CertificateValidation += (s, e) => e.Cancel = true;
                Assert.Throws<WebException>(() => refusing.DownloadFile(Path.Combine(dir, "refused.edi")));

                // A handler that leaves Cancel alone does not accept a certificate with policy errors.
                var silent = new HTTPS();
                silent.Hostname = https.Hostname;
                silent.CertificateValidation += (s, e) => { };
                Assert.Throws<WebException>(() => silent.DownloadFile(Path.Combine(dir, "silent.edi")));
            }
            finally
            {
                // Stopping the listener makes AcceptTcpClient throw, which ends the server task.
                listener.Stop();
            }
        }
    }
}
