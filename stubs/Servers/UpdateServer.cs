// Stand-in for the program's update server (the address in Settings.InnoUpdate, read by Updates/InnoUpdate.cs).
// It listens on 127.0.0.1 and serves, from one folder holding installers named setup-<version>.<ext>:
//   GET /update_settings.json  the update description of the highest version (Version, SetupFileName as a URL of
//                              this server, DeploymentDate = the file's time); 404 when the folder holds no installer
//   GET /files/<name>          the installer file itself
// Any other GET answers 200 with an empty body, so the address can also serve as the internet check.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Obdavia.StandInServers
{
    public sealed class UpdateServer : IDisposable
    {
        public const string SettingsPath = "/update_settings.json";
        private const string FilesPath = "/files/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly string _folder;

        public UpdateServer(int port, string folder)
        {
            _folder = Path.GetFullPath(folder);
            Url = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _thread = new Thread(serve) { IsBackground = true, Name = "UpdateServer" };
            _thread.Start();
        }

        public string Url { get; }

        /// <summary>Address of the update description (the value for Settings.InnoUpdate).</summary>
        public string SettingsUrl => Url.TrimEnd('/') + SettingsPath;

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
                    answer(context);
                }
                catch (Exception)
                {
                    // the client went away; serve the next one
                }
            }
        }

        private void answer(HttpListenerContext context)
        {
            var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            var response = context.Response;
            if (path == SettingsPath)
            {
                var installer = newestInstaller();
                if (installer == null)
                {
                    reply(response, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("No update."));
                    return;
                }
                var json = "{"
                           + "\"DeploymentDate\":\"" + File.GetLastWriteTime(installer.Item2).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "\","
                           + "\"UpdateInfoPage\":null,"
                           + "\"AdditionalInfo\":null,"
                           + "\"Version\":\"" + installer.Item1 + "\","
                           + "\"SetupFileName\":\"" + Url.TrimEnd('/') + FilesPath + Uri.EscapeDataString(Path.GetFileName(installer.Item2)) + "\""
                           + "}";
                reply(response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json));
            }
            else if (path.StartsWith(FilesPath, StringComparison.Ordinal))
            {
                var file = Path.Combine(_folder, Path.GetFileName(path.Substring(FilesPath.Length)));
                if (File.Exists(file))
                    reply(response, 200, "application/octet-stream", File.ReadAllBytes(file));
                else
                    reply(response, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Not found."));
            }
            else
            {
                reply(response, 200, "text/plain; charset=utf-8", new byte[0]);
            }
        }

        /// <summary>The installer with the highest version in the folder: (version, path), or null.</summary>
        private Tuple<Version, string> newestInstaller()
        {
            if (!Directory.Exists(_folder))
                return null;
            return Directory.GetFiles(_folder, "setup-*")
                .Select(f => Tuple.Create(version(f), f))
                .Where(t => t.Item1 != null)
                .OrderByDescending(t => t.Item1)
                .FirstOrDefault();
        }

        private static Version version(string file)
        {
            Version v;
            var name = Path.GetFileNameWithoutExtension(file).Substring("setup-".Length);
            return Version.TryParse(name, out v) ? v : null;
        }

        private static void reply(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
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
