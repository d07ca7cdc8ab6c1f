using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Scripts.Tests
{
    /// <summary>A local server for the tests that need one, on a free port, in a folder of its own: an FTP server
    /// (Debian's python3-pyftpdlib, serving Folder) or an SMTP sink (python3-aiosmtpd, delivering into the Maildir
    /// Folder). Dispose stops it.</summary>
    public sealed class LocalServer : IDisposable
    {
        public readonly int Port;
        public readonly string Folder;
        readonly Process process;

        LocalServer(string arguments)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Folder = Path.Combine(Path.GetTempPath(), "scripts-tests-" + Port);
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format(arguments, Port, Folder)) { UseShellExecute = false });
            for (int i = 0; i < 100 && !Listening(); i++)
                Thread.Sleep(100);
        }

        /// <summary>An FTP server with one user, who may write.</summary>
        public static LocalServer Ftp(string user, string password) =>
            new LocalServer("-m pyftpdlib -i 127.0.0.1 -p {0} -d \"{1}\" -w -u " + user + " -P " + password);

        /// <summary>An SMTP server that keeps every message it gets (in a Maildir: the sink makes none in a folder that exists).</summary>
        public static LocalServer Smtp()
        {
            var server = new LocalServer("-m aiosmtpd -n -l 127.0.0.1:{0} -c aiosmtpd.handlers.Mailbox \"{1}\"");
            foreach (string box in new[] { "tmp", "new", "cur" })
                Directory.CreateDirectory(Path.Combine(server.Folder, box));
            return server;
        }

        /// <summary>The texts of the messages the SMTP sink got, waiting up to the timeout for at least one.</summary>
        public string[] Messages(int timeout = 10000)
        {
            string[] files = new string[0];
            for (var clock = Stopwatch.StartNew(); files.Length == 0 && clock.ElapsedMilliseconds < timeout; Thread.Sleep(100))
                files = Directory.Exists(Path.Combine(Folder, "new")) ? Directory.GetFiles(Path.Combine(Folder, "new")) : new string[0];
            return files.Select(File.ReadAllText).ToArray();
        }

        bool Listening()
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, Port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
