using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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
    /// through the proxy setting as the program would be pointed at it.
    /// </summary>
    public class UpdaterTests : GuiTest
    {
        private static readonly string OwnVersion = typeof(FrmImageViewer).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        private readonly IWebProxy _proxy = WebRequest.DefaultWebProxy;
        private readonly TcpListener _server = new TcpListener(IPAddress.Loopback, 0);
        private string _request;

        [Fact]
        public void TheUpdateButtonSaysWhenThereIsNothingNew()
        {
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
            Assert.StartsWith("GET http://lorvelix.com/Software/Giv/version.txt ", _request);
        }

        [Fact]
        public void TheStartCheckStaysQuietWhenThereIsNothingNew()
        {
            Serve(OwnVersion + "|http://127.0.0.1/giv.zip");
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
            Serve("9.9.9");

            using (var answers = new Answers(Answers.Click("Yes"), Answers.Click("OK")))
            {
                Updater.Update(true);

                Assert.Equal(2, answers.Shown.Count);
                Assert.StartsWith(new IndexOutOfRangeException().Message, answers.Shown[1]);
            }
        }

        private void Serve(string reply)
        {
            _server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)_server.LocalEndpoint).Port);
            Task.Run(() =>
            {
                using (var client = _server.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    _request = reader.ReadLine();
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    var response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + reply.Length +
                                                           "\r\nConnection: close\r\n\r\n" + reply);
                    stream.Write(response, 0, response.Length);
                }
            });
        }

        public override void Dispose()
        {
            WebRequest.DefaultWebProxy = _proxy;
            _server.Stop();
            base.Dispose();
        }
    }
}
