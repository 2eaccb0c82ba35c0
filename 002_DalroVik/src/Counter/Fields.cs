namespace PG.Counter
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using PG.NetKernel;

    /// <summary>Поле для работы с любой командой (тесты)</summary>
    public class Any : Field
    {
    }

    /// <summary>
    /// Тип счетчика (20 символов) и заводской номер (8 цифр) одним ответом; запись - новый тип
    /// </summary>
    public class Identity : Field
    {
        /// <summary>Заводской номер из ответа (для счетчиков не ART)</summary>
        public string SerialNumber;

        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                AddValueToRead(Data(20).Trim());
                SerialNumber = Data(8, 20);
            }
        }
    }

    /// <summary>Частота сети: 4 цифры в сотых долях герца (за ними - напряжение)</summary>
    public class Frequency : Field
    {
        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                AddValueToRead((int.Parse(Data(4)) / 100.0).ToString("N2"));
            }
        }
    }

    /// <summary>Лимит мощности или энергии; KK - категория потребителя</summary>
    public class Limit : TextField
    {
        /// <summary>Категория потребителя, передается вместе с лимитом</summary>
        public string KK;
    }

    /// <summary>
    /// Режимы индикации: для ART пять слов "k"+4 hex (k - номер списка 0..4), иначе одна строка
    /// </summary>
    public class IndicationList : Field
    {
        /// <summary>Прочитанные (или заданные) слова индикации</summary>
        public List<ItemIndication> ListResult = new List<ItemIndication>();

        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                string s = Data(Answer.Length - 9);
                AddValueToRead(s);
                ListResult.Clear();
                // Пять слов по 5 символов: номер списка и 16 бит маски
                for (int i = 0; i + 5 <= s.Length && s.Length == 25; i += 5)
                {
                    ListResult.Add(new ItemIndication(s.Substring(i, 5), Result));
                }
            }
        }

        /// <summary>Все слова одним запросом</summary>
        public override void Write(string data)
        {
            base.Write(data ?? string.Concat(ListValueWrite));
        }

        public override void WriteGroup(string data)
        {
            base.WriteGroup(data ?? string.Concat(ListValueWrite));
        }

        public override bool CompareReadAndWrite()
        {
            // All five words are sent in one write and come back in one read.
            CountIsReading = ListValueRead.Count;
            return base.CompareReadAndWrite() || (ListValueRead.Count == 1 && string.Concat(ListValueWrite) == ListValueRead[0]);
        }
    }

    /// <summary>
    /// Слово индикации "k"+4 hex: IndexCircle = k, ResultBin = 16 бит ("0"/"1", старший первый);
    /// строка индикации не ART (SEB, "NNNNNNNNNNN") остается в ResultBin как есть
    /// </summary>
    public class ItemIndication
    {
        public string ResultBin;
        public int IndexCircle;
        public StatesResult Result;

        public ItemIndication(string s, StatesResult r)
        {
            Result = r;
            int.TryParse(s.Substring(0, 1), out IndexCircle);
            int bits;
            ResultBin = s.Length == 5 && int.TryParse(s.Substring(1, 4), System.Globalization.NumberStyles.HexNumber, null, out bits) ? Utilites.IntToBin(bits, 16) : s;
        }
    }

    /// <summary>Открытие канала записи паролем; ответ "Y" - доступ открыт</summary>
    public class OpenChannel : Field
    {
        /// <summary>Количество неудачных попыток (после 3 счетчик блокируется на сутки)</summary>
        public int CountRetry;

        /// <summary>Пароль открытия канала</summary>
        public string Password;

        public override void Read()
        {
            base.Read();
            // The password travels as the data of the read request.
            GetDefaultPack.SetData = Password;
            GetDefaultPack.PreparationTransfer();
        }

        public override void Computing()
        {
            base.Computing();
            if (Result == StatesResult.Correct)
            {
                AddValueToRead(Data(1));
            }
        }
    }

    /// <summary>Тарифный план: "00" - 12 месяцев по 8 дней, "01" - год по дням недели, "02" - один день</summary>
    public class TarifAreaPlan : Field
    {
        public TarifPlan Tarifplan;

        /// <summary>Текст плана для таблицы</summary>
        public string ResultPlan;

        private static readonly string[] Names = { "На 12 месяцев 8 дней", "Единое на весь год по дням недели", "Единое на весь год по одному дню" };

        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                int n;
                if (int.TryParse(Data(2), out n) && 0 <= n && n < 3)
                {
                    Tarifplan = (TarifPlan)n;
                    ResultPlan = Names[n];
                    AddValueToRead(Data(2));
                    return;
                }
                Result = StatesResult.NotCorrect;
                ResultPlan = Result.ToString();
            }
        }
    }

    /// <summary>Переназначение тарифов: байт hex, по 2 бита номер тарифа (0..3) для зон B, F, L</summary>
    public class TarifChange : Field
    {
        /// <summary>Расписание счетчика, тарифы зон которого пересчитываются по прочитанному байту</summary>
        internal Shedule Shedule;

        public string Полупиковая;
        public string Ночная;
        public string Пиковая;

        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                string s = Data(2);
                AddValueToRead(s);
                int n = Utilites.HexToInt(s);
                Полупиковая = "Т" + ((n & 3) + 1);
                Ночная = "Т" + (((n >> 2) & 3) + 1);
                Пиковая = "Т" + (((n >> 4) & 3) + 1);
                if (Shedule != null)
                {
                    Shedule.TarifAssignment = s;
                    Shedule.CalculateRevisedTarif();
                }
            }
        }
    }

    /// <summary>Энергия по фазам и тарифам (ETFWindow); ответ пишется в PhaseTarifEnergy</summary>
    public class EnergyPhase : Field
    {
        /// <summary>Первый читаемый тариф</summary>
        public int Tarif = 1;

        /// <summary>Читать все тарифы, начиная с Tarif</summary>
        public bool EnableAllTarifs;

        /// <summary>Куда складываются прочитанные значения</summary>
        public PhaseTarifEnergy Target;

        /// <summary>Ключ снимка: тарифы одного чтения - один снимок, каждое чтение - свой</summary>
        private string key;

        public override void Read()
        {
            base.Read();
            key = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff");
            for (int t = Tarif; t <= (EnableAllTarifs ? 4 : Tarif); t++)
            {
                Packet pac = new Packet(GetDefaultPack);
                pac.EnableRead = true;
                pac.SetData = t.ToString();
                pac.PreparationTransfer();
                AddPacs(pac);
            }
            CountIsReading = GetPacs.Count;
        }

        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct && Target != null)
            {
                // tariff(1) then 3 phases × (A+, R+, A-, R-) of 10 digits in 0.00001 kWh
                int tarif;
                int.TryParse(GetDefaultPack.GetData, out tarif);
                string d = Data(120);
                AddValueToRead(d);
                DateTime now = DateTime.Now;
                TimeEM em;
                if (!Target.timeLine.TryGetValue(key, out em))
                {
                    em = new TimeEM { Date = now, Time = key };
                    Target.timeLine.Add(key, em);
                }
                for (int ph = 0; ph < 3; ph++)
                {
                    for (int sign = 0; sign < 2; sign++)
                    {
                        double a = long.Parse(d.Substring(ph * 40 + sign * 20, 10)) * 0.00001;
                        double r = long.Parse(d.Substring(ph * 40 + sign * 20 + 10, 10)) * 0.00001;
                        em.Add(new PhaseEnergy { Tarif = tarif, Phase = (PhaseType)ph, Sign = (SignType)sign, Active = a, Reactive = r, Date = now });
                    }
                }
            }
        }
    }

    /// <summary>Энергия по фазам и тарифам во времени: ключ - TimeEM.Time</summary>
    public class PhaseTarifEnergy
    {
        public Dictionary<string, TimeEM> timeLine = new Dictionary<string, TimeEM>();
    }

    /// <summary>Один снимок энергии по фазам и тарифам с суммами</summary>
    public class TimeEM
    {
        public DateTime Date;
        public string Time;
        public double sumA;
        public double sumR;
        /// <summary>Суммы +/− по [тариф 0..3, фаза 0..2]</summary>
        public double[,] sumPMA = new double[4, 3];
        public double[,] sumPMR = new double[4, 3];
        /// <summary>Суммы по тарифам по всем фазам</summary>
        public double[] sumActiveT = new double[4];
        public double[] sumReactiveT = new double[4];
        private List<PhaseEnergy> list = new List<PhaseEnergy>();

        public int Count { get { return list.Count; } }

        public PhaseEnergy this[int i] { get { return list[i]; } }

        /// <summary>Добавляет значение и пересчитывает суммы (минус вычитается)</summary>
        public void Add(PhaseEnergy e)
        {
            list.Add(e);
            double k = e.Sign == SignType.Plus ? 1 : -1;
            int t = e.Tarif - 1;
            if (t < 0 || t > 3)
            {
                return;
            }
            sumPMA[t, (int)e.Phase] += k * e.Active;
            sumPMR[t, (int)e.Phase] += k * e.Reactive;
            sumActiveT[t] += k * e.Active;
            sumReactiveT[t] += k * e.Reactive;
            sumA += k * e.Active;
            sumR += k * e.Reactive;
        }
    }

    /// <summary>Энергия одной фазы, тарифа и направления</summary>
    public class PhaseEnergy
    {
        public int Tarif;
        public PhaseType Phase;
        public SignType Sign;
        public double Active;
        public double Reactive;
        public DateTime Date;
    }

    /// <summary>Показание энергии по тарифу: Index 0 - текущее (текущие сутки), 1 - предыдущие сутки</summary>
    public class EnergyItem
    {
        public int Tarif;
        public int Index;
        public string ActiveS;
        public string ReactiveS;
    }

    /// <summary>
    /// Энергия на начало текущих и предыдущих суток по 4 тарифам: запрос "0"/"1" (сутки) на тариф,
    /// ответ как у Energy
    /// </summary>
    public class EnergyBeginDay : Energy
    {
        public override void Read()
        {
            base.Read();
            List<Packet> packs = new List<Packet>(GetPacs);
            GetPacs.Clear();
            for (int day = 0; day < 2; day++)
            {
                foreach (Packet p in packs)
                {
                    Packet pac = new Packet(p);
                    pac.SetData = day.ToString();
                    pac.PreparationTransfer();
                    AddPacs(pac);
                }
            }
        }
    }

    /// <summary>Журнал событий k (до 32 записей: начало и конец события)</summary>
    public class Journal : Field
    {
        public int IndexJournal;
        public List<JEvent> Jevents = new List<JEvent>();

        public override void Read()
        {
            base.Read();
            Jevents.Clear();
            GetDefaultPack.SetData = Utilites.AddZeroToStr(IndexJournal, 2);
            GetDefaultPack.PreparationTransfer();
        }

        /// <summary>Ответ: количество записей (2 цифры), затем записи по 24 цифры (ddMMyyHHmmss начала и конца)</summary>
        public override void Computing()
        {
            base.Computing();
            Jevents.Clear();
            if (EnableRead && Result == StatesResult.Correct)
            {
                int n;
                if (!int.TryParse(Data(2), out n) || Answer.Length < 6 + 2 + (n * 24) + 3)
                {
                    Result = StatesResult.NotCorrect;
                    return;
                }
                for (int i = 0; i < n && i < 32; i++)
                {
                    JEvent ev = new JEvent();
                    string rec = Data(24, 2 + (i * 24));
                    bool ok = DateTime.TryParseExact(rec.Substring(0, 12), "ddMMyyHHmmss", null, System.Globalization.DateTimeStyles.None, out ev.timeStart)
                              & DateTime.TryParseExact(rec.Substring(12, 12), "ddMMyyHHmmss", null, System.Globalization.DateTimeStyles.None, out ev.timeEnd);
                    ev.result = ok ? StatesResult.StatusSave : StatesResult.NotCorrect;
                    ev.color = ok ? Color.White : Color.LightPink;
                    Jevents.Add(ev);
                    AddValueToRead(rec);
                }
            }
        }
    }

    /// <summary>Событие журнала</summary>
    public class JEvent
    {
        public StatesResult result;
        public DateTime timeStart;
        public DateTime timeEnd;
        public Color color;
    }

    /// <summary>Получасовая запись профиля мощности</summary>
    public class ItemProfile
    {
        /// <summary>Конец получаса</summary>
        public DateTime Time;
        /// <summary>Начало получаса</summary>
        public DateTime Lasttime;
        public double ImpulseA;
        public double PowerA;
        public double ImpulseR;
        public double PowerR;
        public string Result_ImpulseA;
        public string Result_PowerA;
        public string Result_ImpulseR;
        public string Result_PowerR;
        /// <summary>Номер получаса (Profile.GetHalh)</summary>
        public int Index;
    }

    /// <summary>
    /// Исключительные дни (праздники): 32 записи с днем недели для ART, 16 для остальных.
    /// Запись: номер (2), день (2), месяц (2), тип дня 0..7 (1)
    /// </summary>
    public class Weeekend : Field
    {
        public List<WeekDay> Holidays = new List<WeekDay>();

        public void AddHoliday(WeekDay d)
        {
            Holidays.Add(d);
        }

        /// <summary>Все дни одним запросом</summary>
        public override void Write(string data)
        {
            base.Write(data ?? string.Concat(ListValueWrite));
        }

        public override void WriteGroup(string data)
        {
            base.WriteGroup(data ?? string.Concat(ListValueWrite));
        }

        /// <summary>Заполняет список записи из Holidays</summary>
        public void FillWriteData(bool isArt)
        {
            ClearValueFromWrite();
            for (int i = 0; i < Holidays.Count && i < (isArt ? 32 : 16); i++)
            {
                AddValueToWrite(Holidays[i].ToString());
            }
        }

        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                Holidays.Clear();
                string d = Data(Answer.Length - 9);
                for (int i = 0; i + 7 <= d.Length; i += 7)
                {
                    WeekDay w = new WeekDay(d.Substring(i, 7));
                    w.Result = Result;
                    Holidays.Add(w);
                    AddValueToRead(w.ToString());
                }
                CountIsReading = ListValueRead.Count;
            }
        }

        /// <summary>Исключительный день</summary>
        public sealed class WeekDay
        {
            public StatesResult Result;
            public int Number;
            /// <summary>День месяца (0 - не задан)</summary>
            public int Day;
            public int MonthNumber;
            public int DayOfWeek;

            public WeekDay(int number, int date, int month, int day)
            {
                Number = number;
                Day = date;
                MonthNumber = month;
                DayOfWeek = day;
            }

            /// <summary>Разбор строки ToString()</summary>
            public WeekDay(string s)
                : this(int.Parse(s.Substring(0, 2)), int.Parse(s.Substring(2, 2)), int.Parse(s.Substring(4, 2)), int.Parse(s.Substring(6, 1)))
            {
            }

            /// <summary>Название месяца (как в списке таблицы), null - не задан</summary>
            public string Month { get { return MonthNumber > 0 && MonthNumber < 13 ? Utilites.Month[MonthNumber - 1] : null; } }

            /// <summary>Название типа дня (как в списке таблицы)</summary>
            public string TypeDay { get { return Utilites.Weekday[DayOfWeek & 7]; } }

            public override string ToString()
            {
                return Utilites.AddZeroToStr(Number, 2) + Utilites.AddZeroToStr(Day, 2) + Utilites.AddZeroToStr(MonthNumber, 2) + DayOfWeek;
            }
        }
    }

    /// <summary>Зоны тарифного расписания старого вида (строки Zon)</summary>
    public class TarifArea : Field
    {
        /// <summary>Зона: начало, длительность, тариф для месяца и дня недели</summary>
        public sealed class Zon
        {
            public int Hour;
            public int Minut;
            public int Period;
            public int Tarif;
            public int Month;
            public int DayOfWeek;
            public int IndexZon;
            public int PicZon;
            public StatesResult Result;

            public Zon(int hour, int minut, int period, int tarif, int month, int dayOfWeek, int indexZone, int picZon, StatesResult r)
            {
                SetT(hour, minut, period, tarif);
                Month = month;
                DayOfWeek = dayOfWeek;
                IndexZon = indexZone;
                PicZon = picZon;
                Result = r;
            }

            /// <summary>Разбор строки ToString()</summary>
            public Zon(string s)
            {
                string[] p = s.Split(' ');
                SetT(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]));
                Month = int.Parse(p[4]);
                DayOfWeek = int.Parse(p[5]);
                IndexZon = int.Parse(p[6]);
                PicZon = int.Parse(p[7]);
                Result = (StatesResult)Enum.Parse(typeof(StatesResult), p[8]);
            }

            public void SetT(int h, int m, int p, int t)
            {
                Hour = h;
                Minut = m;
                Period = p;
                Tarif = t;
            }

            /// <summary>Текст для таблицы</summary>
            public string GetData
            {
                get { return Utilites.AddZeroToStr(Hour, 2) + ":" + Utilites.AddZeroToStr(Minut, 2) + " " + Period + " мин. Т" + Tarif; }
            }

            public override string ToString()
            {
                return Hour + " " + Minut + " " + Period + " " + Tarif + " " + Month + " " + DayOfWeek + " " + IndexZon + " " + PicZon + " " + Result;
            }
        }
    }

    /// <summary>
    /// Тарифное расписание: 12 месяцев × 8 типов дней (0 - воскресенье .. 6 - суббота, 7 -
    /// праздник), в каждом 5 зон: 0 и 1 - начало дневной и ночной зон, 2..4 - пиковые зоны с
    /// длительностью.
    /// </summary>
    public class Shedule : Field
    {
        public List<TarifDay> Tarifs = new List<TarifDay>();
        public TarifPlan Tarifplan;
        /// <summary>Категория потребителя</summary>
        public string KK;
        /// <summary>Переназначение тарифов, байт hex (см. TarifChange); null - стандартное</summary>
        public string TarifAssignment;

        public Shedule()
        {
            for (int m = 1; m <= 12; m++)
            {
                for (int d = 0; d < 8; d++)
                {
                    TarifDay day = new TarifDay { Month = m, DayOfWeek = d };
                    for (int z = 0; z < 5; z++)
                    {
                        day.zones.Add(new Zone { Owner = this, IndexZon = z, Hour = z == 0 ? 7 : z == 1 ? 23 : 0, TarifSymbol = z == 1 ? "F" : "B" });
                    }
                    Tarifs.Add(day);
                }
            }
            CalculateRevisedTarif();
        }

        /// <summary>Пересчет номеров тарифов всех зон по TarifAssignment</summary>
        public void CalculateRevisedTarif()
        {
            foreach (TarifDay d in Tarifs)
            {
                foreach (Zone z in d.zones)
                {
                    z.CalculateRevisedTariff();
                }
            }
        }

        private TarifDay Day(int month, int dayOfWeek)
        {
            return Tarifs.Find(d => d.Month == month && d.DayOfWeek == dayOfWeek);
        }

        private static void Copy(TarifDay from, TarifDay to, int i)
        {
            if (from != to && i >= 0 && i < from.zones.Count)
            {
                to.zones[i].Set(from.zones[i]);
                if (i == 1)
                {
                    to.zones[0].Set(from.zones[0]);
                }
            }
        }

        /// <summary>Строка "MMd" + 5 зон (FillWriteData) - в расписание</summary>
        public void Load(string line)
        {
            Day(int.Parse(line.Substring(0, 2)), line[2] - '0').Parse(line);
        }

        /// <summary>Зона i выбранного дня - во все дни месяца m</summary>
        public void SetAllDay(int m, int d, int i)
        {
            Tarifs.FindAll(t => t.Month == m).ForEach(t => Copy(Day(m, d), t, i));
        }

        /// <summary>Зона i выбранного дня - в этот тип дня всех месяцев</summary>
        public void SetAllMonth(int m, int d, int i)
        {
            Tarifs.FindAll(t => t.DayOfWeek == d).ForEach(t => Copy(Day(m, d), t, i));
        }

        /// <summary>Зона i выбранного дня - во все дни всех месяцев</summary>
        public void SetAllMonthAllDay(int m, int d, int i)
        {
            TarifDay from = Day(m, d);
            Tarifs.ForEach(t => Copy(from, t, i));
        }

        /// <summary>Таблица месяца: строка - тип дня, столбцы T1..T4 (интервал зоны) и D1..D4 (тариф)</summary>
        public object View(int month)
        {
            DataTable t = new DataTable();
            t.Columns.Add("День");
            for (int z = 1; z < 5; z++)
            {
                t.Columns.Add("T" + z);
                t.Columns.Add("D" + z);
            }
            for (int d = 0; d < 8; d++)
            {
                TarifDay day = Day(month, d);
                DataRow r = t.NewRow();
                r[0] = Utilites.Weekday[d];
                for (int z = 1; z < 5 && day != null; z++)
                {
                    Zone a = day.zones[z];
                    Zone b = z == 1 ? day.zones[0] : null;
                    r[(2 * z) - 1] = a.Text() + "-" + (b != null ? b.Text() : Utilites.MinutesToHour((a.Hour * 60) + a.Minute + a.PeriodMin));
                    r[2 * z] = a.TarifType;
                }
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>Список записи: по строке на месяц и тип дня - 5 зон "HHmmPPPS"</summary>
        public void FillWriteData()
        {
            ClearValueFromWrite();
            foreach (TarifDay d in Tarifs)
            {
                AddValueToWrite(d.ToString());
            }
        }

        public override void Read()
        {
            base.Read();
            CountIsReading = 0;
            for (int m = 1; m <= 12; m++)
            {
                Packet pac = new Packet(GetDefaultPack);
                pac.EnableRead = true;
                pac.SetData = Utilites.AddZeroToStr(m, 2);
                pac.PreparationTransfer();
                AddPacs(pac);
                CountIsReading += 8;
            }
        }

        public override void Write(string data)
        {
            base.Write(data);
            SplitWrite();
        }

        public override void WriteGroup(string data)
        {
            base.WriteGroup(data);
            SplitWrite();
        }

        /// <summary>Каждая строка расписания - отдельный запрос записи</summary>
        private void SplitWrite()
        {
            if (ListValueWrite.Count > 1)
            {
                GetPacs.Clear();
                foreach (string s in ListValueWrite)
                {
                    Packet pac = new Packet(GetDefaultPack);
                    pac.SetData = s;
                    pac.PreparationTransfer();
                    AddPacs(pac);
                }
            }
        }

        /// <summary>Ответ чтения: месяц (2), затем 8 дней по 5 зон "HHmmPPPS"</summary>
        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                int m;
                string s = Data(2 + (8 * 40));
                if (!int.TryParse(s.Substring(0, 2), out m) || m < 1 || m > 12)
                {
                    Result = StatesResult.NotCorrect;
                    return;
                }
                for (int d = 0; d < 8; d++)
                {
                    string line = Utilites.AddZeroToStr(m, 2) + d + s.Substring(2 + (d * 40), 40);
                    Load(line);
                    AddValueToRead(line);
                }
            }
        }

        /// <summary>Расписание одного типа дня месяца</summary>
        public sealed class TarifDay
        {
            public int Month;
            public int DayOfWeek;
            public List<Zone> zones = new List<Zone>();

            /// <summary>"MMd" + 5 зон "HHmmPPPS"</summary>
            public override string ToString()
            {
                string s = Utilites.AddZeroToStr(Month, 2) + DayOfWeek;
                foreach (Zone z in zones)
                {
                    s += Utilites.AddZeroToStr(z.Hour, 2) + Utilites.AddZeroToStr(z.Minute, 2) + Utilites.AddZeroToStr(z.PeriodMin, 3) + z.TarifSymbol;
                }
                return s;
            }

            internal void Parse(string s)
            {
                for (int z = 0; z < zones.Count && 3 + (z * 8) + 8 <= s.Length; z++)
                {
                    string p = s.Substring(3 + (z * 8), 8);
                    zones[z].Hour = int.Parse(p.Substring(0, 2));
                    zones[z].Minute = int.Parse(p.Substring(2, 2));
                    zones[z].PeriodMin = int.Parse(p.Substring(4, 3));
                    zones[z].TarifSymbol = p.Substring(7, 1);
                    zones[z].CalculateRevisedTariff();
                }
            }
        }

        /// <summary>Тарифная зона</summary>
        public sealed class Zone
        {
            public int Hour;
            public int Minute;
            /// <summary>Длительность пиковой зоны, 0..255 минут</summary>
            public int PeriodMin;
            /// <summary>Номер тарифа 1..4</summary>
            public int TarifType = 1;
            public int IndexZon;
            /// <summary>B - полупиковая, L - пиковая, F - ночная, M - дополнительная</summary>
            public string TarifSymbol = "B";
            internal Shedule Owner;

            /// <summary>Номер тарифа по символу зоны с учетом переназначения тарифов</summary>
            public void CalculateRevisedTariff()
            {
                int shift = TarifSymbol == "B" ? 0 : TarifSymbol == "F" ? 2 : TarifSymbol == "L" ? 4 : -1;
                string assignment = Owner != null ? Owner.TarifAssignment : null;
                if (shift < 0)
                {
                    TarifType = 4;
                }
                else if (string.IsNullOrEmpty(assignment))
                {
                    TarifType = (shift / 2) + 1;
                }
                else
                {
                    TarifType = ((Utilites.HexToInt(assignment) >> shift) & 3) + 1;
                }
            }

            internal void Set(Zone z)
            {
                Hour = z.Hour;
                Minute = z.Minute;
                PeriodMin = z.PeriodMin;
                TarifSymbol = z.TarifSymbol;
                TarifType = z.TarifType;
            }

            internal string Text()
            {
                return Utilites.AddZeroToStr(Hour, 2) + ":" + Utilites.AddZeroToStr(Minute, 2);
            }
        }
    }
}
