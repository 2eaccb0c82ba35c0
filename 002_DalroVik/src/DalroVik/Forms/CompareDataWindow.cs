/*
 * A small grid window placed at given screen coordinates. It finds the field named by tag on the
 * selected meter and on its standard device from StdDeviceOf. It lists the read values beside the
 * template's write values, one pair per row.
 */
using System.Drawing;
using System.Windows.Forms;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Окошко у ячейки результата теста: значение, прочитанное из счетчика, рядом с эталонным
    /// значением шаблона для поля этой колонки.
    /// </summary>
    public class CompareDataWindow : BaseWindow
    {
        Manager manager;
        DataGridView grid;

        public CompareDataWindow(Manager manager)
        {
            this.manager = manager;
            grid = WindowLayout.Grid(this, "Сравнение");
            grid.Columns.Add("Column_Read", "Счетчик");
            grid.Columns.Add("Column_Test", "Эталон");
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 160);
        }

        /// <summary>
        /// tag is the FieldsName of the test column; row is the meter's index.
        /// </summary>
        public void UpdateView(int col, int row, int x, int y, string header, object tag)
        {
            Location = new Point(x, y);
            Text = header;
            grid.Rows.Clear();
            // An out-of-range row still moves and retitles the window but leaves the grid empty.
            if (row < 0 || row >= manager.Control.Devices.Count) return;
            Device device = manager.Control.Devices[row];
            Field read = FieldOf(device, tag);
            Field test = FieldOf(manager.Control.StdDeviceOf(device), tag);
            // The grid is as long as the longer list; the shorter side is padded with empty cells.
            // For example, 3 read values against 5 write values give 5 rows, with rows 4 and 5
            // blank under Счетчик.
            int n = System.Math.Max(read == null ? 0 : read.CountRead, test == null ? 0 : test.CountWrite);
            for (int i = 0; i < n; i++)
                grid.Rows.Add(read != null && i < read.CountRead ? read.ListValueRead[i] : "",
                              test != null && i < test.CountWrite ? test.ListValueWrite[i] : "");
        }

        /// <summary>
        /// Returns the first field whose Name equals tag. A null tag or no match gives null, which
        /// UpdateView treats as a list with no values.
        /// </summary>
        static Field FieldOf(Device device, object tag)
        {
            foreach (Field field in device.GetListField)
                if (tag != null && tag.Equals(field.Name))
                    return field;
            return null;
        }
    }
}
