// Stand-in for real electricity meters on one line, for runs and tests (no meter or serial line is at hand).
// Start: mono stubs/Meter/bin/Release/net48/Meter.exe 127.0.0.1 PORT   (PORT 0 = a free port; the port is printed)
// It listens on TCP, holds a few meters, answers the frames Packet.PreparationTransfer builds from each meter's
// state (clock, energy registers grown by its load, archive, profile, mode, season) and keeps what is written.
// Frame and command table: README.md, "The stand-in meter". A new field = one more entry in Commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Meter
{
    /// <summary>One meter's state; its energy grows with its load P (W) and Q (var) split by the tariff shares</summary>
    public partial class MeterState
    {
        public string Address, ReadPwd, ChannelPwd, GroupPwd;
        public char Type, Speed, Mode = 'T', Dst = 'Y';
        public TimeSpan Clock;                          // meter clock minus this machine's clock
        public long[] A0, R0;                           // registers T1..T4 at Installed, 0.00001 kWh
        public double[] Share = { 0.5, 0.3, 0.2, 0 };   // part of the load counted by each tariff
        public int P, Q;
        public double[] I = { 5.2, 4.8, 5.0 }, U = { 229.5, 231.0, 230.2 };
        public double Hz = 50.0;
        public DateTime Installed = DateTime.Today.AddYears(-3);

        public DateTime Now { get { return DateTime.Now + Clock; } }

        /// <summary>Register of tariff t (0..3) at meter time at, active or reactive</summary>
        public long Energy(int t, DateTime at, bool active)
        {
            double h = Math.Max(0, (at - Clock - Installed).TotalHours);
            return (active ? A0 : R0)[t] + (long)(Share[t] * (active ? P : Q) * h * 100);
        }

        /// <summary>Active and reactive register of tariff t, 10 digits each</summary>
        public string Registers(int t, DateTime at)
        {
            return Energy(t, at, true).ToString("D10") + Energy(t, at, false).ToString("D10");
        }
    }

    public class Command
    {
        public Func<MeterState, string, string> Read;  // (meter, request data) -> answer data; null = no answer
        public Func<MeterState, string, bool> Write;   // (meter, data) -> stored
        public Func<MeterState, string> Reply;         // answer data of a stored write (null = "Y")
    }

    /// <summary>The line: a TCP listener; the meter with the frame's address answers</summary>
    public partial class Line
    {
        public List<MeterState> Meters = new List<MeterState>
        {
            new MeterState { Address = "001", ReadPwd = "00000", ChannelPwd = "000000", GroupPwd = "00000", Type = '1', Speed = '2', P = 1200, Q = 300, A0 = new long[] { 123456789, 45678901, 2345678, 0 }, R0 = new long[] { 23456789, 5678901, 345678, 0 } },
            new MeterState { Address = "002", ReadPwd = "00000", ChannelPwd = "222222", GroupPwd = "22222", Type = '2', Speed = '2', P = 3500, Q = 900, A0 = new long[] { 987654321, 87654321, 7654321, 654321 }, R0 = new long[] { 98765432, 8765432, 765432, 65432 } },
            new MeterState { TypeName = "CEO-1.15D.202", Address = "045", ReadPwd = "45454", ChannelPwd = "454545", GroupPwd = "45450", Type = '1', Speed = '7', P = 700, Q = 0, A0 = new long[4], R0 = new long[4], Clock = TimeSpan.FromMinutes(-3) },
        };

        public static readonly Dictionary<string, Command> Commands = new Dictionary<string, Command>
        {
            ["R"] = new Command { Read = (m, d) => "" + m.Type + m.Speed },
            ["T"] = new Command { Read = (m, d) => Clock(m.Now), Write = SetClock },
            ["18"] = EnergyNow(0), ["19"] = EnergyNow(1), ["1A"] = EnergyNow(2), ["1B"] = EnergyNow(3),
            ["0B"] = EnergyMonth(0), ["0C"] = EnergyMonth(1), ["0D"] = EnergyMonth(2), ["0E"] = EnergyMonth(3),
            ["1C"] = new Command { Read = (m, d) => (m.P % 10000).ToString("0000") + Phases(m.P) + (m.Q % 10000).ToString("0000") + Phases(m.Q) },
            ["1D"] = new Command { Read = Profile },
            ["1E"] = new Command { Read = (m, d) => ((int)(m.Hz * 100)).ToString("0000") + ((int)(m.U[0] * 5120)).ToString("X6") },
            ["I"] = new Command { Read = (m, d) => string.Concat(m.I.Select(i => ((int)(i * 1000)).ToString("X6")).Concat(m.U.Select(u => ((int)(u * 5120)).ToString("X6")))) },
            ["L"] = new Command { Read = (m, d) => "" + m.Mode, Write = Letter("TPOFCR", (m, c) => m.Mode = c) },
            ["S"] = new Command { Read = (m, d) => "" + m.Dst + (m.Dst == 'Y' && m.Now.Month > 3 && m.Now.Month < 11 ? 'S' : 'W'), Write = Letter("YN", (m, c) => m.Dst = c) },
        };

        private static Command EnergyNow(int t)
        {
            return new Command { Read = (m, d) => m.Registers(t, d == "" ? m.Now : m.Now.Date.AddDays(-int.Parse(d))) };
        }

        /// <summary>Registers at the start of month "MMYY"</summary>
        private static Command EnergyMonth(int t)
        {
            return new Command
            {
                Read = (m, d) => DateTime.TryParseExact(d, "MMyy", null, DateTimeStyles.None, out DateTime at) && at <= m.Now
                    ? m.Registers(t, at) : null
            };
        }

        /// <summary>Load per phase, signed 16-bit hex in 1/6.4 W</summary>
        private static string Phases(int w)
        {
            int v = (int)Math.Round(w / 3.0 * 6.4);
            return string.Concat(Enumerable.Repeat((v < 0 ? v + 65536 : v).ToString("X4"), 3));
        }

        /// <summary>Half-hour "NNNN": odd months 1..1488, even months 1489..2976, in the last month of that parity
        /// (31 days a month: the program reads the last half-hour of a shorter odd month at 1488, of an even month at 0)</summary>
        private static string Profile(MeterState m, string d)
        {
            if (!int.TryParse(d, out int n) || n < 0 || n > 2976)
            {
                return null;
            }

            DateTime month = new DateTime(m.Now.Year, m.Now.Month, 1);
            if ((month.Month % 2 == 0) != (n > 1488 || n == 0))
            {
                month = month.AddMonths(-1);
            }

            int days = DateTime.DaysInMonth(month.Year, month.Month), s = n == 1488 || n == 0 ? days * 48 - 1 : (n - 1) % 1488;
            DateTime end = month.AddDays(s / 48).AddMinutes(s % 48 * 30 + 30);
            bool done = s / 48 < days && end <= m.Now;
            int a = done ? m.P : 0, r = done ? m.Q : 0;
            return (done ? month.Month : 0).ToString("X1") + (a * 50).ToString("X6") + a.ToString("X4") + (r * 50).ToString("X6") + r.ToString("X4");
        }

        /// <summary>"D"+"HHmmssddMMyy", D = weekday 0 (Sunday)..6</summary>
        private static string Clock(DateTime t)
        {
            return (int)t.DayOfWeek + t.ToString("HHmmssddMMyy");
        }

        /// <summary>Data "D"+"ddMMyyHHmmss", or the time "HHmmss" or the date "D"+"ddMMyy" alone</summary>
        private static bool SetClock(MeterState m, string d)
        {
            d = d.Length == 6 ? Clock(m.Now).Substring(0, 1) + m.Now.ToString("ddMMyy") + d : d.Length == 7 ? d + m.Now.ToString("HHmmss") : d;
            if (d.Length != 13 || !DateTime.TryParseExact(d.Substring(1), "ddMMyyHHmmss", null, DateTimeStyles.None, out DateTime t))
            {
                return false;
            }

            m.Clock = t - DateTime.Now;
            return true;
        }

        /// <summary>Stores a one-letter setting when it is one of the allowed letters</summary>
        private static Func<MeterState, string, bool> Letter(string allowed, Action<MeterState, char> set)
        {
            return (m, d) =>
            {
                bool ok = d.Length == 1 && allowed.Contains(d);
                if (ok)
                {
                    set(m, d[0]);
                }

                return ok;
            };
        }

        public static string Sum(string s)
        {
            return (s.Sum(c => c) & 0xFF).ToString("X2");
        }

        public int Requests;
        public bool Verbose;
        private readonly TcpListener listener;

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Line(string ip, int port)
        {
            listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = listener.AcceptTcpClient();
                        new Thread(() => Serve(c)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(TcpClient c)
        {
            using (c)
            {
                NetworkStream s = c.GetStream();
                var frame = new List<byte>();
                int b;
                while ((b = s.ReadByte()) >= 0)
                {
                    frame.Add((byte)b);
                    if (b == 13)
                    {
                        string a = Answer(Encoding.UTF8.GetString(frame.ToArray()));
                        frame.Clear();
                        if (a != null)
                        {
                            byte[] bytes = Encoding.UTF8.GetBytes(a);
                            s.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Frame: start ('#' read, '$' write, '%' group write) + address(3) + read password(5)
        /// [+ channel password(6) on '$', group password(5) on '%'] + command + data + sum(2) + CR.
        /// Answer: ':' + address + command + data + sum(2) + CR; a write or group write answers data "Y" or "N".
        /// </summary>
        public string Answer(string f)
        {
            lock (this)
            {
                Requests++;
                string a = null;
                int n = f.Length, pw = f[0] == '$' ? 6 : f[0] == '%' ? 5 : 0;
                MeterState m = n >= 12 && Sum(f.Substring(0, n - 3)) == f.Substring(n - 3, 2) && "#$%".Contains(f[0])
                    ? Meters.Find(x => f.Substring(1, 8) == x.Address + x.ReadPwd) : null;
                string address = m == null ? null : m.Address;
                string rest = m != null && n >= 12 + pw ? f.Substring(9 + pw, n - 12 - pw) : "";
                string cmd = Commands.Keys.FirstOrDefault(k => rest.StartsWith(k));
                if (cmd != null)
                {
                    string data = rest.Substring(cmd.Length), pass = f.Substring(9, pw);
                    Command c = Commands[cmd];
                    if (pw == 0)
                    {
                        a = c.Read == null ? null : c.Read(m, data);
                    }
                    else
                    {
                        bool ok = (pass == (pw == 6 ? m.ChannelPwd : m.GroupPwd) || (pw == 6 && m.Open)) && c.Write != null && c.Write(m, data);
                        a = ok ? (c.Reply == null ? "Y" : c.Reply(m)) : "N";
                    }
                }

                a = a == null ? null : ":" + address + cmd + a;
                a = a == null ? null : a + Sum(a) + "\r";
                if (Verbose)
                {
                    Console.WriteLine("<- " + f.TrimEnd('\r') + (a == null ? "   (no answer)" : "   -> " + a.TrimEnd('\r')));
                }

                return a;
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            Line line = new Line(args.Length > 0 ? args[0] : "127.0.0.1", args.Length > 1 ? int.Parse(args[1]) : 0) { Verbose = true };
            Console.WriteLine("Meter stand-in listening on " + (args.Length > 0 ? args[0] : "127.0.0.1") + ":" + line.Port + ", meters " + string.Join(", ", line.Meters.Select(x => x.Address + "/" + x.ReadPwd)));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
