// Stand-in for the studio's news feed server that CallTime reads over HTTP: a small working server on this
// machine that serves one RSS file (a few placeholder items) at every path. Only loopback is ever used.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace StandIn.Servers
{
    public sealed class FeedServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly byte[] body;

        /// <summary>The feed's address, e.g. http://127.0.0.1:PORT/feed.xml.</summary>
        public string Url { get; }

        /// <summary>Serves <paramref name="rss"/> on a free loopback port until disposed.</summary>
        public FeedServer(string rss)
        {
            body = Encoding.UTF8.GetBytes(rss);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Url = $"http://127.0.0.1:{port}/feed.xml";
            Task.Run(Serve);
        }

        /// <summary>The placeholder items: the app's own version with no update asked, and one plain item.</summary>
        public static string Placeholder => Rss(("Notice1_k", UnityEngine.Application.version + "/0"), ("placeholder", "placeholder"));

        /// <summary>An RSS document in the feed's form, one item per (title, description) pair.</summary>
        public static string Rss(params (string title, string description)[] items)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><rss version=\"2.0\"><channel><title>feed</title>");
            foreach (var (title, description) in items)
                sb.Append("<item><title>").Append(SecurityElement(title)).Append("</title><description>")
                  .Append(SecurityElement(description)).Append("</description></item>");
            return sb.Append("</channel></rss>").ToString();
        }

        static string SecurityElement(string s) => System.Security.SecurityElement.Escape(s);

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                ctx.Response.ContentType = "application/rss+xml; charset=utf-8";
                ctx.Response.ContentLength64 = body.Length;
                await ctx.Response.OutputStream.WriteAsync(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() { listener.Stop(); listener.Close(); }
    }
}
