/*
 * Static helpers with no shared state apart from the read-only name tables. They pad strings to a
 * width, convert minutes to and from "HH:mm", and convert between binary, hex and int. They also
 * test for the last day of a month, map a date to a weekday index, hold Russian month and weekday
 * names, and save a DataGridView as a semicolon-separated file chosen through a save dialog.
 */
namespace PG.Counter
{
    using System;
    public static class Utilites
    {
        /// <summary>
        /// Pads on the left with zeros up to digit characters, e.g. ("7", 3) gives "007". A string
        /// already digit long or longer comes back unchanged, because the null strZeros
        /// concatenates as an empty string.
        /// </summary>
        public static string AddZeroToStr(string s, int digit)
        {
            string strZeros = null;
            if (s.Length < digit)
            {
                for (int i = s.Length; i < digit; i++)
                {
                    strZeros += "0";
                }
            }

            return strZeros + s;
        }

        /// <summary>
        /// Pads on the right with spaces, e.g. ("ab", 4) gives "ab  ". Longer input is returned as
        /// is and is never cut.
        /// </summary>
        public static string AddSpaceToStr(string s, int digit)
        {
            string strZeros = null;
            if (s.Length < digit)
            {
                for (int i = s.Length; i < digit; i++)
                {
                    strZeros += " ";
                }
            }

            return s + strZeros;
        }

        /// <summary>
        /// Same left padding as the string overload, applied to x.ToString(), e.g. (42, 4) gives
        /// "0042".
        /// </summary>
        public static string AddZeroToStr(int x, int digit)
        {
            string s = x.ToString();
            string strZeros = null;
            if (s.Length < digit)
            {
                for (int i = s.Length; i < digit; i++)
                {
                    strZeros += "0";
                }
            }

            return strZeros + s;
        }

        /// <summary>
        /// Minutes from midnight to "HH:mm". Any hour above 23 becomes 0 while the minutes are
        /// kept, so 1440 (24 h) gives "00:00" and 1500 (25 h) gives "00:00" too.
        /// </summary>
        public static string MinutesToHour(int min)
        {
            int h = min / 60;
            // m is the remainder of the hour, e.g. 135 gives h = 2, m = 15 and "02:15".
            int m = min - (h * 60);
            if (h > 23)
            {
                h = 0;
            }

            return h.ToString("00") + ":" + m.ToString("00");
        }

        /// <summary>
        /// Expects the hours at positions 0–1 and the minutes at 3–4, and does not check the
        /// separator, e.g. "02:15" gives 135. A part that does not parse counts as 0, and a string
        /// shorter than five characters throws.
        /// </summary>
        public static int HourTimeToMin(string s)
        {
            int h = 0;
            int m = 0;
            int.TryParse(s.Substring(0, 2), out h);
            int.TryParse(s.Substring(3, 2), out m);

            return (h * 60) + m;
        }

        /// <summary>
        /// Index 0 is January, so a month number needs minus one before use.
        /// </summary>
        public static readonly string[] Month =
        {
            "Январь", 
            "Февраль", 
            "Март", 
            "Апрель", 
            "Май", 
            "Июнь", 
            "Июль", 
            "Август", 
            "Сентябрь", 
            "Октябрь", 
            "Ноябрь", 
            "Декабрь"
        };
        public static readonly string[] MonthShort =
        {
        "Янв",
        "Фев",
        "Мар",
        "Апр",
        "Май",
        "Июн",
        "Июл",
        "Авг",
        "Сен",
        "Окт",
        "Ноя",
        "Дек"
        };
        /// <summary>
        /// Indexes 0–6 follow Sunday-first order, matching GetDayofWeek; index 7 is an extra
        /// holiday entry with no DayOfWeek counterpart.
        /// </summary>
        public static readonly string[] Weekday =
        {
            "Воскресенье",
            "Понедельник",
            "Вторник",
            "Среда",
            "Четверг",
            "Пятница",
            "Суббота",
            "Праздник"
        };
        public static readonly string[] WeekdayShort =
        {
            "Вос.",
            "Пн.",
            "Вт.",
            "Ср.",
            "Чет.",
            "Пят.",
            "Суб.",
            "Празд."
        };
        /// <summary>
        /// Refers to the same array instance as WeekdayShort, so changing an element through one
        /// name shows through the other.
        /// </summary>
        public static readonly string[] WeekdaySmall = WeekdayShort;

