using System;

using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// профиль нагрузок (получасовки за два месяца)
    /// </summary>
    public class Profile : Field
    {
        /// <summary>
        /// формат тока
        /// </summary>
        public string format_I;
        /// <summary>
        /// формат мощности
        /// </summary>
        public string format_P;
        /// <summary>
        /// масштаб тока
        /// </summary>
        public double scale_I = 0.00001;
        /// <summary>
        /// масштаб мощности
        /// </summary>
        public double scale_P = 0.001;
        /// <summary>
        /// счетчик обработанных пакетов, можно использовать для формирования процента опрошенных данных.
        /// </summary>
        int count;
        /// <summary>
        /// стартовый индекс опроса профиля
        /// </summary>
        private int startIndex;
        /// <summary>
        /// индекс калнца опроса профиля
        /// </summary>
        private int endIndex;
        /// <summary>
        /// энергия актива
        /// </summary>
        private double summaA=0;        
        /// <summary>
        /// энергия реактивная
        /// </summary>
        private double summaR=0;
        /// <summary>
        /// начальное значение смещения нужное для Log
        /// </summary>
        private int viewIndexStart;
        /// <summary>
        /// конечное значение для смещения нужное для Log      
        /// </summary>
        private int viewIndexEnd;
        /// <summary>
        /// начальная дата периода
        /// </summary>
        private DateTime start_Data;
        /// <summary>
        /// конечная дата периода
        /// </summary>
        private DateTime end_Data;
        /// <summary>
        /// текущий день обработки
        /// </summary>
        private int curDay;
        /// <summary>
        /// текущий месяц обработки
        /// </summary>
        private int curMonth;
        /// <summary>
        /// устанавливает энергию в ноль
        /// </summary>
        public void SetSummaToZero()
        {
            summaA = 0;
            summaR = 0;
        }
        /// <summary>
        /// сумма активной энергии для заданного периода
        /// </summary>
        public double SummaA{get{return summaA;}}
        /// <summary>
        /// сумма реактивной энергии для заданного периода
        /// </summary>
        public double SummaR { get { return summaR; } }
        /// <summary>
        /// суммы для показа
        /// </summary>
        public string rSummaA { get { return summaA.ToString(format_I); } }
        public string rSummaR { get { return summaR.ToString(format_I); } }
        /// <summary>
        /// получасовки прочитанного периода по порядку ответов
        /// </summary>
        public System.Collections.Generic.List<ItemProfile> List = new System.Collections.Generic.List<ItemProfile>();
        /// <summary>
        /// сколько раз показан профиль
        /// </summary>
        public int LastViewIndex { get; set; }

        /// <summary>
        /// индекс первой получасовки дня
        /// </summary>
        public int GetHalh(DateTime st)
        {
            return GetIndexOnDate(st);
        }

        /// <summary>
        /// задает период чтения; false - конец раньше начала
        /// </summary>
        public bool SetDateTime(DateTime st, DateTime en)
        {
            Period(st, en);
            return st.Date <= en.Date;
        }

        /// <summary>
        /// добавляет получасовку в List: дата - день периода, которому принадлежит индекс mn
        /// </summary>
        private void AddItem(int mn, double a, double ia, double r, double ir, StatesResult res)
        {
            ItemProfile item = new ItemProfile { Index = mn, ImpulseA = a, PowerA = ia, ImpulseR = r, PowerR = ir };
            for (DateTime d = start_Data.Date; d <= end_Data.Date; d = d.AddDays(1))
            {
                int first = GetIndexOnDate(d);
                // A month's last half-hour, read at 1488 or 0 (GetDayInHalf), is dated on its last day, whatever its result.
                int at = mn == GetDayInHalf(first + 47) ? first + 47 : mn;
                if (first <= at && at < first + 48)
                {
                    item.Lasttime = d.AddMinutes((at - first) * 30);
                }
            }
            item.Time = item.Lasttime.AddMinutes(30);
            bool ok = res == StatesResult.Correct;
            item.Result_ImpulseA = ok ? a.ToString(format_I) : res.ToString();
            item.Result_PowerA = ok ? ia.ToString(format_P) : res.ToString();
            item.Result_ImpulseR = ok ? r.ToString(format_I) : res.ToString();
            item.Result_PowerR = ok ? ir.ToString(format_P) : res.ToString();
            List.Add(item);
        }
        /// <summary>
        /// получить начальный установочный индекс 
        /// </summary>
        public int ViewIndexStart { get { return viewIndexStart; } set { viewIndexStart = value; } }
        /// <summary>
        /// установить конечный установочный индекс 
        /// </summary>
        public int ViewIndexEnd { get { return viewIndexEnd; } set { viewIndexEnd = value; } }

        /// <summary>
        /// получить индекс по выбранной дате
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public int GetIndexOnDate(DateTime st)
        {
            int startIndex = 0;
            // Odd months use slots 1..1488 and even months start after 1488. One month is 31 days
            // × 48 half-hours = 1488. For example, 3 Feb gives 1488 + 2×48 + 1 = 1585.
            if (st.Month % 2 == 0)
            {
                startIndex =1488+ (st.Day - 1) * 48+1;
            }
            else
            {
                startIndex = (st.Day - 1) * 48+1;
            }
            return startIndex;
        }

        /// <summary>
        /// выбранный период 
        /// </summary>
        /// <param name="st">стартовая дата</param>
        /// <param name="en">конечная дата</param>
        public void Period(DateTime st, DateTime en)
        {
            start_Data = st;
            end_Data = en;

            int buf = 0;
            if (start_Data.Month % 2 == 0)
            {
                buf = 1488 + (start_Data.Day - 1) * 48;
            }
            else
            {
                buf = (start_Data.Day - 1) * 48;
            }
            startIndex = buf + 1;
            buf = 0;
            if (end_Data.Month % 2 == 0)
            {
                // The end index is the last half-hour of the end day, read inclusively. For
                // example, day 5 of an odd month gives 5×48 = 240.
                buf = 1488 + (end_Data.Day) * 48;
            }
            else
            {
                buf = (end_Data.Day ) * 48;
            }
            endIndex = buf;

        }

        /// <summary>
        /// фильтр для месяца
        /// </summary>
        /// <param name="month"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        bool CompareMonth(int month,int index)
        {
            if (month > 0)
            {
                int st = start_Data.Month;
                // The wrap slots 0 and 1488 that GetDayInHalf produces are the last half-hour of
                // the start or the end month, so they too are checked against the end month.
                int en = end_Data.Month;
                // When the period crosses a year, only the start month and the end month are
                // accepted, not the months between.
                if (start_Data.Year == end_Data.Year)
                {
                    if (st <= month && month <= en)
                    {
                        return true;
                    }
                }
                else
                {
                    if (month == st || month == en)
                    {
                        return true;
                    }
                    
                }
            }
            return false;
        }

        /// <summary>
        /// обработка присылаемых ответов 
        /// </summary>
        public override void Computing()
        {
            base.Computing();
            if (Result == StatesResult.Correct)
            {

                string temp = Answer.Substring(6, 21);

                int month = 0;
                // The first hex digit of the record is its month number. A month of 0 is rejected
                // by CompareMonth.
                if (!int.TryParse(temp.Substring(0, 1), System.Globalization.NumberStyles.HexNumber, null, out month))
                    month = 0;
               //чтение с текущего мясяца
                int mn;
                // mn is the half-hour number that was requested, parsed from the packet data.
                if (!int.TryParse(GetDefaultPack.GetData, out mn))
                {
                    mn = 0;
                }
                if (CompareMonth(month, mn))
                {


                    double a, ia, r, ir;
                    a = 0; ia = 0; r = 0; ir = 0;

                    int i = 0;
                    if (!int.TryParse(temp.Substring(1, 6), System.Globalization.NumberStyles.HexNumber, null, out i))
                        i = 0;
                    a = i * scale_I;
                    i = 0;
                    if (!int.TryParse(temp.Substring(7, 4), System.Globalization.NumberStyles.HexNumber, null, out i))
                        i = 0;
                    ia = i * scale_P;
                    
                    i = 0;
                    if (!int.TryParse(temp.Substring(11, 6), System.Globalization.NumberStyles.HexNumber, null, out i))
                        i = 0;
                    r = i * scale_I;
                    i = 0;
                    if (!int.TryParse(temp.Substring(17, 4), System.Globalization.NumberStyles.HexNumber, null, out i))
                        i = 0;
                    ir = i * scale_P;

                    summaA += a;
                    summaR += r;

                    //mn - номер получаса
                    if (mn == 1488 && lastindex + 1 != mn)
                    {
                        mn = lastindex + 1;
                    }
                    if (mn == 0)
                    {
                        mn = lastindex + 1;
                    }
                    CurProfile cur = new CurProfile(month, mn, a, ia, r, ir, Result, format_I, format_P);

                    curMonth = month;
                    // Dividing the half-hour number by 48 gives the day. For example, 100 / 48 =
                    // 2.
                    curDay = GetDayInHalf(mn) / 48;

                    AddValueToRead(cur.ToString());
                    AddItem(mn, a, ia, r, ir, Result);

                    lastindex = mn;

                }
                else
                {
                    // A record from outside the period is still logged, with month 0 and
                    // NotCorrect, so every packet gives one line.
                    CurProfile cur = new CurProfile(0, mn, 0, 0, 0, 0, StatesResult.NotCorrect, format_I, format_P);
                    AddValueToRead(cur.ToString());
                    AddItem(mn, 0, 0, 0, 0, StatesResult.NotCorrect);
                }
               


                count++;
            }
            else
            {
                int mn;
                if (!int.TryParse(GetDefaultPack.GetData, out mn))
                {
                    mn = 0;
                }
                CurProfile cur = new CurProfile(0, mn, 0, 0, 0, 0, StatesResult.NotCorrect, format_I, format_P);
                AddValueToRead(cur.ToString());
                AddItem(mn, 0, 0, 0, 0, Result);
                count++;
            }
        }

        /// <summary>
        /// высчитывает индекс полу-часового периода для месяца в котором 31 день (строк 1487)
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        int GetDayInHalf(int h)
        {
            // производит рачет на опред индекса данных при условии опроса по пол часовому периоду (string data)
            System.Globalization.Calendar myCal = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            // The month length comes from start_Data, not from the month of the half-hour being
            // mapped.
            int days = myCal.GetDaysInMonth(start_Data.Year, start_Data.Month);
            int result=h;
            if (start_Data.Month % 2 != 0 ) //чтение профилей нечетных месяцев
            {
                // The last half-hour of a short odd month maps to 1488. For example, 30 days gives
                // 1440 → 1488.
                if (h == days * 48)
                {
                    result = 1488; 
                    return result;
                }

            }
            else //четные месяца
            {
                if ((h == (days * 48 + 1488)))
                {
                    result = 0; 
                    return result;
                }
            }
            return result;
        }
        private int lastindex=0;
        /// <summary>
        /// формирует порядок команд для чтения профиля
        /// </summary>
        public override void Read()
        {
            SetSummaToZero();
            lastindex = 0;
            List.Clear();
            LastViewIndex = 0;

            base.Read();

            int s = startIndex;

            // When the period wraps from an even month back into an odd one, the loop reads up to
            // the even month's last half-hour, read at 0, and then goes on from 1 to endIndex: the
            // slots of days the month doesn't have are not read.
            if (startIndex > endIndex && startIndex > 1488)
            {
                for (; s <= 1488 * 2; s++)
                {
                    Packet pac = new Packet(GetDefaultPack);
                    pac.EnableRead = true;
                    int buf = GetDayInHalf(s);
                    pac.SetData = Utilites.AddZeroToStr(buf.ToString(), 4);
                    pac.PreparationTransfer();
                    AddPacs(pac);
                    if (buf == 0)
                        break;
                }
                s = 1;
                for (; s <= endIndex; s++)
                {
                    Packet pac = new Packet(GetDefaultPack);
                    pac.EnableRead = true;
                    int buf = GetDayInHalf(s);
                    pac.SetData = Utilites.AddZeroToStr(buf.ToString(), 4);
                    pac.PreparationTransfer();
                    AddPacs(pac);
                }
            }
            else
            {
                while (s <= endIndex)
                {
                    Packet pac = new Packet(GetDefaultPack);
                    pac.EnableRead = true;
                    int buf = GetDayInHalf(s);
                    pac.SetData = Utilites.AddZeroToStr(buf.ToString(), 4);
                    pac.PreparationTransfer();
                    AddPacs(pac);
                    // After a month's last half-hour, read at 1488, the next month follows: the slots
                    // of days the month doesn't have are not read.
                    s = Math.Max(s, buf) + 1;
                }
            }
            CountIsReading = CountOfPacks;
        }

        /// <summary>
        /// объект для описания поплучасовки, возможно потребуется сериализация
        /// </summary>
         public sealed class CurProfile
        {
            private int month;
            private int index;
            private double impulseA;
            private double powerA;
            private double impulseR;
            private double powerR;
            private StatesResult result=StatesResult.NotCorrect;
            private string fi;
            private string fp;
            public CurProfile(int month, int index, double impulseA, double powerA, double impulseR, double powerR, StatesResult result,string formatI,string formatP)
            {
                this.index = index;
                this.month = month;
                this.impulseA = impulseA;
                this.powerA = powerA;
                this.impulseR = impulseR;
                this.powerR = powerR;
                this.result = result;
                this.fi = formatI;
                this.fp = formatP;
                
            }
            public string ImpulseA { get { return impulseA.ToString(fi); } }
            public string PowerA { get { return powerA.ToString(fp); } }
            public string ImpulseR { get { return impulseR.ToString(fi); } }
            public string PowerR { get { return powerR.ToString(fp); } }

            /// <summary>
            /// получас пол часовой выборки
            /// </summary>
            public int Index { get { return index; } }
            /// <summary>
            /// месяц
            /// </summary>
            public int Month { get { return month; } }
            /// <summary>
            /// результат обработки присланного пакета
            /// </summary>
            public StatesResult Result { get { return result; } }
            public override string ToString()
            {
                return month+" "+index+" "+impulseA.ToString(fi)+" "+powerA.ToString(fp)+" "+impulseR.ToString(fi)+" "+powerR.ToString(fp)+" "+result.ToString();
            }

            public CurProfile(string sd)
            {
                result = StatesResult.NotCorrect;
                // "NoAnswer" or null leaves the defaults, including a NotCorrect result. Tokens
                // that fail to parse leave 0.
                if (sd != null && sd != "NoAnswer")
                {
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
                                int.TryParse(st, out month);
                            }
                            if (n == 1)
                            {
                                int.TryParse(st, out index);
                            }
                            if (n == 2)
                            {
                                double.TryParse(st, out impulseA);
                            }
                            if (n == 3)
                            {
                                double.TryParse(st, out powerA);
                            }
                            if (n == 4)
                            {
                                double.TryParse(st, out impulseR);
                            }
                            if (n == 5)
                            {
                                double.TryParse(st, out powerR);
                            }
                            if (n == 6)
                            {
                                // Only the exact text of Correct restores the result. Anything
                                // else stays NotCorrect.
                                if (st == StatesResult.Correct.ToString())
                                {
                                    result=StatesResult.Correct;
                                }
                                else
                                {
                                    result = StatesResult.NotCorrect;
                                }
                            }
                            n++;
                            st = null;
                        }
                    }
                }


            }
        }

    }
}
