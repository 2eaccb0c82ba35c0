/*
 * Reads one status letter from offset 5 of a correct reply and turns T, P, O, F, C or R into a
 * Russian mode name. The raw letter is kept in answStr, and CompareReadAndWrite checks it against
 * the first written value once the expected number of values has been read.
 */
using System;

using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// текущие состояние счетчика (поверка)
    /// </summary>
    public class Loading : Field
    {
        private string answStr = "";
        /// <summary>
        /// обработка ответа
        /// </summary>
        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                // The letter is stored before it is mapped. An unknown letter is still kept for
                // comparison, but no value is added for it.
                string temp = Answer.Substring(5, 1);answStr = temp;
                if(temp=="T")
                    AddValueToRead("Телеметрия");
                if(temp=="P")
                    AddValueToRead("Поверка");
                if(temp=="O")
                    AddValueToRead("Включить");
                if(temp=="F")
                    AddValueToRead("Отключить");
                if(temp=="C")
                    AddValueToRead("Контроль");
                if(temp=="R")
                    AddValueToRead("Калибровка");
            }
        }
        /// <summary>
        /// формируем пакет для опроса
        /// </summary>
        public override void Read()
        {
            // Exactly one value is expected, and it is set before base.Read runs.
            CountIsReading = 1;
            base.Read();
        }
        /// <summary>
        /// сравнение значений
        /// </summary>
        /// <returns></returns>
        public override bool CompareReadAndWrite()
        {

            // If an unknown letter added no value, the counts never match, so the method keeps
            // setting IsProgressTest and returning false.
            if (CountIsReading == ListValueRead.Count)
            {
                IsProgressTest = false;
                // The raw letter is compared, not the Russian name, so ListValueWrite[0] must hold
                // a letter such as "P".
                if (answStr == ListValueWrite[0])
                    return true;
                return false;
            }
            IsProgressTest = true;
            return false;
        }
    }
}
