/*
 * Wraps a serial port as a COM-visible object configured by one comma-separated settings string.
 * Changing the settings or the port name closes the port. Open parses the five fields, opens the
 * port and attaches handlers. Incoming bytes are gathered in a shared buffer and raised as one
 * DataReceived string per burst. Write sends text in blocking 512-byte chunks, Close detaches and
 * disposes the port, and COM clients receive the three events through the CommAxEvents dispatch
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.IO.Ports;
using System.Threading;

namespace VelvoZa
{
    /// <summary>
    /// COM clients get a dual interface, and the events below reach them through CommAxEvents,
    /// whose methods carry the same names as these events.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("VelvoZa.SerialPortAx")]
    [ComSourceInterfacesAttribute(typeof(CommAxEvents))]
    [Guid("66E3CE11-AB93-44f7-B7D9-B7887D0ECF87")]
    public class SerialPortAx
    {
        /// <summary>
        /// Null until Open succeeds and set back to null by Close, so Opened and Open both test
        /// this field.
        /// </summary>
        SerialPort _serialPort;
        string[] _Settings; // 	"COM4,115200,8,n,1", PortName, BaudRate, DataBits, Parity(n,o,e,m,s), StopBits(0,1,1.5,2)
        bool _state;
        StringBuilder _ReceivedBuffer;
        /// <summary>
        /// Set while a DataReceived handler is draining the port; events that arrive meanwhile
        /// return at once and leave their bytes to that running loop.
        /// </summary>
        bool _serialPort_DataReceiving;

        [ComVisible(false)]
        public delegate void MessageDelegate(string text);
        [ComVisible(false)]
        public delegate void StateChangedDelegate(bool state);
        public event StateChangedDelegate StateChanged;
        public event MessageDelegate ErrorReceived;
        public event MessageDelegate DataReceived;

        [ComVisible(true)]
        public string Settings
        {
            get
            {
                // Spaces are removed on set, so "COM4, 9600" reads back as "COM4,9600".
                return _Settings == null ? "" : string.Join(",", _Settings);
            }
            set
            {
                // Closing first means new settings only apply on the next Open.
                Close();
                // "COM4, 9600,8,n,1" gives ["COM4","9600","8","n","1"], while an empty value gives
                // a zero-length array that Open rejects.
                _Settings = string.IsNullOrEmpty(value) ? new string[0] : value.Replace(" ", string.Empty).Split(',');
            }
        }

        [ComVisible(true)]
        public string PortName
        {
            get
            {
                return (_Settings == null || _Settings.Length == 0) ? "" : _Settings[0];
            }
            set
            {
                Close();
                // With no settings this stores a one-element array, which Open still refuses
                // because it needs five fields.
                if (_Settings == null || _Settings.Length == 0)
                    _Settings = new String[] { value };
                else
                    _Settings[0] = value;
            }
        }

        [ComVisible(true)]
        public bool SuspendEvents
        {
            get;
            set;
        }
        
        [ComVisible(true)]
        public bool Opened
        {
            get { return _serialPort != null && _serialPort.IsOpen && _state; }
            private set
            {
                // Every assignment raises StateChanged, even when the value is unchanged; with no
                // port the state is forced to false.
                _state = (_serialPort == null) ? false : value;
                if (StateChanged != null)
                    StateChanged(_state);
            }
        }

        [ComVisible(true)]
        public bool Open()
        {
            // Too few fields throws, whereas every later failure reports through ErrorReceived and
            // returns false.
            if (_Settings == null || _Settings.Length < 5)
                throw new Exception("Les paramètres du port sont inconnus.");

            // If a port already exists, this returns true without reapplying the settings.
            if (_serialPort == null)
            {
                // etape names the current step, so the error message says which setting or action
                // failed.
                string etape = "new SerialPort " + PortName;
                try
                {
                    _serialPort = new SerialPort(PortName);
                    etape = "BaudRate " + _Settings[1];
                    _serialPort.BaudRate = int.Parse(_Settings[1]);
                    etape = "DataBits " + _Settings[2];
                    _serialPort.DataBits = int.Parse(_Settings[2]);
                    etape = "Parity " + _Settings[3];
                    // Unknown parity letters fall back to None; unknown stop-bit values fall back
                    // to One.
                    switch (_Settings[3].ToLower())
                    {
                        case "e": _serialPort.Parity = Parity.Even; break;
                        case "n": _serialPort.Parity = Parity.None; break;
                        case "m": _serialPort.Parity = Parity.Mark; break;
                        case "o": _serialPort.Parity = Parity.Odd; break;
                        case "s": _serialPort.Parity = Parity.Space; break;
                        default: _serialPort.Parity = Parity.None; break;
                    }
                    etape = "StopBits " + _Settings[4];
                    switch (_Settings[4].ToLower())
                    {
                        case "0": _serialPort.StopBits = StopBits.None; break;
                        case "1": _serialPort.StopBits = StopBits.One; break;
                        case "1.5": _serialPort.StopBits = StopBits.OnePointFive; break;
                        case "2": _serialPort.StopBits = StopBits.Two; break;
                        default: _serialPort.StopBits = StopBits.One; break;
                    }
                    etape = "Timeout";
                    _serialPort.ReadTimeout = 500;
                    _serialPort.WriteTimeout = 500;
                    etape = "Encoding";
                    // ISO-8859-1 maps each character to one byte, so a 512-byte chunk in Write is
                    // 512 characters.
                    _serialPort.Encoding = Encoding.GetEncoding("ISO-8859-1");
                    etape = "Ouverture";
                    _serialPort.Open();
                    etape = "Initialisation";
                    _serialPort_DataReceiving = false;
                    // The buffer must exist before the handler is attached, because the handler
                    // locks it.
                    _ReceivedBuffer = new StringBuilder();
                    // Data still arriving while Close runs must not throw on the event thread.
                    _serialPort.DataReceived += (s, e) => { try { _serialPort_DataReceived(s, e); } catch (Exception) when (!Opened) { } };
                    _serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(_serialPort_ErrorReceived);
                    Opened = true;

                }
                catch (Exception ex)
                {
                    // Dropping the field lets a later Open build the port again from scratch.
                    _serialPort = null;
                    if (ErrorReceived != null)
                        ErrorReceived("Ouverture du port " + PortName + ": à l'étape " + etape + " : " + ex.Message);
                    return false;
                }
            }
            return true;
        }



        void _serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            if (ErrorReceived != null)
                ErrorReceived("Erreur sur le port " + PortName + " : " + e.EventType);
        }

        void _serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Returns early when another invocation is already draining the port.
            if (_serialPort_DataReceiving)
                return;
            _serialPort_DataReceiving = true;
            SerialPort port = (SerialPort)sender;
            lock (_ReceivedBuffer)
            {
                _ReceivedBuffer.Append(port.ReadExisting());
                // Polls every 20 ms, up to 256 times (about 5 s), while bytes keep arriving, so a
                // burst becomes one string; the first empty 20 ms gap or a closed port ends the
                // loop.
                for (int n = 0; n < 256; n++)
                {
                    Thread.Sleep(20);
                    if (!port.IsOpen || port.BytesToRead == 0)
                        break;
                    _ReceivedBuffer.Append(port.ReadExisting());
                }
                if (!SuspendEvents)
                {
                    string data = _ReceivedBuffer.ToString();
                    // Only the length just read is removed, so nothing appended concurrently is
                    // lost.
                    _ReceivedBuffer.Remove(0, data.Length);
                    if (DataReceived != null)
                        DataReceived(data);
                }
            }
            _serialPort_DataReceiving = false;
        }

        [ComVisible(true)]
        public bool Write(string text)
        {
            if (!Opened)
            {
                if (ErrorReceived != null)
                    ErrorReceived("Le port n'est pas ouvert");
                return false;
            }
            try
            {
                // 1200 bytes go out as 512, 512 and 176; after each chunk the loop waits for the
                // output buffer to empty, so the call returns only once everything has been sent.
                int PacketLength = 512;
                var data = _serialPort.Encoding.GetBytes(text);
                for (int n = 0; n < data.Length; n += PacketLength)
                {
                    _serialPort.Write(data, n, Math.Min(PacketLength, data.Length - n));
                    while (_serialPort.BytesToWrite > 0)
                        Thread.Sleep(10);
                }
            }catch (Exception ex)
            {
                if (ErrorReceived != null)
                    ErrorReceived("Erreur pendant l'écriture sur le port " + PortName + " : " + ex.Message);
                return false;
            }
            return true;
        }

        [ComVisible(true)]
        public void Close()
        {
            if (_serialPort != null)
            {
                try
                {
                    // The field is cleared before closing, so Opened turns false and the
                    // DataReceived wrapper's filter swallows exceptions thrown while the port
                    // shuts down.
                    SerialPort s = _serialPort;
                    _serialPort = null;
                    // Raises StateChanged(false) before the port is actually closed.
                    Opened = false;
                    s.Close();
                    s.Dispose();
                }
                catch (Exception ex)
                {
                    if (ErrorReceived != null)
                        ErrorReceived("Fermeture du port " + PortName + ": " + ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// The event sink COM clients implement; the DispIds fix the dispatch numbers used to call
    /// them.
    /// </summary>
    [Guid("4204D9A1-B4B1-44e1-97CC-303B9AAD070B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface CommAxEvents
    {
        [DispId(1)]
        void ErrorReceived(string text);
        [DispId(2)]
        void StateChanged(bool state);
        [DispId(3)]
        void DataReceived(string text);
    }
}
