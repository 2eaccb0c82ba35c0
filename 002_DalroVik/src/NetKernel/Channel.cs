/*
 * Sends text frames to meters and reads back answers ending in CR, over a serial port or TCP.
 * Channel holds the shared logic: Open and Close wrap the subclass hooks and log failures instead
 * of throwing, Send empties stale input before writing, and Receive collects single bytes until
 * CR, the deadline or a closed channel. Subclasses supply only the raw open, close, write and
 * timed read. The serial port must be set by Init before Open, while TCP connects inside Open.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;

namespace PG.NetKernel
{
    /// <summary>Time-outs of a channel, ms: normal answers and the search</summary>
    public class ChannelSetting
    {
        /// <summary>
        /// Defaults in ms; each channel owns one instance, and callers change its fields in place
        /// through Setting.
        /// </summary>
        public int TimeOut = 80;
        public int TimeOutFind = 40;
    }

    /// <summary>
    /// Канал связи со счетчиками: sends a frame and collects an answer up to its CR.
    /// </summary>
    public abstract class Channel
    {
        private readonly ChannelSetting setting = new ChannelSetting();

        public ChannelSetting Setting { get { return setting; } }
        public abstract string Name { get; }
        public abstract bool IsOpen { get; }
        public bool IsConnect { get { return IsOpen; } }

        protected abstract void OpenPort();
        protected abstract void ClosePort();
        protected abstract void Write(byte[] b);

        /// <summary>Reads what arrives within wait ms into b; 0 when nothing</summary>
        protected abstract int Read(byte[] b, int wait);

        /// <summary>Opens the channel; state = "Открыт" or "Закрыт" (a failure goes to the error log)</summary>
        public void Open(out string state)
        {
            try
            {
                // Opens only when closed, so a second Open keeps the existing connection.
                if (!IsOpen)
                {
                    OpenPort();
                }
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown; the state string then reports the channel
                // as closed.
                Log.Error(Name + ": " + e.Message);
            }

            // The state comes from IsOpen after the attempt, not from whether an exception
            // occurred.
            state = IsOpen ? "Открыт" : "Закрыт";
        }

        public void Close(out string state)
        {
            try
            {
                // Called unconditionally; both subclasses check their own state first.
                ClosePort();
            }
            catch (Exception e)
            {
                Log.Error(Name + ": " + e.Message);
            }

            state = IsOpen ? "Открыт" : "Закрыт";
        }

        public void Open()
        {
            string s;
            Open(out s);
        }

        public void Close()
        {
            string s;
            Close(out s);
        }

        /// <summary>Drops anything left from earlier answers, then sends the frame</summary>
        public void Send(string frame)
        {
            byte[] b = new byte[256];
            // Reads with zero wait until nothing is buffered, so bytes from a late earlier answer
            // are not taken as the start of the new one.
            while (Read(b, 0) > 0)
            {
            }

            // The frame goes out as UTF-8 bytes exactly as given, so any terminator must already
            // be in frame.
            Write(Encoding.UTF8.GetBytes(frame));
        }

        /// <summary>Answer up to and including CR, what came if time ran out first, null if nothing came</summary>
        public string Receive(int timeOut)
        {
            byte[] b = new byte[1];
            var got = new System.Collections.Generic.List<byte>();
            // The deadline survives TickCount wrap-around because only the difference end -
            // TickCount is compared.
            int end = Environment.TickCount + timeOut;
            int left;
            // Stops on the deadline, on a closed channel, or once the last byte is CR (13). For
            // example, with timeOut 80 and "OK\r" arriving, the result is "OK\r" with the CR kept.
            while ((left = end - Environment.TickCount) > 0 && IsOpen && (got.Count == 0 || got[got.Count - 1] != 13))
            {
                // Each Read waits at most the time still left, so a single wait cannot run past
                // the deadline.
                if (Read(b, left) > 0)
                {
                    got.Add(b[0]);
                }
            }

            // Bytes are decoded only at the end, so a multi-byte UTF-8 character split across
            // reads still decodes whole.
            return got.Count == 0 ? null : Encoding.UTF8.GetString(got.ToArray());
        }
    }

    /// <summary>Последовательный порт (RS485, оптопорт)</summary>
    public class TransmSerialPort : Channel
    {
        private SerialPort port;

        public void Init(string portName, int baud)
        {
            // Must run before Open; until then Name is empty and IsOpen is false.
            port = new SerialPort(portName, baud, Parity.None, 8, StopBits.One);
        }

        /// <summary>Имена портов машины</summary>
        public string[] PortName { get { return SerialPort.GetPortNames(); } }

        public override string Name { get { return port == null ? "" : port.PortName; } }
        public override bool IsOpen { get { return port != null && port.IsOpen; } }

        protected override void OpenPort()
        {
            port.Open();
        }

        protected override void ClosePort()
        {
            if (IsOpen)
            {
                port.Close();
            }
        }

        protected override void Write(byte[] b)
        {
            port.Write(b, 0, b.Length);
        }

        protected override int Read(byte[] b, int wait)
        {
            // Keeps the timeout at least 1 ms even for a zero wait.
            port.ReadTimeout = Math.Max(wait, 1);
            try
            {
                // With zero wait and an empty buffer it returns 0 at once instead of blocking.
                // Otherwise it returns up to b.Length bytes, or 0 when the timeout expires.
                return wait == 0 && port.BytesToRead == 0 ? 0 : port.Read(b, 0, b.Length);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }

    /// <summary>Подключение через TCP: Host and Port of the meters' line</summary>
    public class TransmTcp : Channel
    {
        /// <summary>
        /// These defaults apply until Init replaces them, and Name shows them as host:port.
        /// </summary>
        public string Host = "127.0.0.1";
        public int Port = 5055;
        private TcpClient client;

        public void Init(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public override string Name { get { return Host + ":" + Port; } }
        public override bool IsOpen { get { return client != null && client.Connected; } }

        protected override void OpenPort()
        {
            // A fresh client for each Open, since ClosePort discards the old one.
            client = new TcpClient();
            client.Connect(Host, Port);
        }

        protected override void ClosePort()
        {
            if (client != null)
            {
                client.Close();
            }

            // Clearing the client makes IsOpen false.
            client = null;
        }

        protected override void Write(byte[] b)
        {
            client.GetStream().Write(b, 0, b.Length);
        }

        protected override int Read(byte[] b, int wait)
        {
            // Poll takes microseconds, so a wait of 80 ms becomes 80000; a zero wait only checks
            // for pending data.
            if (!client.Client.Poll(wait * 1000, SelectMode.SelectRead))
            {
                return 0;
            }

            int n = client.GetStream().Read(b, 0, b.Length);
            // A readable socket that returns 0 bytes means the remote side closed. Closing here
            // makes IsOpen false, so Receive stops waiting.
            if (n == 0)
            {
                ClosePort();
            }

            return n;
        }
    }
}
