// Part of the stand-in of the WaterMonitorService WCF service, whose web project is not part of this code.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace WaterMonitorService
{
    /// <summary>
    /// Serves the files under Reports/ and Images/ of the site root on the service's port. The
    /// prefixes use the wildcard host: only so does Mono let this listener share the port with
    /// the WCF host.
    /// </summary>
    public class SiteServer
    {
        private readonly string root;
        private readonly HttpListener listener = new HttpListener();

        public SiteServer(string root, int port)
        {
            this.root = Path.GetFullPath(root);
            listener.Prefixes.Add("http://*:" + port + "/Reports/");
            listener.Prefixes.Add("http://*:" + port + "/Images/");
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Serve(listener.GetContext());
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                // The URL path stays escaped (spaces, Chinese file names), so unescape it first.
                string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
                string path = Path.GetFullPath(Path.Combine(root, relative));
                if (!path.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(path))
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    byte[] bytes = File.ReadAllBytes(path);
                    context.Response.ContentType = ContentType(path);
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                context.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SiteServer: " + e.Message);
            }
        }

        private static string ContentType(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".csv": return "text/csv; charset=utf-8";
                default: return "application/octet-stream";
            }
        }
    }
}
