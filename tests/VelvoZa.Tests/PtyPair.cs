using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace VelvoZa.Tests
{
    // A serial line made of two linked pseudo-terminals by socat: the class under test opens A,
    // the test plays the device on B through a plain FileStream.
    sealed class PtyPair : IDisposable
    {
        readonly string _dir = Directory.CreateTempSubdirectory("velvo").FullName;
        readonly Process _socat;
        FileStream _device;

        public string A => Path.Combine(_dir, "a");
        public string B => Path.Combine(_dir, "b");

        public PtyPair()
        {
            _socat = Process.Start("socat", $"pty,raw,echo=0,link={A} pty,raw,echo=0,link={B}");
            for (int n = 0; n < 100 && !(File.Exists(A) && File.Exists(B)); n++)
                Thread.Sleep(50);
            if (!File.Exists(B))
                throw new InvalidOperationException("socat made no pty pair");
        }

        public FileStream Device => _device ??= new FileStream(B, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);

        public void Send(string text)
        {
            Device.Write(System.Text.Encoding.Latin1.GetBytes(text));
            Device.Flush();
        }

        // Reads count bytes from the device end, giving up after five seconds.
        public byte[] Read(int count)
        {
            var data = new byte[count];
            var read = Device.ReadAtLeastAsync(data, count, false).AsTask().WaitAsync(TimeSpan.FromSeconds(5)).Result;
            return data[..read];
        }

        public void Dispose()
        {
            _socat.Kill();
            _socat.WaitForExit();
            _device?.Dispose();
            Directory.Delete(_dir, true);
        }
    }
}
