/*
 * Checks what the updater shows for each reply the update server gives. Each test calls Serve with
 * the reply text first, then starts a check from the settings window, from the viewer's start or
 * through Updater.Update. Answers clicks through the message boxes and records their texts. Serve
 * swaps the process-wide proxy and certificate callback, and Dispose puts both back and stops the
 * listener.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Giv.Forms;
using Giv.Properties;
using Giv.Shared;
using Xunit;

namespace Giv.Tests
{
    /// <summary>
    /// The update host is played by a server on 127.0.0.1 that answers one request, reached
    /// through the proxy setting as the program would be pointed at it. It speaks TLS with a
    /// certificate for the host of its own, which the tests trust.
    /// </summary>
    public class UpdaterTests : GuiTest
    {
        /// <summary>
        /// Taken from the viewer's assembly, so a reply naming this version gives the updater
        /// nothing newer to offer.
        /// </summary>
        private static readonly string OwnVersion = typeof(FrmImageViewer).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        /// <summary>
        /// Saved when the test is built so Dispose can restore the proxy and callback that Serve
        /// replaces. Left swapped, later requests in the same process would go to a stopped
        /// listener.
        /// </summary>
        private readonly IWebProxy _proxy = WebRequest.DefaultWebProxy;
        private readonly RemoteCertificateValidationCallback _validation = ServicePointManager.ServerCertificateValidationCallback;
        /// <summary>
        /// The same certificate serves the handshake and is the only one the validation callback
        /// accepts, since the callback matches by hash.
        /// </summary>
        private readonly X509Certificate2 _certificate =
            new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "update.pfx"));
        /// <summary>
        /// Port 0 lets the system choose a free port, which can be read only after Start.
        /// </summary>
        private readonly TcpListener _server = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// The first line of the tunnel request, set by the server task. It stays null until a
        /// request arrives.
        /// </summary>
        private string _request;

        [Fact]
        public void TheUpdateButtonSaysWhenThereIsNothingNew()
        {
            // A reply is a version, a pipe, then a download address. Here the version equals the
            // program's own.
            Serve(OwnVersion + "|http://127.0.0.1/giv.zip");
            var viewer = Open(Gif("one.gif"));
            Find<ButtonX>(viewer, "settingsButton").PerformClick();
            var settings = Application.OpenForms.OfType<FrmSettings>().Single();
            Find<SuperTabControl>(settings, "stcTabs").SelectedTabIndex = 2;

            using (var answers = new Answers(Answers.Click("OK")))
            {
                Find<ButtonX>(settings, "btnUpdate").PerformClick();

                Assert.Equal(new[] { "No new updates are available at this time !" }, answers.Shown);
            }
            // The captured line shows the check asked the proxy for a tunnel to the update host on
            // port 443.
            Assert.StartsWith("CONNECT lorvelix.com:443 ", _request);
        }

        [Fact]
        public void TheStartCheckStaysQuietWhenThereIsNothingNew()
        {
            Serve(OwnVersion + "|http://127.0.0.1/giv.zip");
            // With AutoUpdate on, opening the viewer runs the check. A set request shows it ran,
            // and an empty Shown list shows it raised no box.
            Settings.Default.AutoUpdate = true;

            using (var answers = new Answers())
            {
                Open(Gif("one.gif"));

                Assert.NotNull(_request);
                Assert.Empty(answers.Shown);
            }
        }

        [Fact]
        public void AnotherVersionIsOffered()
        {
            // Any version other than OwnVersion is offered, and answering No ends the check after
            // that one box.
            Serve("9.9.9|http://127.0.0.1/giv.zip");

            using (var answers = new Answers(Answers.Click("No")))
            {
                Updater.Update(false);

                Assert.Equal("Version 9.9.9 is now available !" + Environment.NewLine +
                             "Would you like to download the latest version ?", answers.Shown.Single());
            }
        }

        [Fact]
        public void AReplyWithoutADownloadAddressEndsInTheErrorBox()
        {
            // Without a pipe the reply has no second part. Yes accepts the offer, then OK closes
            // the error box that follows.
            Serve("9.9.9");

            using (var answers = new Answers(Answers.Click("Yes"), Answers.Click("OK")))
            {
                Updater.Update(true);

                Assert.Equal(2, answers.Shown.Count);
                // The error text begins with the default IndexOutOfRangeException message, as
                // raised when the absent second part is read.
                Assert.StartsWith(new IndexOutOfRangeException().Message, answers.Shown[1]);
            }
        }

        private void Serve(string reply)
        {
            // Start must come first, because LocalEndpoint holds the chosen port only once the
            // listener runs.
            _server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)_server.LocalEndpoint).Port);
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                certificate.GetCertHashString() == _certificate.GetCertHashString();
            // The server runs on its own task, so the test thread can run the updater, which waits
            // on this reply.
            Task.Run(() =>
            {
                // The SslStream wraps the same network stream but stays unused until the plain
                // CONNECT exchange is over.
                using (var client = _server.AcceptTcpClient())
                using (var tunnel = client.GetStream())
                using (var stream = new SslStream(tunnel))
                {
                    // A plain request gets no handshake; the timeout ends the wait for one.
                    client.ReceiveTimeout = 5000;
                    // The CONNECT head arrives as plain text on the raw stream.
                    _request = ReadRequest(tunnel);
                    // A 200 answer tells the client the tunnel is open, so it starts TLS on the
                    // same connection.
                    var established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    tunnel.Write(established, 0, established.Length);
                    stream.AuthenticateAsServer(_certificate);
                    // The GET head inside the tunnel is read and discarded.
                    ReadRequest(stream);
                    // reply.Length counts characters, which matches the byte count only because
                    // the reply is ASCII. Connection: close keeps the client from waiting for
                    // more.
                    var response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + reply.Length +
                                                           "\r\nConnection: close\r\n\r\n" + reply);
                    stream.Write(response, 0, response.Length);
                }
            });
        }

        /// <summary>
        /// Reads a request's head and returns its first line. The client sends nothing more until
        /// it is answered, so the reader takes nothing that follows.
        /// </summary>
        private static string ReadRequest(Stream stream)
        {
            // The reader is never disposed, because disposing it would close the stream that is
            // written to next.
            var reader = new StreamReader(stream, Encoding.ASCII);
            var request = reader.ReadLine();
            // An empty line ends the head. A null at the end of the stream also stops the loop.
            while (!string.IsNullOrEmpty(reader.ReadLine()))
            {
            }
            return request;
        }

        public override void Dispose()
        {
            WebRequest.DefaultWebProxy = _proxy;
            ServicePointManager.ServerCertificateValidationCallback = _validation;
            _server.Stop();
            base.Dispose();
        }
    }
}
