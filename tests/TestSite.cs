using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Athena.Tests
{
    // A small web site of the tests' own on localhost: pages that link to each other relatively
    // and from the root, one page in a folder, an image, a style sheet with a background image,
    // a link that answers 404, and a link, an image and a background image on another site.
    class TestSite : IDisposable
    {
        // a 1x1 GIF
        public static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAP///wAAACH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        /// <summary>
        /// Keyed by path, holding content type and bytes; adding a path again replaces it, as the
        /// tests do for /about.htm.
        /// </summary>
        public readonly Dictionary<string, KeyValuePair<string, byte[]>> Files = new Dictionary<string, KeyValuePair<string, byte[]>>();
        /// <summary>
        /// Filled from the serving thread, so readers should lock it too.
        /// </summary>
        public readonly List<string> Requested = new List<string>();
        public readonly string Domain;
        readonly HttpListener _listener = new HttpListener();

        public TestSite()
        {
            Html("/", "<html><head><title>Home</title><link rel=\"stylesheet\" href=\"style.css\"></head><body><h1>Welcome</h1>" +
                "<span class=\"price\">Price 12.50</span><a href=\"about.htm\">About</a> <a href=\"/docs/guide.htm\">Guide</a>" +
                "<img src=\"logo.gif\"><a href=\"missing.htm\">Missing</a><a href=\"https://www.example.com/\">Elsewhere</a>" +
                "<img src=\"https://www.example.com/logo.gif\"></body></html>");
            Html("/about.htm", "<html><head><title>About</title></head><body><h1>About us</h1><a href=\"/\">Home</a></body></html>");
            Html("/docs/guide.htm", "<html><head><title>Guide</title></head><body><h1>Guide</h1><a href=\"/about.htm\">About</a></body></html>");
            Add("/style.css", "text/css", Encoding.ASCII.GetBytes("body { background-image: url(bg.gif); } h1 { background-image: url(https://www.example.com/bg.gif); }"));
            Add("/logo.gif", "image/gif", Gif);
            Add("/bg.gif", "image/gif", Gif);

            // Port 0 has the OS choose a free port; the probe is stopped so HttpListener can bind
            // it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Domain = "localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add("http://" + Domain + "/");
            _listener.Start();
            // Background, so the thread never keeps the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Html(string sPath, string sHtml)
        {
            Add(sPath, "text/html", Encoding.ASCII.GetBytes(sHtml));
        }

        public void Add(string sPath, string sContentType, byte[] arrData)
        {
            Files[sPath] = new KeyValuePair<string, byte[]>(sContentType, arrData);
        }

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, which ends the loop.
                try { context = _listener.GetContext(); } catch (Exception) { return; }
                // AbsolutePath leaves out any query string, so lookups use the bare path.
                string sPath = context.Request.Url.AbsolutePath;
                lock (Requested) Requested.Add(sPath);
                KeyValuePair<string, byte[]> file;
                if (Files.TryGetValue(sPath, out file))
                {
                    context.Response.ContentType = file.Key;
                    context.Response.OutputStream.Write(file.Value, 0, file.Value.Length);
                }
                else context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
