/*
 * Turns a meter's data into DataTables and writes a set of them to a CSV file. GetDeviceInfo and
 * GetEnergyParameters each build one table from a Device. ExportToCsv lays any number of tables
 * out one after another in a single text file.
 */
using System.Data;
using System.IO;
using System.Text;
using PG.Counter;

namespace DalroVik.Reports
{
    /// <summary>
    /// Экспорт энергетических показаний: по две таблицы на счетчик (сведения, энергия) в один CSV
    /// </summary>
    public static class ExportData
    {
        /// <summary>Сведения о счетчике: параметр - значение</summary>
        public static DataTable GetDeviceInfo(Device device)
        {
            // The table name carries PasswordAndAddress and becomes the first line of this table's
            // block in the CSV.
            DataTable t = new DataTable("Счетчик " + device.PasswordAndAddress);
            t.Columns.Add("Параметр");
            t.Columns.Add("Значение");
            t.Rows.Add("Тип", device.DeviceName);
            t.Rows.Add("Заводской номер", device.SerialNumber);
            t.Rows.Add("Сетевой адрес", device.Address);
            t.Rows.Add("Время счетчика", device.Time.GetValueFromRead(0));
            return t;
        }

        /// <summary>Показания энергии: тариф, активная, реактивная и сумма</summary>
        public static DataTable GetEnergyParameters(Device device)
        {
            DataTable t = new DataTable("Энергия " + device.PasswordAndAddress);
            t.Columns.Add("Тариф");
            t.Columns.Add("Активная, кВт*ч");
            t.Columns.Add("Реактивная, кВар*ч");
            foreach (EnergyItem e in device.energy.ListEnergy)
            {
                // One row per tariff entry, labelled with Cyrillic "Т" and its number; for
                // example, tariff 2 gives "Т2".
                t.Rows.Add("Т" + e.Tarif, e.ActiveS, e.ReactiveS);
            }
            // The totals are formatted with the energy object's own format string, while the
            // per-tariff rows use ActiveS and ReactiveS as given.
            t.Rows.Add("Сумма", device.energy.GetSummaA.ToString(device.energy.format), device.energy.GetSummaR.ToString(device.energy.format));
            return t;
        }

        /// <summary>Таблицы одна за другой: имя, заголовки, строки; разделитель ";"</summary>
        public static void ExportToCsv(string path, DataTable[] tables)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataTable t in tables)
            {
                sb.AppendLine(t.TableName);
                foreach (DataColumn c in t.Columns)
                {
                    sb.Append(c.ColumnName).Append(';');
                }
                sb.AppendLine();
                foreach (DataRow r in t.Rows)
                {
                    // Every data line ends with a trailing ';' like the header. For example, a row
                    // Т1, 12.5, 3.1 becomes "Т1;12.5;3.1;".
                    sb.AppendLine(string.Join(";", r.ItemArray) + ";");
                }
                // An empty line separates one table's block from the next.
                sb.AppendLine();
            }
            // Overwrites any existing file, and Encoding.UTF8 writes a byte-order mark first.
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
