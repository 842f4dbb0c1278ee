// Stand-in for the licence API server (licences, client, client data sync; read by ApiLicenses in 005).
// It is not rebuilt: it listens on 127.0.0.1 and refuses every request with 403 and a plain-text body,
// so the program gets no licence and stays the demo.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Obdavia.StandInServers
{
    public sealed class LicenceServer : IDisposable
    {
        /// <summary>Body of every reply.</summary>
        public const string RefusalText = "Licence refused: this licence server accepts no licence.";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;

        public LicenceServer(int port)
        {
            Url = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _thread = new Thread(serve) { IsBackground = true, Name = "LicenceServer" };
            _thread.Start();
        }

        public string Url { get; }

        private void serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                try
                {
                    using (var reader = new StreamReader(context.Request.InputStream))
                        reader.ReadToEnd();
                    var body = Encoding.UTF8.GetBytes(RefusalText);
                    context.Response.StatusCode = 403;
                    context.Response.ContentType = "text/plain; charset=utf-8";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // the client went away; serve the next one
                }
            }
        }

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
            _thread.Join(5000);
        }
    }
}
