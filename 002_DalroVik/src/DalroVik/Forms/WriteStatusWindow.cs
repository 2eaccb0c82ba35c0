using System.Drawing;
using System.Windows.Forms;
using PG.Counter;
using PG.NetKernel;

namespace DalroVik.Forms
{
    /// <summary>
    /// Статус записи данных: строка на счетчик, колонка на записанный параметр, в ячейке результат.
    /// </summary>
    public class WriteStatusWindow : BaseWindow
    {
        Manager manager;
        DataGridView grid;

        public WriteStatusWindow(Manager manager)
        {
            this.manager = manager;
            grid = WindowLayout.Grid(this, "Статус записи данных");
        }

        /// <summary>
        /// Starts a new table before a write.
        /// </summary>
        public void Fill()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.Columns.Add("Column_Address", "Адрес");
            AddFill();
        }

        /// <summary>
        /// Adds rows for meters not in the table yet and renames the rows (an address change gives
        /// the meter a new address).
        /// </summary>
        public void AddFill()
        {
            if (grid.ColumnCount == 0) grid.Columns.Add("Column_Address", "Адрес");
            for (int i = 0; i < manager.Control.Devices.Count; i++)
            {
                if (i == grid.RowCount) grid.Rows.Add();
                grid.Rows[i].HeaderCell.Value = manager.Control.Devices[i].DeviceName + " № " + manager.Control.Devices[i].SerialNumber;
                grid.Rows[i].Cells[0].Value = manager.Control.Devices[i].PasswordAndAddress;
            }
        }

        public void UpdateView(Device device, Field field)
        {
            int row = manager.Control.Devices.IndexOf(device);
            if (row < 0) return;
            if (row >= grid.RowCount) AddFill();
            string name = field.Name.ToString();
            if (!grid.Columns.Contains(name)) grid.Columns.Add(name, name);
            if (StatesResult.NotCorrect.ToString().Equals(grid[name, row].Value)) return; // a refused part of this write job (time, date) stays shown
            grid[name, row].Value = field.Result.ToString();
            grid[name, row].Style.BackColor = field.Result == StatesResult.Correct ? Color.LightGreen : Color.LightPink;
        }
    }
}
