/*
 * Installs, once per process, a process-wide ServicePointManager callback that accepts a server
 * certificate only when SslPolicyErrors reports no error.
 */
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
public static class CertificateHandling
{
    /// <summary>
    /// Set after the first install, so later calls change nothing.
    /// </summary>
    static bool isSetUp;

    static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        return sslPolicyErrors == SslPolicyErrors.None;
    }

    public static void SetupCertificateHandler()
    {
        if (isSetUp == false)
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateServerCertificate);
            isSetUp = true;
        }
    }
}
