using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace Videola.Tests
{
    /// <summary>
    /// Starts stubs/webserver/server.py on 127.0.0.1 and a free port and routes the program's HTTP
    /// requests to it as a proxy, as the start script does with http_proxy.
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        private readonly Process _process;
        public readonly int iPort;

        public LocalServer(string szArgs = "")
        {
            // tests/run.sh names the checkout in VIDEOLA_SRC
            string szDir = Environment.GetEnvironmentVariable("VIDEOLA_SRC");
            _process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(szDir, "stubs", "webserver", "server.py") + "\" --port 0 " + szArgs)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            iPort = int.Parse(_process.StandardOutput.ReadLine().Split(' ')[1]);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + iPort);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = null;
            if (!_process.HasExited) _process.Kill();
            _process.Dispose();
        }
    }
}
