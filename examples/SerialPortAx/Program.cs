// Opens the serial port given on the command line, writes a line, prints what comes back
// within three seconds and any error, then closes the port.
// Usage: SerialPortAx.Example "PORT,BAUD,DATABITS,PARITY,STOPBITS" [TEXT]
using System;
using System.Threading;
using VelvoZa;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: SerialPortAx.Example \"/tmp/ttyA,9600,8,n,1\" [text]");
    return 2;
}
var port = new SerialPortAx { Settings = args[0] };
var answered = new ManualResetEventSlim();
port.ErrorReceived += text => Console.WriteLine("error: " + text);
port.StateChanged += open => Console.WriteLine(open ? "opened " + port.PortName : "closed");
port.DataReceived += text => { Console.WriteLine("received: " + text.TrimEnd()); answered.Set(); };
try
{
    if (!port.Open())
        return 1;
}
catch (Exception ex)
{
    Console.WriteLine("error: " + ex.Message);
    return 1;
}
port.Write((args.Length > 1 ? args[1] : "hello") + "\r\n");
if (!answered.Wait(TimeSpan.FromSeconds(3)))
    Console.WriteLine("no answer");
port.Close();
return 0;
