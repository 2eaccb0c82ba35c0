// The stand-in meters' identity, settings, tariffs, journals and access (the commands of Device.SetParametrs).
// Each command answers from the meter's state and keeps what is written; a write needs the channel password
// in the frame or a channel opened by command 50 (three wrong passwords lock the opening).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Meter
{
    public partial class MeterState
    {
        public string TypeName = "PCH-3ART.07.132", Serial, Soft = "1.05", Location = "Щит 1".PadRight(20);
        public string Category = "01", LimitE = "9999", LimitP, Delay = "010", Indication, IndicationTime = "10";
        public string Plan = "00", Assign = "E4", Holidays, SelfTest = "00000000";
        public char OneT1 = 'F', OneT4 = 'F';
        public DateTime Created = new DateTime(2020, 3, 2, 10, 15, 0), Opened, PowerOn, PowerOff, Corrected, Fixed;
        public string[] Schedule = Enumerable.Repeat(string.Concat(Enumerable.Repeat("0700000B2300000F0800120L1700180L0000000B", 8)), 12).ToArray();
        public List<DateTime[]>[] Journals;
        public bool Open;
        public int Fails, Calib;

        public bool IsArt { get { return TypeName.Contains("ART"); } }

        /// <summary>Fills what depends on the address and type once (settings of a new meter)</summary>
        public MeterState Init()
        {
            if (Journals == null)
            {
                Serial = "2020" + Address.PadLeft(4, '0');
                LimitP = IsArt ? "0600" : "060";
                Indication = IsArt ? "0FFFF1000F200FF3000340001" : "NNNNNNNNNNN";
                Holidays = string.Concat(Enumerable.Range(1, IsArt ? 32 : 16).Select(i => i.ToString("00") + (i == 1 ? "0101" : i == 2 ? "0701" : "0000") + (IsArt ? (i < 3 ? "7" : "0") : "7")));
                DateTime t = DateTime.Now.Date;
                Opened = t.AddDays(-40).AddHours(9);
                PowerOff = t.AddDays(-2).AddHours(3);
                PowerOn = PowerOff.AddMinutes(25);
                Corrected = t.AddDays(-1).AddHours(12);
                Journals = Enumerable.Range(0, 16).Select(k => Enumerable.Range(0, (k % 4) + 1)
                    .Select(i => new[] { t.AddDays(-k - 1).AddHours(i * 2 + 1), t.AddDays(-k - 1).AddHours(i * 2 + 1).AddMinutes(10 + k) }).ToList()).ToArray();
            }

            return this;
        }
    }

    public partial class Line
    {
        /// <summary>"HHmmss" + weekday + "ddMMyy" of a meter-time stamp</summary>
        private static string Stamp(DateTime t)
        {
            return t.ToString("HHmmss") + (int)t.DayOfWeek + t.ToString("ddMMyy");
        }

        private static bool Digits(string d, int n)
        {
            return d.Length == n && d.All(char.IsDigit);
        }

        /// <summary>A setting read as it is and written when valid</summary>
        private static Command Setting(Func<MeterState, string> get, Func<MeterState, string, bool> valid, Action<MeterState, string> set)
        {
            return new Command { Read = (m, d) => get(m.Init()), Write = (m, d) => valid(m.Init(), d) && Do(() => set(m, d)) };
        }

        private static bool Do(Action a)
        {
            a();
            return true;
        }

        static Line()
        {
            Commands["20"] = Setting(m => m.TypeName.PadRight(20).Substring(0, 20) + m.Serial, (m, d) => d.Length == 20, (m, d) => m.TypeName = d.Trim());
            Commands["22"] = Setting(m => m.Serial, (m, d) => Digits(d, 8), (m, d) => m.Serial = d);
            Commands["24"] = Setting(m => m.Soft, (m, d) => false, null);
            Commands["25"] = Setting(m => Stamp(m.Created), (m, d) => d.Length == 13 && DateTime.TryParseExact(d.Remove(6, 1), "HHmmssddMMyy", null, DateTimeStyles.None, out m.Created), (m, d) => { });
            Commands["27"] = Setting(m => m.Location, (m, d) => d.Length == 20, (m, d) => m.Location = d);
            Commands["29"] = Setting(m => Stamp(m.Opened), (m, d) => false, null);
            Commands["2A"] = Setting(m => Stamp(m.PowerOn), (m, d) => false, null);
            Commands["2B"] = Setting(m => Stamp(m.PowerOff), (m, d) => false, null);
            Commands["2C"] = Setting(m => Stamp(m.Corrected), (m, d) => false, null);
            Commands["30"] = Setting(m => m.Category, (m, d) => Digits(d, 2), (m, d) => m.Category = d);
            Commands["32"] = Setting(m => m.LimitE, (m, d) => d.Length > 0 && d.Length < 7 && d.All(char.IsDigit), (m, d) => m.LimitE = d);
            Commands["34"] = Setting(m => m.LimitP, (m, d) => Digits(d, m.IsArt ? 4 : 3), (m, d) => m.LimitP = d);
            Commands["36"] = Setting(m => m.Delay, (m, d) => Digits(d, 3), (m, d) => m.Delay = d);
            Commands["38"] = Setting(m => m.Indication, (m, d) => m.IsArt ? d.Length == 25 && Enumerable.Range(0, 5).All(i => d[i * 5] == '0' + i && int.TryParse(d.Substring(i * 5 + 1, 4), NumberStyles.HexNumber, null, out int x)) : d.Length == 11, (m, d) => m.Indication = d);
            Commands["3A"] = Setting(m => m.IndicationTime, (m, d) => Digits(d, 2), (m, d) => m.IndicationTime = d);
            Commands["40"] = Setting(m => "" + m.OneT1, (m, d) => d == "O" || d == "F", (m, d) => m.OneT1 = d[0]);
            Commands["42"] = Setting(m => "" + m.OneT4, (m, d) => d == "O" || d == "F", (m, d) => m.OneT4 = d[0]);
            Commands["44"] = Setting(m => m.Holidays, (m, d) => d.Length == (m.IsArt ? 32 : 16) * 7 && d.All(char.IsDigit), (m, d) => m.Holidays = d);
            Commands["46"] = Setting(m => m.Plan, (m, d) => d == "00" || d == "01" || d == "02", (m, d) => m.Plan = d);
            Commands["48"] = Setting(m => m.Assign, (m, d) => d.Length == 2 && int.TryParse(d, NumberStyles.HexNumber, null, out int x), (m, d) => m.Assign = d);
            // month "MM" -> "MM" + 8 days × 5 zones "HHmmPPPS"; write "MMd" + the 5 zones of one day
            Commands["4A"] = new Command
            {
                Read = (m, d) => int.TryParse(d, out int mm) && mm >= 1 && mm <= 12 ? d + m.Schedule[mm - 1] : null,
                Write = (m, d) => d.Length == 43 && int.TryParse(d.Substring(0, 2), out int mm) && mm >= 1 && mm <= 12 && d[2] >= '0' && d[2] <= '7'
                    && Do(() => m.Schedule[mm - 1] = m.Schedule[mm - 1].Remove((d[2] - '0') * 40, 40).Insert((d[2] - '0') * 40, d.Substring(3))),
            };
            Commands["50"] = new Command
            {
                Read = (m, d) =>
                {
                    m.Open = m.Fails < 3 && d == m.ChannelPwd;
                    m.Fails = m.Open ? 0 : m.Fails + 1;
                    return m.Open ? "Y" : "N";
                },
            };
            Commands["51"] = new Command { Write = (m, d) => Digits(d, 3) && Do(() => m.Address = d) };
            Commands["52"] = new Command { Write = (m, d) => d.Length == 5 && Do(() => m.ReadPwd = d) };
            Commands["53"] = new Command { Write = (m, d) => d.Length == 6 && Do(() => m.ChannelPwd = d) };
            Commands["54"] = new Command { Write = (m, d) => d.Length == 5 && Do(() => m.GroupPwd = d) };
            Commands["55"] = new Command { Write = (m, d) => Speeds.Contains(d) && Do(() => m.Speed = (char)('0' + Array.IndexOf(Speeds, d))) };
            Commands["56"] = new Command { Write = (m, d) => Digits(d.TrimStart('-'), 3) && int.TryParse(d, out int c) && Do(() => m.Calib = c) };
            // daily correction ±NN s, once a day; deferred ("Y1") in the last minute of a half-hour
            Commands["57"] = new Command
            {
                Write = (m, d) => m.Init().Corrected.Date != m.Now.Date && int.TryParse(d, out int s) && d.Length == 3 && Math.Abs(s) <= 20
                    && Do(() => { m.Clock += TimeSpan.FromSeconds(s); m.Corrected = m.Now; }),
                Reply = m => m.Now.Minute % 30 == 29 ? "Y1" : "Y0",
            };
            Commands["58"] = new Command { Write = (m, d) => Do(() => { m.A0 = new long[4]; m.R0 = new long[4]; m.Installed = DateTime.Now; }) };
            Commands["59"] = new Command { Write = (m, d) => Do(() => m.Fixed = m.Now) };
            Commands["5A"] = Setting(m => m.SelfTest, (m, d) => false, null);
            // journal "kk": count + (start, end) "ddMMyyHHmmss" each
            Commands["60"] = new Command
            {
                Read = (m, d) => int.TryParse(d, out int k) && k >= 0 && k < 16
                    ? m.Init().Journals[k].Count.ToString("00") + string.Concat(m.Journals[k].Select(e => e[0].ToString("ddMMyyHHmmss") + e[1].ToString("ddMMyyHHmmss"))) : null,
            };
            // tariff "t": phases A, B, C × (A+, R+, A−, R−), a third of the tariff's registers each way
            Commands["61"] = new Command
            {
                Read = (m, d) => int.TryParse(d, out int t) && t >= 1 && t <= 4
                    ? string.Concat(Enumerable.Repeat((m.Energy(t - 1, m.Now, true) / 3).ToString("D10") + (m.Energy(t - 1, m.Now, false) / 3).ToString("D10") + new string('0', 20), 3)) : null,
            };
        }

        private static readonly string[] Speeds = { "02400", "04800", "09600", "14400", "19200", "38400", "57600", "11520" };
    }
}
