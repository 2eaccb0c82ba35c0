/*
 * Fills and lays out parts of the main window: a month list chosen by tariff plan, the error
 * window's position, non-sortable grid columns, the form caption and a device count label. It also
 * turns the checkboxes of the write grid into the manager's list of device indexes to write. These
 * helpers share state only through the form's controls and the manager object. FillCustomDevice
 * must run before a write, since it rebuilds manager.Control.CustomDevice from scratch and reports
 * whether anything was selected.
 */
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using PG.Counter;
using PG.NetKernel;

namespace DalroVik.Forms
{
	public partial class MainForm : Form
    {
        /// <summary>
        /// Month12 adds twelve labels and each Month4 plan adds a single one; any other plan leaves
        /// the list empty after the Clear.
        /// </summary>
        private void FillMonthList(global::PG.Counter.TarifPlan tarifPlan)
        {
            listBoxMonths.Items.Clear();

            if (tarifPlan == global::PG.Counter.TarifPlan.Month12)
            {
                listBoxMonths.Items.Add("Янв"); listBoxMonths.Items.Add("Фев"); listBoxMonths.Items.Add("Мар"); listBoxMonths.Items.Add("Апр");
                listBoxMonths.Items.Add("Май"); listBoxMonths.Items.Add("Июн"); listBoxMonths.Items.Add("Июл"); listBoxMonths.Items.Add("Авг");
                listBoxMonths.Items.Add("Сен"); listBoxMonths.Items.Add("Окт"); listBoxMonths.Items.Add("Ноя"); listBoxMonths.Items.Add("Дек");
            }
            if (tarifPlan == global::PG.Counter.TarifPlan.Month4_Den)
            {
                listBoxMonths.Items.Add("Янв");
            }
            if (tarifPlan == global::PG.Counter.TarifPlan.Month4_Noch)
            {
                listBoxMonths.Items.Add("Янв");
            }

            // Setting SelectedIndex to 0 on an empty list would throw, so the first entry is
            // selected only when one exists.
            if (listBoxMonths.Items.Count > 0) listBoxMonths.SelectedIndex = 0;
        }

        /// <summary>
        /// Example: form Top 100 and Height 600 with a 120-pixel error window gives Top 550, so its
        /// bottom sits 30 pixels above the form's bottom; form Left 200 and Width 800 with a
        /// 400-wide window gives Left 400, which centres it.
        /// </summary>
        private void SetPositionErrorWindow()
        {
            if (errorWindow != null)
            {
                errorWindow.Top = Top + Height - (errorWindow.Height + 30);
                errorWindow.Left = Left + (Width - errorWindow.Width) / 2;
                errorWindow.TopLevel = true;
            }
        }

        private void SetTemplate()
        {
            GridTemplate(dataGridView1);
            GridTemplate(dataGridView3);
            GridTemplate(dataGridViewTestResult);
            GridTemplate(dataGridView5);
            GridTemplate(dataGridView8);
            GridTemplate(dataGridViewProfile);
            GridTemplate(dataGridView11);
            GridTemplate(dataGridView12);
            GridTemplate(dataGridViewWriteData);
            GridTemplate(dataGridViewShedule);
        }

        private void GridTemplate(DataGridView data)
        {
            // Null or column-less grids are skipped; blocking header sorting keeps rows in their
            // filled order, so the row indexes FillCustomDevice collects follow that order.
            if (data != null && data.Columns != null && data.Columns.Count > 0)
            {
                for (int i = 0; i < data.Columns.Count; i++)
                {
                    data.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Returns true only when at least one row index ended up in CustomDevice; otherwise it
        /// shows a warning and returns false.
        /// </summary>
        private bool FillCustomDevice()
        {
            bool retValue = false;

            manager.Control.CustomDevice.Clear();
            // A single row is ticked and taken as index 0 whatever its checkbox held, while an
            // empty grid adds nothing and falls through to the warning.
            if (dataGridViewWriteData.Rows.Count == 1)
            {
                dataGridViewWriteData.Rows[0].Cells["Column_CustomDevice"].Value = true;
                manager.Control.CustomDevice.Add(0);
            }
            else
            {
                for (int i = 0; i < dataGridViewWriteData.Rows.Count; i++)
                {
                    // The `is bool` test already rejects null, so unset or non-boolean cells count
                    // as unticked.
                    if (dataGridViewWriteData.Rows[i].Cells["Column_CustomDevice"].Value != null && dataGridViewWriteData.Rows[i].Cells["Column_CustomDevice"].Value is bool)
                    {
                        if ((bool)dataGridViewWriteData.Rows[i].Cells["Column_CustomDevice"].Value)
                        {
                            manager.Control.CustomDevice.Add(i);
                        }
                    }
                }
            }
            if (manager.Control.CustomDevice.Count == 0)
            {
                MessageBox.Show(TopWindow(), "Не выбрано ни одного счетчика для записи.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retValue = false;
            }
            else
            {
                retValue = true;
            }

            return retValue;
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape aborts the running transfer as the status label does, whatever control has
                // focus, which relies on the form receiving key events first.
                statusCancelSend_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds the caption from the data source; for example, template "A" under Standart gives
        /// "[A] • " followed by Title, and an unmatched source leaves plain Title.
        /// </summary>
        private void DataNameToTitle()
        {
            Text = Title;
            if (manager.SelectItemsForTest == DataSource.Standart)
            {
                if (comboBoxTemplate.SelectedItem != null)
                {
                    Text = "[" + comboBoxTemplate.SelectedItem.ToString() + "] • " + Title;
                }
                else
                {
                    Text = Title;
                }
            }
            if (manager.SelectItemsForTest == DataSource.OpenFile)
            {
                if (manager.DataFileName != null)
                {
                    Text = "[" + System.IO.Path.GetFileName(manager.DataFileName) + "] • " + Title;
                }
                else
                {
                    Text = Title;
                }
            }
            if (manager.SelectItemsForTest == DataSource.User)
            {
                if (comboBoxTemplate.SelectedItem != null)
                {
                    Text = "[пользовательские] • " + Title;
                }
                else
                {
                    Text = Title;
                }
            }
            // This runs for every source, so the file box shows the last data file name even when
            // a template is in use.
            textBoxFile.Text = System.IO.Path.GetFileName(manager.DataFileName);

        }

        /// <summary>
        /// Redraws the counter view first, then shows the manager's device count.
        /// </summary>
        private void UpdateView()
        {
            DesignNewCounter();
            labelCountCall.Text = "Всего счетчиков: " + manager.Control.CountDevice;
        }
    }
}
