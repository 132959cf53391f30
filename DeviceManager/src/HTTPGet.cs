/*
 * Sends HTTP GET and form POST requests that all share one static cookie container, so a session
 * cookie set by the login call is sent again by every later request. The login call runs at most
 * once until the logout call clears its flag. The request helpers catch any failure while reading
 * the response and return an empty string, so a caller cannot tell a failed request from an empty
 * body.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using Microsoft.VisualBasic;

namespace DeviceManager;

public static class HttpGET
{
    /// <summary>
    /// Shared by every request in this class; it is what carries the session from the login call to
    /// the GET and POST helpers.
    /// </summary>
    private static CookieContainer cookieJar = new CookieContainer();
    public static string ProjectorIP = "10.179.42.111";

    public static bool CertificateHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors SSLerror)
    {
        return true;
    }

    private static CookieContainer logincookie;
    /// <summary>
    /// Set only after a successful login response; while it is true, the login call does nothing.
    /// </summary>
    private static bool blogin;
    private static HttpWebRequest requestLogin;
    private static HttpWebResponse responseLogin;
    private static string credenziali;
    private static string source;
    private static CookieContainer logincookies;
    
    /// <summary>
    /// Only clears the flag: cookies already in the jar stay and are still sent, and the next login
    /// call requests the login page again.
    /// </summary>
    public static void _LogOUT()
    {
        blogin = false;
    }

    public static void _Login()
    {
        if (!blogin)
        {
            blogin = false;
            requestLogin = (HttpWebRequest)WebRequest.Create("https://" + ProjectorIP + "/login");
            requestLogin.Method = "GET";
            requestLogin.Credentials = new NetworkCredential("super", "PASSWORD_PLACEHOLDER");
            requestLogin.KeepAlive = true;
            requestLogin.CookieContainer = cookieJar;

            try
            {
                responseLogin = (HttpWebResponse)requestLogin.GetResponse();
            }
            catch
            {
                // A failed request leaves the flag false, so the next login call tries again.
                return;
            }

            // Adds each response cookie to the jar; the body is then read, discarded and the
            // response closed.
            foreach (Cookie c in responseLogin.Cookies)
                cookieJar.Add(c);

            using (var reader = new StreamReader(responseLogin.GetResponseStream(), Encoding.UTF8))
            {
                var responseString = reader.ReadToEnd();
            }
            responseLogin.Close();
            blogin = true;
        }
    }

    /// <summary>
    /// Issues a GET with the shared cookies and returns the body decoded as UTF-8, or an empty
    /// string if the request or the read throws.
    /// </summary>
    public static string metodo_get(string surl)
    {
        var request = (HttpWebRequest)WebRequest.Create(surl);
        request.Method = "GET";
        request.CookieContainer = cookieJar;

        var sRet = "";
        try
        {
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                sRet = reader.ReadToEnd();
        }
        catch (Exception ex)
        {
        }

        return sRet;
    }

    public static string metodo_post(string surl, string data)
    {
        var svalues = HttpUtility.UrlEncode(data);

        var request = (HttpWebRequest)WebRequest.Create(surl);
        request.Method = "POST";
        request.CookieContainer = cookieJar;
        request.ContentType = "application/x-www-form-urlencoded";


        var post_items = HttpUtility.ParseQueryString(string.Empty);
        var aitems = data.Split('&');
        foreach (string vitem in aitems)
        {
                        var aitem = vitem.Split(new[] { '=' }, 2);
            if (aitem.Length>=2)
            post_items.Add(aitem[0],aitem[1]);
        }

        aitems = null;

        svalues = post_items.ToString();
        svalues = data;

        var requestBytes = Encoding.UTF8.GetBytes(svalues);
        // ContentLength must be the byte count, not the character count, because multibyte UTF-8
        // characters make them differ: "a=è" is 3 characters but 4 bytes.
        request.ContentLength = requestBytes.Length;
        var requestStream = request.GetRequestStream();
        requestStream.Write(requestBytes, 0, requestBytes.Length);
        requestStream.Close();

        var sRet = "";
        try
        {
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                sRet = reader.ReadToEnd();
        }
        catch (Exception ex)
        {
        }

        return sRet;
    }

    public static string metodo_post2(string surl, string data)
    {

        return null;
    }

    /// <summary>
    /// Sends the data string unchanged as a UTF-8 form body with the shared cookies; errors while
    /// opening or writing the request stream are outside the try and reach the caller.
    /// </summary>
    public static string metodo_post3(string surl, string data)
    {
        var svalues = HttpUtility.UrlEncode(data);

        var request = (HttpWebRequest)WebRequest.Create(surl);
        request.Method = "POST";
        request.CookieContainer = cookieJar;
        request.ContentType = "application/x-www-form-urlencoded";


        svalues = data;

        var requestBytes = Encoding.UTF8.GetBytes(svalues);
        request.ContentLength = requestBytes.Length;
        var requestStream = request.GetRequestStream();
        requestStream.Write(requestBytes, 0, requestBytes.Length);
        requestStream.Close();

        var sRet = "";
        try
        {
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                sRet = reader.ReadToEnd();
        }
        catch (Exception ex)
        {
        }

        return sRet;
    }
}
