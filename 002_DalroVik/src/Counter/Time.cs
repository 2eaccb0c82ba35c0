using System;

using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// отвечает за текущее время
    /// Формат данных ответа, начиная с 5-го символа: DW-HH-MM-SS-DD-MM-YY
    /// DW – день недели, 0-7.
    /// HH – час, 0-23.
    /// MM – минуты, 0-59.
    /// SS – секунды, 0-59.
    /// DD – день месяца, 1-31.
    /// MM – месяц, 1-12.
    /// YY - год, 0-99
    /// </summary>
    public class Time : Field
    {
        private int day = 1;
        private int month = 1;
        //параметры, которые обновляются при опросе счетчика
        private int hh;
        /// <summary>
        /// час от 0 до 23
        /// </summary>
        public int Hour { get { return hh; } }

        private int mm;
        /// <summary>
        /// минуты от 0 до 59
        /// </summary>
        public int Minuts { get { return mm; } }

        private int ss;
        /// <summary>
        /// секунда от 0 до 59
        /// </summary>
        public int Secunde { get { return ss; } }

        /// <summary>
        /// день от 1 до 31
        /// </summary>
        public int Day { get { return day; } }

        /// <summary>
        /// месяц от 1 до 12
        /// </summary>
        public int Month { get { return month; } }

        private int year;
        /// <summary>
        /// год в формате yyyy
        /// </summary>
        public int Year { get { return year; } }

        private int dayofweek;
        /// <summary>
        /// день недели от 0 до 7
        /// </summary>
        public int DayOfWeek { get { return dayofweek; } }

        /// <summary>
        /// опрашиваемое компьютерное время в мемент обновления поля
        /// </summary>
        private DateTime timeComp;
        /// <summary>
        /// опрашиваемое компьютерное время
        /// </summary>
        public DateTime TimeComp{get{return timeComp;}}
        public DateTime TimeComputer { get { return timeComp; } }

        /// <summary>
        /// расхождение часов счетчика с компьютером, секунд (счетчик минус компьютер)
        /// </summary>
        public double TotalSeconds { get { return (timeCounter - timeComp).TotalSeconds; } }

        /// <summary>
        /// расхождение для показа, например "-00:01:15" или "+3.00:01:15" (дни)
        /// </summary>
        public string Difference { get { return (TotalSeconds < 0 ? "-" : "+") + TimeSpan.FromSeconds(Math.Floor(Math.Abs(TotalSeconds))); } }

        /// <summary>
        /// время снятия показаний со счетчика
        /// </summary>
        private DateTime timeCounter;
        /// <summary>
        /// время счетчика в мент опроса
        /// </summary>
        public DateTime TimeCounter { get { return timeCounter; } }

        /// <summary>
        /// обработка ответа
        /// </summary>
        public override void Computing()
        {
            base.Computing();

            // Fields are parsed only when reading is enabled and the base check passed. A failed
            // field sets NotCorrect, but parsing goes on, so the earlier fields still hold the new
            // values.
            if (EnableRead && Result == StatesResult.Correct)
            {
                string temp = Answer;
                int i = 0;
                //день недели
                if ((int.TryParse(temp.Substring(5, 1),out i))&&(0<=i&&i<8))
                {
                    dayofweek = i;
                }
                else
                {
                    // Parsing continues after a failure, so hh..year may mix new and old values.
                    // They are published only when every field parsed.
                    Result = StatesResult.NotCorrect;
                }
                //час
                if ((int.TryParse(temp.Substring(6, 2), out i)) && (0 <= i && i < 24))
                {
                    hh = i;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                }
                //минуты
                if ((int.TryParse(temp.Substring(8, 2), out i)) && (0 <= i && i < 60))
                {
                    mm = i;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                }
                //секунды
                if ((int.TryParse(temp.Substring(10, 2), out i)) && (0 <= i && i < 60))
                {
                    ss = i;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                }
                //день
                if ((int.TryParse(temp.Substring(12, 2), out i)) && (0 < i && i < 32))
                {
                    day = i;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                }
                //месяц
                if ((int.TryParse(temp.Substring(14, 2), out i)) && (0 < i && i < 13))
                {
                    month = i;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                }
                //год
                if (int.TryParse(temp.Substring(16, 2), out i))
                {
                    // For example, YY "07" gives 2007.
                    year = 2000 + i;
                }
                else
                {
                    Result = StatesResult.NotCorrect;
                }
                // A day past the end of its month (31.04, 30.02) is no date either.
                if (Result == StatesResult.Correct && day > DateTime.DaysInMonth(year, month))
                {
                    Result = StatesResult.NotCorrect;
                }

                if (Result == StatesResult.Correct)
                {
                    // WeekdayShort is indexed by dayofweek, which can be 0..7. The table must have
                    // 8 entries or this index throws.
                    string str = Utilites.AddZeroToStr(hh, 2) + ":" + Utilites.AddZeroToStr(mm, 2) + ":" + Utilites.AddZeroToStr(ss, 2) + "  " + Utilites.WeekdayShort[dayofweek] + " " +
                        Utilites.AddZeroToStr(day, 2) + "." + Utilites.AddZeroToStr(month, 2) + "." + year;
                    AddValueToRead(str);
                    // The computer time is taken right after the meter time was parsed. This lets
                    // the two clocks be compared as one pair.
                    timeComp = DateTime.Now;
                    timeCounter = new DateTime(Year, Month, Day, Hour, Minuts, Secunde, 0);
                    return;
                }
                // On failure the field shows the result name in place of the time. timeComp and
                // timeCounter keep their old values.
                AddValueToRead(Result.ToString());
            }
        }
    }
}
