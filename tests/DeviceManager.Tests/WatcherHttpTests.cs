/*
 * Tests two parts of the program against real resources: a file watcher driven by hand through its
 * timer method, and the HttpGET helper talking to loopback servers. The watcher test takes a
 * baseline tick, changes a file's size and both write times, then expects exactly one event per
 * watched item. The HTTP test logs in against a TLS server and sends get and post requests to a
 * plain one. Both servers echo each request, so the test can check the session cookie.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel with each other, which matters because
    /// these change static state such as HttpGET.ProjectorIP and the process-wide certificate
    /// callback.
    /// </summary>
    [Collection("Program alone")]
    public sealed class WatcherHttpTests
    {
        [Fact]
        public void A_changed_file_or_folder_raises_evFileChanged_with_its_size_and_time()
        {
            string dir = Directory.CreateTempSubdirectory("bfw").FullName;
            string file = Path.Combine(dir, "Schedule.xml"), folder = Path.Combine(dir, "Log");
            File.WriteAllText(file, "a");
            Directory.CreateDirectory(folder);
            // As the program: the watched paths are under the shared folder, whose check runs.
            StartedProgram.SeeSharedFolder(dir);

            var seen = new ConcurrentQueue<string>();
            using (var watcher = new BFileWatcher())
            {
                watcher._evFileChanged += (key, size, time, primary) => seen.Enqueue(key + " " + size + " " + time + " " + primary);
                watcher._ItemAdd("File", file, "", 0);
                watcher._ItemAddFolder("Folder", folder, "", 0);
                // The first tick only records the starting size and time, so no event may be
                // raised yet.
                watcher._Exec_Timer(10);
                Assert.Empty(seen);

                File.WriteAllText(file, "abcd");
                File.SetLastWriteTimeUtc(file, new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc));
                Directory.SetLastWriteTimeUtc(folder, new DateTime(2030, 6, 7, 8, 9, 10, DateTimeKind.Utc));
                watcher._Exec_Timer(10);
                // A second tick with nothing new changed must raise nothing more, so the queue
                // still holds one entry per item.
                watcher._Exec_Timer(10);
            }
            Directory.Delete(dir, true);
            // The comparison comes after the delete, so a failing comparison does not leave the
            // temporary folder behind. A folder reports size 0, and the times are the UTC digits
            // set above.
            Assert.Equal(new[] { "File 4 20300102030405 True", "Folder 0 20300607080910 True" }, seen.ToArray());
        }

        [Fact]
        public void HttpGET_logs_in_once_and_its_get_and_post_carry_the_session()
        {
            using var server = new HttpServer(tls: true);
            using var plain = new HttpServer(tls: false);
            // The TLS server's certificate is self-signed, so validation goes through HttpGET's
            // handler. The previous callback is put back in finally because the setting is
            // process-wide.
            var callback = ServicePointManager.ServerCertificateValidationCallback;
            ServicePointManager.ServerCertificateValidationCallback = HttpGET.CertificateHandler;
            try
            {
                HttpGET.ProjectorIP = "127.0.0.1:" + server.Port;
                HttpGET._LogOUT();
                HttpGET._Login();
                // The second login must not send another request. The server saw only one, with no
                // cookie yet, hence the trailing space in "GET /login ".
                HttpGET._Login();
                Assert.Equal(new[] { "GET /login " }, server.Requests.ToArray());

                // The echo shows the session=7 cookie from the TLS server's /login reply being
                // sent to the plain server's /status and, with the body appended, to /macro.
                Assert.Equal("GET /status session=7", HttpGET.metodo_get("http://127.0.0.1:" + plain.Port + "/status"));
                Assert.Equal("POST /macro session=7 a=1&b=two", HttpGET.metodo_post("http://127.0.0.1:" + plain.Port + "/macro", "a=1&b=two"));
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = callback;
                HttpGET._LogOUT();
            }
        }

        /// <summary>A loopback HTTP(S) server: /login sets a session cookie, every answer echoes the request.</summary>
        private sealed class HttpServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, and Port reads the real one from the
            /// started listener.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly X509Certificate2 _certificate;
            public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
            public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

            public HttpServer(bool tls)
            {
                if (tls)
                {
                    using var key = ECDsa.Create();
                    var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256);
                    using var cert = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
                    // Exporting to PFX and loading it again gives the server its own certificate
                    // object with the private key, which outlives the disposed temporary one.
                    _certificate = X509CertificateLoader.LoadPkcs12(cert.Export(X509ContentType.Pfx), null);
                }
                _listener.Start();
                _ = Task.Run(Serve);
            }

            private async Task Serve()
            {
                // Any failure ends the loop silently, including the accept that fails once Dispose
                // stops the listener.
                try
                {
                    // Connections are served one at a time, one request each, since the answer
                    // says Connection: close and the client is disposed after each round.
                    while (true)
                    {
                        using var client = await _listener.AcceptTcpClientAsync();
                        Stream stream = client.GetStream();
                        if (_certificate != null)
                        {
                            var ssl = new SslStream(stream);
                            await ssl.AuthenticateAsServerAsync(_certificate);
                            stream = ssl;
                        }
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        string[] first = (await reader.ReadLineAsync()).Split(' ');
                        string cookie = "", line;
                        int length = 0;
                        while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
                        {
                            if (line.StartsWith("Cookie:", StringComparison.OrdinalIgnoreCase))
                                cookie = line.Substring(7).Trim();
                            if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                                length = int.Parse(line.Substring(15));
                        }
                        var body = new char[length];
                        // ReadAsync may return fewer characters than asked, so it loops until the
                        // whole body is in.
                        for (int n = 0; n < length;)
                            n += await reader.ReadAsync(body, n, length - n);
                        // TrimEnd drops the trailing space when there is no body, giving e.g. "GET
                        // /status session=7". Requests keeps the untrimmed form without the body.
                        string echo = (first[0] + " " + first[1] + " " + cookie + " " + new string(body)).TrimEnd();
                        Requests.Enqueue(first[0] + " " + first[1] + " " + cookie);
                        string answer = "HTTP/1.1 200 OK\r\nContent-Length: " + echo.Length + "\r\nConnection: close\r\n"
                            + (first[1] == "/login" ? "Set-Cookie: session=7; Path=/\r\n" : "") + "\r\n" + echo;
                        byte[] data = Encoding.ASCII.GetBytes(answer);
                        await stream.WriteAsync(data);
                        await stream.FlushAsync();
                    }
                }
                catch (Exception)
                {
                }
            }

            public void Dispose()
            {
                _listener.Stop();
                _certificate?.Dispose();
            }
        }
    }
}
