/*
 * Exercises the update check and the daily information by calling the main form's private methods
 * through Host.Call, on a form that is never shown. The calls go first to file URIs and then to a
 * local HTTP server. Each method is given an address, reads the XML there and returns either a
 * Verson attribute or some other text.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace vmlook.Tests
{
    /// <summary>The update check and the daily information (J10, J11).</summary>
    public class UpdateTests
    {
        private readonly main form = new main();

        /// <summary>
        /// Writes the body under Host.Root and returns its file URI, so the methods read a local
        /// file where they take an address.
        /// </summary>
        private static string Xml(string name, string body)
        {
            Directory.CreateDirectory(Host.Root);
            string path = Path.Combine(Host.Root, name);
            File.WriteAllText(path, body);
            return new Uri(path).AbsoluteUri;
        }

        [Fact]
        public void Update_check_reads_the_first_version_or_tells_why_not()
        {
            // Only the first CanVerson counts and other elements are skipped; a file with none, or
            // a URI with no file behind it, yields one of two messages.
            Assert.Equal("2.0.0", Host.Call(form, "GetTheLastVersion", Xml("a.xml", "<Update><Other/><CanVerson Verson=\"2.0.0\"/><CanVerson Verson=\"3.0.0\"/></Update>")));
            Assert.Equal("这服务器上未找到更新信息！请到官网上了解详细！", Host.Call(form, "GetTheLastVersion", Xml("b.xml", "<Update><Infor Verson=\"x\"/></Update>")));
            Assert.Equal("服务器连接失败，请确认网络连接后再试！", Host.Call(form, "GetTheLastVersion", Xml("c.xml", "") + "-missing"));
        }

        [Fact]
        public void Daily_information_is_the_last_Infor_entry_and_a_second_click_meanwhile_is_refused()
        {
            Assert.Equal("second", Host.Call(form, "Getinfor", Xml("d.xml", "<Update><Infor Verson=\"first\"/><Infor Verson=\"second\"/></Update>")));
            string none = Xml("e.xml", "<Update><CanVerson Verson=\"2.0.0\"/></Update>");
            // With no Infor entry the passed address itself comes back, while an unreadable
            // address must return something else.
            Assert.Equal(none, Host.Call(form, "Getinfor", none));
            string missing = none + "-missing";
            Assert.NotEqual(missing, Host.Call(form, "Getinfor", missing));
            // Setting the private isinfor flag marks a fetch as already running, so the click must
            // be refused with one empty message.
            typeof(main).GetField("isinfor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
            Assert.Equal(new[] { "" }, Host.Answer(() => Host.Click(form, "bubbleButton5_Click")));
        }

        [Fact]
        public void Every_request_in_a_row_to_one_server_is_answered()
        {
            // Binding port 0 lets the system pick a free port, which is read and then released so
            // HttpListener can take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string site = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(site);
                server.Start();
                new Thread(() =>
                {
                    byte[] body = Encoding.UTF8.GetBytes("<Update><CanVerson Verson=\"2.0.0\"/><Infor Verson=\"news\"/></Update>");
                    while (server.IsListening)
                    {
                        HttpListenerContext context;
                        // GetContext throws once the using block disposes the listener, which ends
                        // this background thread.
                        try { context = server.GetContext(); } catch (Exception) { return; }
                        // Answered as the update server stand-in answers (HTTP/1.0, a length):
                        // the runtime then frees the connection only when the stream is closed.
                        context.Response.KeepAlive = false;
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                // Three requests in a row to the same server must each get an answer.
                Assert.Equal("2.0.0", Host.Call(form, "GetTheLastVersion", site));
                Assert.Equal("2.0.0", Host.Call(form, "GetTheLastVersion", site));
                Assert.Equal("news", Host.Call(form, "Getinfor", site));
            }
        }
    }
}
