using System;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace SolnoVel
{
    /// <summary>
    /// Carries the certificate, chain and policy errors of one TLS check. HTTPS starts Cancel true
    /// when policy errors were reported, so a handler has to clear it to accept such a certificate.
    /// </summary>
    public class CertificationEventArgs : EventArgs
    {
        private bool cancel = false;

        private X509Certificate certificate;
        private X509Chain chain;
        private SslPolicyErrors sslPolicyErrors;

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public X509Certificate Certificate
        {
            get { return certificate; }
            set { certificate = value; }
        }

        public X509Chain Chain
        {
            get { return chain; }
            set { chain = value; }
        }

        public SslPolicyErrors SslPolicyErrors
        {
            get { return sslPolicyErrors; }
            set { sslPolicyErrors = value; }
        }
    }
}
