/*
 * Fills a meter's write lists from a built-in template. Each scalar field gets exactly one value,
 * chosen by whether the template is Stand2 and whether the device reports IsART. The indication
 * words and holidays are then rebuilt, and FillWriteData and ApplyTarifsChange run only after
 * that.
 */
namespace PG.Counter
{
    /// <summary>
    /// Встроенные наборы данных стандартного счетчика: значения для записи и для теста
    /// </summary>
    public class StdData
    {
        /// <summary>Заполняет списки записи счетчика набором name</summary>
        public void SetData(NameData name, Device d)
        {
            bool art = d.IsART();
            bool stand2 = name == NameData.Stand2;
            Set(d.category, stand2 ? "02" : "01");
            Set(d.limitEnergy, "9999");
            Set(d.limitPowerOne, art ? "0600" : "060");
            Set(d.Loading, "O");
            Set(d.sezon, stand2 ? "N" : "Y");
            Set(d.oneTarif_1, "F");
            Set(d.oneTarif_4, "F");
            Set(d.indicationTime, "10");
            Set(d.locationDevice, Utilites.AddSpaceToStr(name.ToString(), 20));
            Set(d.tarifAreaPlan, "00");
            Set(d.tarifChange, "E4");
            d.Tarifplan = TarifPlan.Month;
            // Both lists are emptied first, so calling SetData again does not add to the earlier
            // entries.
            d.Indication.ClearValueFromWrite();
            d.Indication.ListResult.Clear();
            string[] words = art ? new[] { "0FFFF", "1000F", "200FF", "30003", "40001" } : new[] { "NNNNNNNNNNN" };
            foreach (string w in words)
            {
                d.Indication.AddValueToWrite(w);
                // ART devices get five words, each also stored as an Ok result. Other devices get
                // one word and an empty result list.
                if (art)
                {
                    d.Indication.ListResult.Add(new ItemIndication(w, PG.NetKernel.StatesResult.Ok));
                }
            }
            d.Weekend.Holidays.Clear();
            int[,] days = { { 1, 1 }, { 7, 1 }, { 8, 3 }, { 1, 5 }, { 9, 5 }, { 12, 6 }, { 4, 11 } };
            for (int i = 0; i < (art ? 32 : 16); i++)
            {
                // ART fills 32 slots and other devices 16. The seven table rows cover slots 1 to
                // 7, so i = 0 gives WeekDay(1, 1, 1, 7). From i = 7 on, slots get zeros:
                // WeekDay(8, 0, 0, 0) on ART, WeekDay(8, 0, 0, 7) otherwise.
                d.Weekend.AddHoliday(i < days.GetLength(0) ? new Weeekend.WeekDay(i + 1, days[i, 0], days[i, 1], 7) : new Weeekend.WeekDay(i + 1, 0, 0, art ? 0 : 7));
            }
            d.Weekend.FillWriteData(art);
            d.ApplyTarifsChange(false, "E4", TarifPlan.Month);
            d.shedule.FillWriteData();
        }

        /// <summary>
        /// Replaces whatever write values the field held with the single given value.
        /// </summary>
        private static void Set(Field f, string value)
        {
            f.ClearValueFromWrite();
            f.AddValueToWrite(value);
        }
    }
}
