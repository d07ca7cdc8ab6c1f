/*
 * Drives SerialPortAx through a socat pseudo-terminal pair: the port opens end A, and the test
 * plays the device on end B. xUnit builds a new instance for each test, so each test gets a fresh
 * pair and port. The port's StateChanged, ErrorReceived and DataReceived events are recorded in
 * the fields, and the test asserts on them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace VelvoZa.Tests
{
    public class SerialPortAxTests : IDisposable
    {
        readonly PtyPair _pty = new PtyPair();
        readonly SerialPortAx _port = new SerialPortAx();
        readonly List<bool> _states = new List<bool>();
        readonly List<string> _errors = new List<string>();
        /// <summary>
        /// Lets a test wait, with a timeout, for a string that the port delivers through
        /// DataReceived.
        /// </summary>
        readonly BlockingCollection<string> _received = new BlockingCollection<string>();

        public SerialPortAxTests()
        {
            _port.StateChanged += _states.Add;
            _port.ErrorReceived += _errors.Add;
            _port.DataReceived += _received.Add;
        }

        public void Dispose()
        {
            // The port is closed while its pty still exists, and only then is socat stopped.
            _port.Close();
            _pty.Dispose();
        }

        /// <summary>
        /// The settings read name,baud,data bits,parity,stop bits, for example
        /// "&lt;dir&gt;/a,9600,8,n,1".
        /// </summary>
        bool OpenA(string rest = "9600,8,n,1")
        {
            _port.Settings = _pty.A + "," + rest;
            return _port.Open();
        }

        string NextReceived()
        {
            Assert.True(_received.TryTake(out var text, TimeSpan.FromSeconds(5)), "no DataReceived");
            return text;
        }

        [Fact]
        public void SettingsAreSplitIntoFieldsAndPortNameReplacesTheFirst()
        {
            // The space after the first comma is dropped when the fields are joined back.
            _port.Settings = "COM4, 115200,8,n,1";
            Assert.Equal("COM4", _port.PortName);
            Assert.Equal("COM4,115200,8,n,1", _port.Settings);

            _port.PortName = "COM7";
            Assert.Equal("COM7,115200,8,n,1", _port.Settings);
        }

        [Fact]
        public void OpenAppliesTheSettingsAndReportsTheState()
        {
            Assert.True(OpenA("19200,7,e,2"));
            Assert.True(_port.Opened);
            // stty -a prints the termios of end A; the leading space in " cstopb" tells two stop
            // bits apart from "-cstopb".
            var stty = Process.Start(new ProcessStartInfo("stty", $"-F {_pty.A} -a") { RedirectStandardOutput = true });
            var termios = stty.StandardOutput.ReadToEnd();
            Assert.Contains("speed 19200 baud", termios);
            Assert.Contains(" cstopb", termios);
            Assert.Equal(new[] { true }, _states);
            Assert.Empty(_errors);
        }

        [Fact]
        public void OpenWithTooFewFieldsThrows()
        {
            // Only a name is set, so there is one field; Open throws instead of returning false.
            _port.PortName = _pty.A;
            var ex = Assert.Throws<Exception>(() => _port.Open());
            Assert.Equal("Les paramètres du port sont inconnus.", ex.Message);
        }

        [Theory]
        [InlineData("/nonexistent/tty,9600,8,n,1", "à l'étape Ouverture")]
        [InlineData("{0},fast,8,n,1", "à l'étape BaudRate fast")]
        public void AFailingOpenStepIsReportedAndReturnsFalse(string settings, string step)
        {
            // {0} becomes end A, so in the second case only the baud rate "fast" is bad, and the
            // error names both the step and the value.
            _port.Settings = string.Format(settings, _pty.A);
            Assert.False(_port.Open());
            Assert.False(_port.Opened);
            Assert.Contains(step, Assert.Single(_errors));
            Assert.Empty(_states);
        }

        [Fact]
        public void WriteSendsTheWholeTextAsLatin1()
        {
            // 60 copies of a 21-character line give 1260 bytes; é and ° take one byte each in
            // Latin-1, so the byte comparison catches any other encoding.
            var text = string.Concat(Enumerable.Repeat("pesée n°1 : 4850 kg\r\n", 60));
            Assert.True(OpenA());
            Assert.True(_port.Write(text));
            Assert.Equal(Encoding.Latin1.GetBytes(text), _pty.Read(Encoding.Latin1.GetByteCount(text)));
        }

        [Fact]
        public void WriteOnAClosedPortReportsAndReturnsFalse()
        {
            Assert.False(_port.Write("x"));
            Assert.Equal(new[] { "Le port n'est pas ouvert" }, _errors);
        }

        [Fact]
        public void ABurstFromTheDeviceArrivesAsOneString()
        {
            Assert.True(OpenA());
            // Three pieces sent 2 ms apart must come out as one string, and no second event may
            // follow within 300 ms.
            _pty.Send("P1 ");
            Thread.Sleep(2);
            _pty.Send("4850 kg ");
            Thread.Sleep(2);
            _pty.Send("ST\r\n");
            Assert.Equal("P1 4850 kg ST\r\n", NextReceived());
            Assert.False(_received.TryTake(out _, 300));
        }

        [Fact]
        public void DataKeptWhileEventsAreSuspendedComesWithTheNextEvent()
        {
            Assert.True(OpenA());
            // While events are suspended, nothing is delivered within 500 ms, but the bytes are
            // kept and come out joined with the next data.
            _port.SuspendEvents = true;
            _pty.Send("één ");
            Assert.False(_received.TryTake(out _, 500));

            _port.SuspendEvents = false;
            _pty.Send("twee");
            Assert.Equal("één twee", NextReceived());
        }

        [Fact]
        public void CloseReportsTheStateEvenWhileDataArrives()
        {
            Assert.True(OpenA());
            // Data is in flight when Close runs, and StateChanged must still report false after
            // the earlier true.
            _pty.Send("P1 4850 kg");
            Thread.Sleep(5);
            _port.Close();
            Assert.False(_port.Opened);
            Assert.Equal(new[] { true, false }, _states);
            Thread.Sleep(100);
        }
    }
}
