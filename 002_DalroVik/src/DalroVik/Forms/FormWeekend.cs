/*
 * Shows a meter's holiday table, one row per WeekDay, and puts the meter's name and serial number
 * in the title.
 */
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Исключительные (праздничные) дни, прочитанные из счетчика.
    /// </summary>
    public class FormWeekend : BaseWindow
    {
        System.Windows.Forms.DataGridView grid;

        public FormWeekend(Manager manager)
        {
            grid = WindowLayout.Grid(this, "Исключительные дни");
            grid.Columns.Add("Column_Day", "День");
            grid.Columns.Add("Column_Month", "Месяц");
            grid.Columns.Add("Column_Type", "Тип дня");
        }

        public void UpdateView(Device device)
        {
            // Clearing first means each call shows only the given device's holidays.
            grid.Rows.Clear();
            foreach (Weeekend.WeekDay day in device.Weekend.Holidays)
                grid.Rows[grid.Rows.Add(day.Day, day.Month, day.TypeDay)].HeaderCell.Value = grid.RowCount.ToString();
            Text = "Исключительные дни - " + device.DeviceName + " № " + device.SerialNumber;
        }
    }
}
