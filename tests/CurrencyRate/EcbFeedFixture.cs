using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace Virement100.Tests.CurrencyRate
{
    /// <summary>
    /// Starts the ECB feed stand-in (stubs/ecb/server.py) on a free loopback port and sends the web requests
    /// through it as their proxy. Tests that reach the feed join the collection "EcbFeed" (they run one at a time).
    /// </summary>
    public class EcbFeedFixture : IDisposable
    {
        private readonly Process _server;

        public IWebProxy Proxy { get; }

        public EcbFeedFixture()
        {
            // FindRoot gives null when no parent holds the solution file, in which case the search
            // starts again from the source directory.
            string root = FindRoot(AppDomain.CurrentDomain.BaseDirectory) ?? FindRoot(SourceDirectory());
            int port = FreePort();
            _server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1}", Path.Combine(root, "stubs", "ecb", "server.py"), port)) { UseShellExecute = false });
            // Up to 100 tries 100 ms apart, about 10 seconds; the fixture goes on even if the
            // server never answers.
            for (int i = 0; i < 100 && !Accepts(port); i++)
                Thread.Sleep(100);
            Proxy = new WebProxy("http://127.0.0.1:" + port);
            WebRequest.DefaultWebProxy = Proxy;
        }

        /// <summary>
        /// Port 0 lets the system pick a free port; the listener is stopped so the port is free
        /// again when returned.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static bool Accepts(int port)
        {
            try
            {
                // A connection that opens means the server is listening.
                using (new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private static string FindRoot(string directory)
        {
            // Path.GetDirectoryName gives null above the root, which ends the loop with null.
            while (directory != null && !File.Exists(Path.Combine(directory, "Virement100.slnx")))
                directory = Path.GetDirectoryName(directory);
            return directory;
        }

        /// <summary>
        /// CallerFilePath fills path with this source file's path at the call site.
        /// </summary>
        private static string SourceDirectory([CallerFilePath] string path = null)
        {
            return Path.GetDirectoryName(path);
        }

        public void Dispose()
        {
            // Kills the server and waits for it to exit.
            _server.Kill();
            _server.WaitForExit();
        }
    }

    /// <summary>
    /// Ties the collection name used by the tests to this fixture.
    /// </summary>
    [CollectionDefinition("EcbFeed")]
    public class EcbFeedCollection : ICollectionFixture<EcbFeedFixture>
    {
    }
}
