/*
 * Reads a seasonal time-switch reply. The letter at offset 5 (Y or N) gives on or off, and the
 * letter at offset 6 (W or S) gives winter or summer. They are combined into one text such as
 * "Вкл. Зима". CompareReadAndWrite looks only at the on/off part and checks it against the first
 * written value, "Y" or "N".
 */
using PG.NetKernel;

namespace PG.Counter
{
    /// <summary>
    /// отображает положение переключателя зимнего времени
    /// :01fa25
    /// пакет может содержать ошибку
    /// :01FA5700995A	
    /// :FAMNOPSYYY-40030100	
    /// 
    /// М - [2Fh]=’Y’ – включен, [2Fh]=’N’ – выключен; 
    /// NO - режим сезонных переходов [28h]=’W’ зимнее время, [28h]=’S’ – летнее время;  
    /// P - текущий сезон [31h]=’S’ – летнее время, [31h]=’W’ – зимнее время. 
    /// </summary>
    public class Sezon : Field
    {
        public override void Computing()
        {
            base.Computing();
            if (EnableRead && Result == StatesResult.Correct)
            {
                string temp = Answer;
                string key = temp.Substring(5, 1); //ключ
                string typ = temp.Substring(6, 1); //тип    

                // An unknown letter leaves its part null, and the concatenation turns null into
                // empty text. For example, key "X" with type "W" gives " Зима".
                string onOff = null;
                string season = null;
                if (key == "Y")
                    onOff = "Вкл.";
                if (key == "N")
                    onOff = "Выкл.";
                if (typ == "W")
                    season = "Зима";
                if (typ == "S")
                    season = "Лето";
                AddValueToRead(onOff + " " + season);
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

            // The extra Count > 0 check keeps ListValueRead[0] from being read when nothing has
            // been read yet.
            if (CountIsReading == ListValueRead.Count && ListValueRead.Count>0)
            {
                IsProgressTest = false;

                // The season does not decide the outcome. Both "Вкл." texts pass only for "Y", and
                // both "Выкл." texts pass only for "N".
                if (ListValueRead[0] == "Вкл. Зима")
                {
                    if (ListValueWrite[0] == "Y")
                        return true;
                    if (ListValueWrite[0] == "N")
                        return false;
                }
                if (ListValueRead[0] == "Вкл. Лето")
                {
                    if (ListValueWrite[0] == "Y")
                        return true;
                    if (ListValueWrite[0] == "N")
                        return false;
                }

                if (ListValueRead[0] == "Выкл. Зима")
                {
                    if (ListValueWrite[0] == "N")
                        return true;
                    if (ListValueWrite[0] == "Y")
                        return false;
                }
                if (ListValueRead[0] == "Выкл. Лето")
                {
                    if (ListValueWrite[0] == "N")
                        return true ;
                    if (ListValueWrite[0] == "Y")
                        return false;
                }

                // Any other read text, such as one with an unknown letter, or any written value
                // other than Y or N, ends here as a mismatch.
                return false;
            }
            IsProgressTest = true;
            return false;
        }
    }
}