        /// <summary>
        /// Сохраняет таблицу в CSV (файл выбирается в папке Data программы)
        /// </summary>
        public static void ExpotDataGridToFileCsv(System.Windows.Forms.DataGridView grid)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "Файл данных(csv)|*.csv";
            dialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "Data";
            try
            {
                // The Data folder is created before the dialog opens, so the initial directory
                // exists. If creation fails, the message is shown and the dialog still opens.
                System.IO.Directory.CreateDirectory(dialog.InitialDirectory);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("При сохранении данных произошла ошибка: " + ex.Message);
            }
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Every header, the last one included, is followed by ';', so each line ends with
                // a separator.
                foreach (System.Windows.Forms.DataGridViewColumn c in grid.Columns)
                {
                    sb.Append(c.HeaderText).Append(';');
                }
                sb.AppendLine();
                foreach (System.Windows.Forms.DataGridViewRow r in grid.Rows)
                {
                    foreach (System.Windows.Forms.DataGridViewCell c in r.Cells)
                    {
                        // A null cell value appends nothing, which leaves an empty field between
                        // separators.
                        sb.Append(c.Value).Append(';');
                    }
                    sb.AppendLine();
                }
                // Encoding.UTF8 makes WriteAllText put a byte-order mark at the start of the file.
                System.IO.File.WriteAllText(dialog.FileName, sb.ToString(), System.Text.Encoding.UTF8);
            }
        }

        /// <summary>
        /// Returns true only when Day is the last day of Month. February has 29 days in years
        /// divisible by 4 and 28 otherwise. In January–June odd months end on 31 and even ones on
        /// 30; July and August end on 31; in September–December odd months end on 30 and even ones
        /// on 31. E.g. (30, 9, y) is true and (31, 4, y) is false.
        /// </summary>
        public static bool IsEndMonth(int Day, int Month, int Year)
        {
            if (Month == 2 && (Year % 4 == 0) && Day == 29)
            {
                return true;
            }

            if (Month == 2 && (Year % 4 != 0) && Day == 28)
            {
                return true;
            }

            if (Month == 7 && Day == 31)
            {
                return true;
            }

            if (Month == 8 && Day == 31)
            {
                return true;
            }

            if ((Month != 2) && (Month < 7))
            {
                if ((Month % 2 != 0) && (Day == 31))
                {
                    return true;
                }

                if ((Month % 2 == 0) && (Day == 30))
                {
                    return true;
                }
            }

            if ((Month != 2) && (Month > 8))
            {
                if ((Month % 2 != 0) && (Day == 30))
                {
                    return true;
                }

                if ((Month % 2 == 0) && (Day == 31))
                {
                    return true;
                }
            }

            return false;
        }

        public static int HexToInt(string strHex)
        {
            // Takes hex digits without a prefix, e.g. "1F" gives 31. Invalid text throws, and
            // "FFFFFFFF" parses as -1 because it fills all 32 bits of the int.
            return int.Parse(strHex, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Maps Sunday to 0 up to Saturday to 6, the order used to index the Weekday tables.
        /// </summary>
        public static int GetDayofWeek(DateTime d)
        {
            int res = 0;

            if (d.DayOfWeek == DayOfWeek.Sunday)
            {
                res = 0;
            }

            if (d.DayOfWeek == DayOfWeek.Monday)
            {
                res = 1;
            }

            if (d.DayOfWeek == DayOfWeek.Tuesday)
            {
                res = 2;
            }

            if (d.DayOfWeek == DayOfWeek.Wednesday)
            {
                res = 3;
            }

            if (d.DayOfWeek == DayOfWeek.Thursday)
            {
                res = 4;
            }

            if (d.DayOfWeek == DayOfWeek.Friday)
            {
                res = 5;
            }

            if (d.DayOfWeek == DayOfWeek.Saturday)
            {
                res = 6;
            }

            return res;
        }

        /// <summary>
        /// Преобразование двоичного числа в десятичное
        /// </summary>
        /// <param name="s">Строка с двоичным числом</param>
        /// <returns></returns>
        public static int BinToInt(string s)
        {
            int dec = 0;                    // число в десятиричном вид
            // j walks from the rightmost character, taken as bit 0. Any character other than '1'
            // counts as 0, e.g. "101" gives 4 + 1 = 5.
            for (int i = s.Length - 1, j = 0; j <= i; j++)	// перебираем разряды числа
            {
                int k = 0;
                int.TryParse(s.Substring(i - j, 1), out k);
                
                if (k == 1)		// если в разряде стоит 1, то переводит его значение в число, тобишь сюмируем значение 1 -ц разрядов
                {
                    dec += (int)Math.Pow(2, j);	// степень разряда
                }
            }

            return dec;				// возвращаем десятиричное
        }


        /// <summary>
        /// Перевод числа в двоичное
        /// </summary>
        /// <param name="x">Число для пересчета</param>
        /// <param name="size">Количество бит 16 или 32</param>
        /// <returns></returns>
        public static string IntToBin(int x, int size)
        {
            string s = null;
            for (int i = 0; i < size; i++)
            {
                // Tests bits from the highest of size down to bit 0, so the output has exactly
                // size characters, e.g. (5, 8) gives "00000101". A size of 0 returns null.
                int a = x & (1 << (size - 1 - i));
                
                if (a != 0)
                {
                    s += "1";
                }
                else
                {
                    s += "0";
                }
            }

            return s;
        }

        public static float IndexHalf(int index)
        {
            float t = 0;
            int m = index / 48;
            // The fraction of index within its block of 48, e.g. 60 gives m = 1 and t = 12 / 48 =
            // 0.25. Any multiple of 48 gives 0.
            t = (index - (m * 48)) / 48f;
            return t;
        }
    }
}
