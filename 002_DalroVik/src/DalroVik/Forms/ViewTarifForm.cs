using System;
using System.Drawing;
using System.Windows.Forms;

using Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Класс формы для отображения последних считанных тарифов
    /// </summary>
    public partial class ViewTarifForm : Form
    {
        /// <summary>
        /// Указатель на просматриваемое устройство
        /// </summary>
        Counter.Device device;

        /// <summary>
        /// День недели для просмотра
        /// </summary>
        int dayOfWeek;

        /// <summary>
        /// The window starts narrow (526 wide) with the reference columns hidden. button1 and
        /// button2 switch between the two layouts.
        /// </summary>
        public ViewTarifForm()
        {
            InitializeComponent();
            DesignTarif();

            Column_T0.Visible = false;
            Column_T1.Visible = false;
            Column_T2.Visible = false;
            Column_T3.Visible = false;
            Column_T4.Visible = false;
            this.Width = 526;
            this.Height = 378;

            dayOfWeek = 1;
            // Setting SelectedIndex raises SelectedIndexChanged, which sets dayOfWeek and fills
            // the grid.
            comboBox_SelectDay1.SelectedIndex = 0;
        }
        public void SetDevice(Counter.Device device)
        {
            this.device = device;
        }


        /// <summary>
        /// Возвращает код выбранного для просмотра дня недели
        /// </summary>
        int GetSelectDayOfWeek(ComboBox box)
        {
            if (box != null)
            {
                // Maps list position to the day code the zones carry. Monday to Saturday (0..5)
                // become 1..6, Sunday (6) becomes 0 and the holiday entry (7) stays 7. A null box
                // gives 0, the Sunday code.
                int result = box.SelectedIndex + 1;

                if (result == 7)   //Воскресенье должен буть = 0
                    result = 0;

                if (result == 8)   //Праздник должен быть 7
                    result = 7;

                return result;
            }
            return 0;
        }

        void DesignTarif()
        {
            dataGridView1.Rows.Clear();
            // There is one row per month, in the order of Utilites.Month. View and ViewTest rely
            // on 12 rows for their row bound.
            dataGridView1.Rows.Add(12);

            for (int i = 0; i < 12; ++i)
                dataGridView1.Rows[i].HeaderCell.Value = Utilites.Month[i];
        }

        /// <summary>
        /// вывод данных время суток + зона в DataGridView
        /// </summary>
        /// <param name="device">выбранное устройство</param>
        /// <param name="DayOfWeek">код дня недели</param>
        /// <param name="grid">выбранный грид для вывода данных</param>

        void View(Device device, int DayOfWeek, ref DataGridView grid)
        {

            if (device != null)
            {
                #region вывод данных из ValueRead
                // Read values go to Column_C{IndexZon-1} in row Month-1. Zones with a month
                // outside 1..12 or a zone index outside 1..5 are skipped. A result other than
                // Correct shows its name instead of the data.
                int n = device.tarifArea.CountRead;
 
                for (int u = 0; u < n; ++u)
                {
                    int rowIndex = 0;
                    int columnIndex = 0;

                    TarifArea.Zon zon = new TarifArea.Zon(device.tarifArea.ListValueRead[u]);

                    if (zon != null && zon.DayOfWeek == DayOfWeek)
                    {
                        columnIndex = zon.IndexZon - 1;

                        rowIndex = zon.Month - 1;

                        if (0 <= rowIndex && rowIndex < 12 && 0 <= columnIndex && columnIndex < 5)
                        {
                            if (zon.Result == NetKernel.StatesResult.Correct)

                                grid.Rows[rowIndex].Cells["Column_C" + columnIndex].Value = zon.GetData;

                            else

                                grid.Rows[rowIndex].Cells["Column_C" + columnIndex].Value = zon.Result.ToString();
                        }
                    }
                }
                #endregion
            }
        }


        void ViewTest(Device device, int DayOfWeek, ref DataGridView grid)
        {
            if (device != null)
            {
                #region вывод данных из ValueWrite
                // Same placement as View, but for the reference values, written into the Column_T
                // columns.
                int n = device.tarifArea.CountWrite;

                for (int u = 0; u < n; ++u)
                {
                    int rowIndex = 0;
                    int columnIndex = 0;
                    TarifArea.Zon zon = new TarifArea.Zon(device.tarifArea.ListValueWrite[u]);

                    if (zon != null && zon.DayOfWeek == DayOfWeek)
                    {
                        columnIndex = zon.IndexZon - 1;

                        rowIndex = zon.Month - 1;

                        if (0 <= rowIndex && rowIndex < 12 && 0 <= columnIndex && columnIndex < 5)
                        {
                            if (zon.Result == NetKernel.StatesResult.Correct)

                                grid.Rows[rowIndex].Cells["Column_T" + columnIndex].Value = zon.GetData;

                            else

                                grid.Rows[rowIndex].Cells["Column_T" + columnIndex].Value = zon.Result.ToString();
                        }
                    }
                }
                #endregion
            }
        }

        void ViewTarifForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public void UpdateView()
        {
            if (device != null)
            {
                View(device, dayOfWeek, ref this.dataGridView1);
                // The reference values always come from ControlDevice.S.StdDevice, not from the
                // device being viewed.
                ViewTest(ControlDevice.S.StdDevice, dayOfWeek, ref this.dataGridView1);
            }
        }

        private void ViewTarifForm_Shown(object sender, EventArgs e)
        {

            if (device != null)
            {
                View(device, dayOfWeek, ref this.dataGridView1);
                ViewTest(ControlDevice.S.StdDevice, dayOfWeek, ref this.dataGridView1);
            }

        }

        private void comboBox_SelectDay1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dayOfWeek = GetSelectDayOfWeek(comboBox_SelectDay1);
            View(device, dayOfWeek, ref dataGridView1);
            ViewTest(ControlDevice.S.StdDevice, dayOfWeek, ref this.dataGridView1);
        }

        private void ViewTarifForm_Resize(object sender, EventArgs e)
        {
        }

        //сравнение плановых данных с фактическими
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The check skips header cells (index -1). Every paint of any cell recolours all five
            // read cells in that row.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                for (int j = 0; j < 5; j++)
                {
                    string st1 = null;
                    string st2 = null;

                    if (dataGridView1.Rows[e.RowIndex].Cells["Column_C" + j].Value != null)
                        st1 = dataGridView1.Rows[e.RowIndex].Cells["Column_C" + j].Value.ToString();

                    if (dataGridView1.Rows[e.RowIndex].Cells["Column_T" + j].Value != null)
                        st2 = dataGridView1.Rows[e.RowIndex].Cells["Column_T" + j].Value.ToString();
                    

                    // The comparison uses the displayed text. Two empty cells count as equal, and
                    // a read cell is red when it is empty while its reference cell is not.
                    if (st1 != st2)                   
                        dataGridView1.Rows[e.RowIndex].Cells["Column_C" + j].Style.ForeColor = Color.Red;                                                
                    else
                        dataGridView1.Rows[e.RowIndex].Cells["Column_C" + j].Style.ForeColor = Color.Black;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the reference columns next to the read ones and widens the window so they fit.
            Column_T0.Visible = true;
            Column_T1.Visible = true;
            Column_T2.Visible = true;
            Column_T3.Visible = true;
            Column_T4.Visible = true;
            this.Width = 800;
            this.Height = 378;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Column_T0.Visible = false;
            Column_T1.Visible = false;
            Column_T2.Visible = false;
            Column_T3.Visible = false;
            Column_T4.Visible = false;
            this.Width = 526;
            this.Height = 378;
        }
    }
}
