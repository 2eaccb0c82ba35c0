using System;
using System.Drawing;
using System.Windows.Forms;

using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Класс формы для отображения последних считанных тарифов
    /// </summary>
    public partial class ViewTarifForm : BaseWindow
    {
        /// <summary>
        /// Просматриваемое расписание счетчика
        /// </summary>
        Shedule shedule;

        /// <summary>
        /// Шаблон (эталон) - manager.Control.StdDevice
        /// </summary>
        Manager manager;

        /// <summary>
        /// День недели для просмотра
        /// </summary>
        int dayOfWeek;

        /// <summary>
        /// The window starts narrow (526 wide) with the reference columns hidden. button1 and
        /// button2 switch between the two layouts.
        /// </summary>
        public ViewTarifForm(Manager manager)
        {
            this.manager = manager;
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
        /// <param name="lines">строки расписания "MMd" + 5 зон "HHmmPPPS"</param>
        /// <param name="column">Column_C - прочитанные, Column_T - эталонные значения</param>
        /// <param name="DayOfWeek">код дня недели</param>
        /// <param name="grid">выбранный грид для вывода данных</param>
        void View(System.Collections.Generic.List<string> lines, string column, int DayOfWeek, ref DataGridView grid)
        {
            // Line of month MM and day type d goes to row MM-1, zone z to column z.
            foreach (string line in lines)
            {
                int rowIndex = 0;
                if (line != null && line.Length >= 43 && line[2] - '0' == DayOfWeek && int.TryParse(line.Substring(0, 2), out rowIndex) && 1 <= rowIndex && rowIndex <= 12)
                {
                    for (int columnIndex = 0; columnIndex < 5; columnIndex++)
                    {
                        string zone = line.Substring(3 + columnIndex * 8, 8);
                        grid.Rows[rowIndex - 1].Cells[column + columnIndex].Value = zone.Substring(0, 2) + ":" + zone.Substring(2, 2)
                            + (columnIndex > 1 ? " " + int.Parse(zone.Substring(4, 3)) + " мин." : "") + " " + zone.Substring(7, 1);
                    }
                }
            }
        }

        void ViewTarifForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the schedule read from the meter beside the reference schedule.
        /// </summary>
        public void UpdateView(Shedule shedule)
        {
            this.shedule = shedule;
            UpdateView();
        }

        void UpdateView()
        {
            DesignTarif();
            if (shedule != null)
            {
                View(shedule.ListValueRead, "Column_C", dayOfWeek, ref this.dataGridView1);
                // The reference values always come from the template StdDevice, not from the
                // device being viewed.
                View(manager.Control.StdDevice.shedule.Tarifs.ConvertAll(d => d.ToString()), "Column_T", dayOfWeek, ref this.dataGridView1);
            }
        }

        private void ViewTarifForm_Shown(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void comboBox_SelectDay1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dayOfWeek = GetSelectDayOfWeek(comboBox_SelectDay1);
            UpdateView();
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
                    string readText = null;
                    string referenceText = null;

                    if (dataGridView1.Rows[e.RowIndex].Cells["Column_C" + j].Value != null)
                        readText = dataGridView1.Rows[e.RowIndex].Cells["Column_C" + j].Value.ToString();

                    if (dataGridView1.Rows[e.RowIndex].Cells["Column_T" + j].Value != null)
                        referenceText = dataGridView1.Rows[e.RowIndex].Cells["Column_T" + j].Value.ToString();
                    

                    // The comparison uses the displayed text. Two empty cells count as equal, and
                    // a read cell is red when it is empty while its reference cell is not.
                    if (readText != referenceText)                   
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
