using System;
using System.Collections.Generic;

using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// текущие показания энергии по тарифам, состоят из активной и реактивной энергии
    /// </summary>
    public class Energy : Field
    {
        /// <summary>
        /// A raw count is multiplied by the scale. For example, 123456789 × 0.00001 = 1234.56789.
        /// </summary>
        public double scale = 0.00001;
        public string format;

        //пачка для суммак
        private double summaA;
        public double GetSummaA { get { return summaA; } }
        private double summaR;
        public double GetSummaR { get { return summaR; } }

        //номер последнего опроса
        private int index;

        /// <summary>
        /// показания по тарифам в порядке ответов: Index 0 - текущие, 1 - предыдущие сутки (данные запроса "1")
        /// </summary>
        public List<PG.Counter.EnergyItem> ListEnergy = new List<PG.Counter.EnergyItem>();

        /// <summary>
        /// команды для чтения энергии по тарифам
        /// </summary>
        private readonly string[] com_energy = new string[] { "18", "19", "1A", "1B" };

        /// <summary>
        /// обнуляет поля
        /// </summary>
        public void SetZeroSumm()
        {
            index = 0;
            summaA = 0;
            summaR = 0;
            ListEnergy.Clear();
        }
        
        /// <summary>
        /// формирует значения после опроса, состоит из двух значений, активной энергии и реактивной энергии
        /// </summary>
        public override void Computing()
        {
            base.Computing();

            // Every reply adds two values, active and reactive. A good reply adds numbers and a
            // bad one adds the result name twice, so the read list keeps its pairing.
            if (Result == StatesResult.Correct)
            {
                index++;
                int len = 10;
                // A packet length of 25 means 8-digit fields. Any other length means 10-digit
                // fields. Active comes first and reactive second, both after offset 6.
                if (GetDefaultPack.R_length == 25)
                {
                    len = 8;
                }
                else
                {
                    len = 10;
                }
                string temp = Answer.Substring(6, len * 2);
                double a = 0;
                double r = 0;
                long buf = 0;

                if (long.TryParse(temp.Substring(0, len), out buf))
                {
                    a = buf * scale;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                    a = 0;
                }
                buf = 0;
                if (long.TryParse(temp.Substring(len, len), out buf))
                {
                    r = buf * scale;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                    r = 0;
                }

                // A value that fails to parse adds 0 to the sum. The sum still grows even when
                // Result turned NotCorrect.
                summaA += a;
                summaR += r;
                if (Result == StatesResult.Correct)
                {
                    AddValueToRead(a.ToString(format));
                    AddValueToRead(r.ToString(format));
                    AddItem(a.ToString(format), r.ToString(format));
                    return;
                }
                AddValueToRead(Result.ToString());
                AddValueToRead(Result.ToString());
                AddItem(Result.ToString(), Result.ToString());
                return;
            }
            AddValueToRead(Result.ToString());
            AddValueToRead(Result.ToString());
            AddItem(Result.ToString(), Result.ToString());
        }

        private void AddItem(string a, string r)
        {
            ListEnergy.Add(new PG.Counter.EnergyItem { Tarif = Array.IndexOf(com_energy, GetDefaultPack.GetR_com_symbol) + 1, Index = GetDefaultPack.GetData == "1" ? 1 : 0, ActiveS = a, ReactiveS = r });
        }

        /// <summary>
        /// передаем пакеты
        /// </summary>
        public override void Read()
        {
            // Sums and the index are reset before the packets for the four tariffs are queued.
            // Reading again must not add to the old totals.
            SetZeroSumm();
            base.Read();

            // There is one packet per command, in order 18, 19, 1A, 1B. The replies come back in
            // this tariff order as four pairs.
            for (int i = 0; i < com_energy.Length; i++)
            {
                Packet pac = new Packet(GetDefaultPack);
                pac.EnableRead = true;
                pac.SetR_com_symbol = com_energy[i];
                pac.PreparationTransfer();
                AddPacs(pac);
            }
        }
    }

    /// <summary>
    /// энергия помесячно из профиля 
    /// </summary>
    public class EnergyForMonth : Field
    {
        /// <summary>
        /// мдля расчета суммы всех дней месяца
        /// </summary>
        private double summaA;
        public double GetSummaA { get { return summaA; } }
        private double summaR;
        public double GetSummaR { get { return summaR; } }
        /// <summary>
        /// индекс прочитанного параметра
        /// </summary>
        private int index;
        /// <summary>
        /// формат вывода
        /// </summary>
        public string format;
        /// <summary>
        /// масштаб
        /// </summary>
        public double scale = 0.00001;
        /// <summary>
        /// энергия посчитанная по месяцам
        /// </summary>
        private List<EM> potEnergyM = new List<EM>();
        public List<EM> PotEnergy { get { return potEnergyM; } }
        /// <summary>
        /// энергия, прочитанная со счетчика по месяцам
        /// </summary>
        private List<EM> EnergyM = new List<EM>();

        public void Calculate(Energy energy)
        {
            potEnergyM.Clear();
            // This runs only when all 4 tariffs were read (8 values, alternating A and R). It also
            // needs EnergyM to hold at least 4 entries, since the first pass indexes it from 0 to
            // 3. A value that is no number (the result name of a failed reply) gives NaN, so that
            // tariff's month shows no consumption rather than minus its start.
            if (energy != null && energy.CountRead == 8)
            {
                double am, ar;
                am = 0;
                ar = 0;
                int index = 0;
                for (int i = 0; i < energy.ListValueRead.Count; i++)
                {
                    if (i % 2 == 0)
                    {
                        if (!double.TryParse(energy.ListValueRead[i], out am))
                            am = double.NaN;
                    }
                    else
                    {
                        if (!double.TryParse(energy.ListValueRead[i], out ar))
                            ar = double.NaN;

                        //производим вычисления
                        double a = am - EnergyM[index].Active;
                        double r = ar - EnergyM[index].Reactive;
                        index++;
                        // The year and month are taken from EnergyM[0] for all four entries. The
                        // tariff is the 1-based loop index.
                        potEnergyM.Add(new EM(EnergyM[0].Year, EnergyM[0].Month, index, a, r, format));
                        am = 0;
                        ar = 0;
                    }
                }
                //для заполнения осташихся значений
                for (int i = 0; i < EnergyM.Count - 4; i++)
                {
                    am = EnergyM[i].Active - EnergyM[i + 4].Active;
                    ar = EnergyM[i].Reactive - EnergyM[i + 4].Reactive;
                    potEnergyM.Add(new EM(EnergyM[i + 4].Year, EnergyM[i + 4].Month, EnergyM[i + 4].Tarif, am, ar, format));

                }
            }
        }

        /// <summary>
        /// устанавливает начальные значения
        /// </summary>
        public void SetZeroSumm()
        {
            index = 0;
            summaA = 0;
            summaR = 0;
            EnergyM.Clear();
        }

        /// <summary>
        /// энергия по месяцам
        /// </summary>
        public override void Computing()
        {
            base.Computing();

            //комнады по тарифам
            int month = 1;
            int tarif = 0;
            int year = 0;
            int k = 0;

            string ct = GetDefaultPack.GetR_com_symbol;
            // The command symbol decides the tariff: 0B→1, 0C→2, 0D→3, 0E→4. Any other symbol
            // leaves 0.
            if (ct == "0B") // 11
                tarif = 1;
            if (ct == "0C")// 12
                tarif = 2;
            if (ct == "0D")// 13
                tarif = 3;
            if (ct == "0E")// 14
                tarif = 4;
            // Request data is MMYY, as built in Read. The first two digits are the month and the
            // next two the year.
            if (GetDefaultPack.GetData != null)
            {
                if (int.TryParse(GetDefaultPack.GetData.Substring(0, 2), out k))
                    month = k;
                else
                    month = 1;
                if (int.TryParse(GetDefaultPack.GetData.Substring(2, 2), out k))
                    year = k;
                else
                    year = 0;
            }


            if (Result == StatesResult.Correct)
            {

                index++;
                int len = 10;
                if (GetDefaultPack.R_length == 25)
                {
                    len = 8;
                }
                else
                {
                    len = 10;
                }
                string temp = Answer.Substring(6, len * 2);
                double a = 0;
                double r = 0;
                long buf = 0;

                if (long.TryParse(temp.Substring(0, len), out buf))
                {
                    a = buf * scale;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                    a = 0;
                }
                buf = 0;
                if (long.TryParse(temp.Substring(len, len), out buf))
                {
                    r = buf * scale;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                    r = 0;
                }

                summaA += a;
                summaR += r;

                // The arguments line up as year, month, tariff, which matches the
                // EM(year, month, index, ...) order.
                EM em = new EM(year, month, tarif, a, r, format);
                EnergyM.Add(em);
                AddValueToRead(em.ToString());
                return;
            }
            // A failed reply still adds a zero entry. This keeps EnergyM at 4 entries per month,
            // so the i+4 pairing in Calculate stays aligned.
            EM empty = new EM(year, month, tarif, 0, 0, format);
            EnergyM.Add(empty);
            AddValueToRead(empty.ToString());
        }
        public DateTime SetData{set{dt=value;}}
        private DateTime dt;
        /// <summary>
        /// месяц, с которого читать назад (время счетчика); по умолчанию - текущий
        /// </summary>
        public DateTime DateTime { set { start = value; } }
        private DateTime start;
        /// <summary>
        /// первая показываемая строка окна энергии
        /// </summary>
        public int ViewIndex;
        public void ViewIndexToZero()
        {
            ViewIndex = 0;
        }
        /// <summary>
        /// формирует необходимые пакеты
        /// </summary>
        public override void Read()
        {
            base.Read();

            // SetZeroSumm clears EnergyM as well, so Computing and Calculate see only this run's
            // months.
            SetZeroSumm();
            CountIsReading = 0;

            dt = start == DateTime.MinValue ? DateTime.Now : start;
            //год
            int year = 0;
            //месяц
            int month = 0;
            year = dt.Year - 2000;
            month = dt.Month;


            //читаем с теукущего месяца назад
            for (int i = 1; i < 25; i++)
            {

                for (int j = 0; j < com_energymonth.Length; j++)
                {
                    Packet pac = new Packet(GetDefaultPack);
                    pac.EnableRead = true;
                    // The data is MMYY with two digits each. For example, March 2024 gives "0324".
                    pac.SetData = Utilites.AddZeroToStr(month, 2) + Utilites.AddZeroToStr(year, 2);
                    pac.SetR_com_symbol = com_energymonth[j];
                    pac.PreparationTransfer();
                    AddPacs(pac);
                    CountIsReading += 1;
                }
                dt = dt.AddMonths(-1);
                year = dt.Year - 2000;
                month = dt.Month;
            }

        }

        /// <summary>
        /// энергия по месяцам, состоит из года, номера месяца, энергия активная и реактивная
        /// </summary>
        public sealed class EM
        {
            private double A;
            private double R;
            private int month;
            private int year;
            private int tarif;
            private string format = "N5";

            /// <summary>
            /// энергия по месяцам
            /// </summary>
            /// <param name="year">год</param>
            /// <param name="month">номер месяца</param>
            /// <param name="index"> номер тарифа </param>
            /// <param name="a"> активная энергия </param>
            /// <param name="r"> реактивная энергия </param>
            public EM(int year, int month, int index, double a, double r, string Format)
            {
                this.year = year;
                this.month = month;
                this.tarif = index;
                A = a;
                R = r;
                format = Format;
            }
            public EM(string sd)
            {
                if (sd != null)
                {
                    // A space is added at the end so the last token is flushed. Tokens are year,
                    // month, tariff, A and R. Parse throws on a malformed token.
                    string str = sd + " ";
                    string st = null;
                    int n = 0;
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (str[i] != ' ')
                        {
                            st += str[i];
                        }
                        else
                        {
                            if (n == 0)
                            {
                                year = int.Parse(st);
                            }
                            if (n == 1)
                            {
                                month = int.Parse(st);
                            }
                            if (n == 2)
                            {
                                tarif = int.Parse(st);
                            }
                            if (n == 3)
                            {
                                A = double.Parse(st);
                            }
                            if (n == 4)
                            {
                                R = double.Parse(st);
                            }
                            n++;
                            st = null;
                        }
                    }
                }
            }
            public double Active { get { return A; } }
            public double Reactive { get { return R; } }
            public int Month { get { return month; } }
            public int Year { get { return year; } }
            public int Tarif { get { return tarif; } }
            public override string ToString()
            {
                return year + " " + month + " " + tarif + " " + A.ToString(format) + " " + R.ToString(format);
            }

        }


        /// <summary>
        /// команды для чтения данных по месяцам
        /// </summary>
        private readonly string[] com_energymonth = new string[] { "0B", "0C", "0D", "0E" };


    }
}
