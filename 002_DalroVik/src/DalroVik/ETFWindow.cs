/*
 * Shows a device's stored energy readings, split by phase and tariff, in a form with a history
 * list on the left and a detail grid on the right. Fill builds one list item per timeLine entry,
 * grouped by date, and keeps the entry's Time in the item Tag. Selecting items calls ViewData,
 * which turns each Tag back into a timeLine key and lays out one 19-row block per selected item.
 * The shared device field is set by the Shown handler or by UpdateEnergy, and Fill and ViewData do
 * nothing while it is null. Read clears the send queue and asks the manager to read EnergyPhase
 * for the selected device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PG.Counter;
using PG.NetKernel;

namespace DalroVik
{
    /// <summary>
    /// Окно итогов: показания по фазно и тарифам
    /// </summary>
    public partial class ETFWindow : BaseWindow
    {
        /// <summary>
        /// Gives access to the device list, the selected device, and the transceiver that Read
        /// starts.
        /// </summary>
        PG.Counter.Manager manager;
        /// <summary>
        /// Stays null until the form is shown with at least one device or until UpdateEnergy runs;
        /// every read of it is null-checked.
        /// </summary>
        PG.Counter.Device device;

        /// <summary>
        /// Updated only after Read actually queues a request, so clicks inside the one-second
        /// window do not push the next allowed read further out.
        /// </summary>
        System.DateTime lastReadTime = System.DateTime.UtcNow;
        /// <summary>
        /// Bold copy of the grid font, made once in the constructor and reused for the date heading
        /// and the per-tariff ABC total cells.
        /// </summary>
        Font fontAllSum;

        public ETFWindow(PG.Counter.Manager Manager)
        {
            manager = Manager;

            // Must run first, because listViewDate is only created inside InitializeComponent.
            InitializeComponent();

            listViewDate.Columns.Add("col_date", "Время", 80);
            listViewDate.Columns.Add("col_st1", "актив ∑ E", 76);
            listViewDate.Columns.Add("col_st2", "реакт ∑ E", 76);

            // Indexes 1 and 2 are the two sum columns added above; right alignment lines up their
            // decimal figures.
            listViewDate.Columns[1].TextAlign = HorizontalAlignment.Right;
            listViewDate.Columns[2].TextAlign = HorizontalAlignment.Right;

            // DoubleBuffered is protected on Control, so it can only be switched on from outside
            // through the reflection helper below.
            SetDoubleBuffered(listViewDate);
            SetDoubleBuffered(dataGridView1);

            fontAllSum = new Font(dataGridView1.Font, FontStyle.Bold); 
        }

        /// <summary>
        /// Sets the non-public DoubleBuffered property through Type.InvokeMember; any exception is
        /// swallowed and the control keeps its default painting.
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            try
            {
                typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, control, new object[] { true });
            }
            catch { }
        }


        /// <summary>
        /// Rebuilds the history list from device.PhaseTarifEnergy.timeLine; Items.Clear leaves the
        /// Groups collection as it was, so date groups from earlier fills are found again by name.
        /// </summary>
        private void Fill()
        {
            listViewDate.Items.Clear();
            if (device != null)
                if (device.PhaseTarifEnergy != null)
                {
                    // Items are added in the order the timeLine's Values enumerate.
                    foreach (TimeEM pe in device.PhaseTarifEnergy.timeLine.Values)
                    {
                        string strDate = pe.Date.ToString("dd.MM.yyyy");

                        // A linear search by group name, so each date gets only one group no
                        // matter how many readings share it.
                        ListViewGroup group = null;
                        //Попробуем найти группу с такой датой
                        for (int i1 = 0; i1 < listViewDate.Groups.Count; i1++)
                            if (listViewDate.Groups[i1].Name == strDate)
                            {
                                group = listViewDate.Groups[i1]; //Нашли
                                break;
                            }

                        if(group == null)
                        {
                            group = new ListViewGroup(strDate, strDate);
                            listViewDate.Groups.Add(group);
                        }

                        ListViewItem newItem = new ListViewItem();

                        // ViewData calls ToString on this Tag and looks the result up in timeLine,
                        // so a selection finds its data only when Time's string form equals the
                        // dictionary key.
                        newItem.Tag = pe.Time;
                        // Only the time is shown, because the date is already the group header.
                        newItem.Text = pe.Date.ToString("HH:mm:ss");

                        // The active and reactive totals use three decimals with culture group
                        // separators, in red and blue on yellow.
                        newItem.SubItems.Add(pe.sumA.ToString("N3"), Color.Red, Color.Yellow, listViewDate.Font);
                        newItem.SubItems.Add(pe.sumR.ToString("N3"), Color.Blue, Color.Yellow, listViewDate.Font);
                        newItem.Group = group;
                        listViewDate.Items.Add(newItem);
                    }
                }
        }


        /// <summary>
        /// Uses the same 19-row block layout as ViewData, but writes raw doubles and works out the
        /// sums from the grid cells instead of reading the sums that TimeEM has already computed.
        /// </summary>
        private void ViewData2()
        {
            try
            {
                dataGridView1.Rows.Clear();

                if ((listViewDate.SelectedItems != null)&&(listViewDate.SelectedItems.Count > 0))
                {
                    // Per block: row 0 date, then 4 rows per tariff (+, -, sum, ABC sum) for
                    // tariffs 1 to 4, which is rows 1 to 16, then the overall total in row 17; row
                    // 18 is left blank.
                    int rowCount = 19;

                    dataGridView1.Rows.Add(rowCount * listViewDate.SelectedItems.Count);

                    for (int i = 0; i < listViewDate.SelectedItems.Count; i++)
                    {
                        ListViewItem item = listViewDate.SelectedItems[i];

                        string key = item.Tag.ToString();

                        if (device != null)
                            if (device.PhaseTarifEnergy != null)
                            {
                                TimeEM pe = null;
                                if (device.PhaseTarifEnergy.timeLine.TryGetValue(key, out pe))
                                {
                                    int line1 = i * rowCount;
                                    int lineTSum = (i * rowCount) + 2;
                                    int lineTABCSum = (i * rowCount) + 3;
                                    int lineTPMSum = (i * rowCount) + 5 + 12;

                                    // lineTPMSum is block row 17; its cells grow as each tariff's
                                    // sum row is added in the loop further down.
                                    dataGridView1.Rows[lineTPMSum].Cells["Column_T"].Value = "Сумма";

                                    for (int ei = 0; ei < pe.Count; ei++)
                                    {
                                        // For tariff T the "+" row is 1+4(T-1); with i=0 and T=2
                                        // that gives rows 5 (+), 6 (-) and 7 (sum), and row 8 for
                                        // ABC.
                                        line1 = (i * rowCount) + 1 + 4 * (pe[ei].Tarif - 1);
                                        lineTSum = (i * rowCount) + 3 + 4 * (pe[ei].Tarif - 1);
                                        lineTABCSum = (i * rowCount) + 4 + 4 * (pe[ei].Tarif - 1);

                                        dataGridView1.Rows[i * rowCount].Cells["Column_T"].Value = pe[ei].Date.ToString("HH:mm:ss dd.MM.yyyy");
                                        dataGridView1.Rows[i * rowCount].Height = 36;
                                        dataGridView1.Rows[line1].Cells["Column_T"].Value = "T"+pe[ei].Tarif+" +";
                                        dataGridView1.Rows[line1+1].Cells["Column_T"].Value = "T" + pe[ei].Tarif + " -";
                                        dataGridView1.Rows[lineTSum].Cells["Column_T"].Value = "Сумма T" + pe[ei].Tarif;
                                        if (pe[ei].Phase == PhaseType.PhaseA)
                                        {
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_AA"].Value = pe[ei].Active;
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_RA"].Value = pe[ei].Reactive;
                                        }
                                        if (pe[ei].Phase == PhaseType.PhaseB)
                                        {
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_AB"].Value = pe[ei].Active;
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_RB"].Value = pe[ei].Reactive;
                                        }
                                        if (pe[ei].Phase == PhaseType.PhaseC)
                                        {
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_AC"].Value = pe[ei].Active;
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_RC"].Value = pe[ei].Reactive;
                                        }

                                        //Расчитаем суммы по строкам
                                        for (int e1 = 1; e1 < dataGridView1.ColumnCount; e1++)
                                        {
                                            double value1 = 0;
                                            double value2 = 0;
                                            double sumValue = 0;

                                            if ((dataGridView1.Rows[line1].Cells[e1].Value != null) && (dataGridView1.Rows[line1].Cells[e1].Value is double))
                                                value1 = (double)dataGridView1.Rows[line1].Cells[e1].Value;

                                            if ((dataGridView1.Rows[line1 + 1].Cells[e1].Value != null) && (dataGridView1.Rows[line1 + 1].Cells[e1].Value is double))
                                                value2 = (double)dataGridView1.Rows[line1 + 1].Cells[e1].Value;

                                            sumValue = Math.Abs(value1) + Math.Abs(value2);

                                            dataGridView1.Rows[lineTSum].Cells[e1].Value = sumValue;
                                            dataGridView1.Rows[lineTSum].Cells[e1].Style.BackColor = Color.Yellow;
                                        }
                                    }

                                    //Расчитаем суммы по тарифам
                                    for (int t = 0; t < 4; t++)
                                    {
                                        lineTSum = (i * rowCount) + 3 + 4 * (t);
                                        lineTABCSum = (i * rowCount) + 4 + 4 * (t);

                                        //Расчитаем суммы по тарифам и фазам (Актив)
                                        dataGridView1.Rows[lineTABCSum].Cells["Column_T"].Value = "Сумма T" + (t + 1) + " ABC";

                                        double tmSum = 0;

                                        // Columns 1 to 3 are the active phases A, B and C; their
                                        // sum goes into Column_AA, and it is rewritten on every
                                        // pass so the last pass holds the full total.
                                        for (int ce1 = 1; ce1 < 4; ce1++)   //по фазам
                                        {
                                            if ((dataGridView1.Rows[lineTSum].Cells[ce1].Value != null) &&
                                                (dataGridView1.Rows[lineTSum].Cells[ce1].Value is double))
                                                tmSum = tmSum + (double)dataGridView1.Rows[lineTSum].Cells[ce1].Value;

                                            dataGridView1.Rows[lineTABCSum].Cells["Column_AA"].Value = tmSum;
                                            dataGridView1.Rows[lineTABCSum].Cells["Column_AA"].Style.Font = fontAllSum;
                                        }

                                        tmSum = 0;  //Реактив
                                        // Columns 4 to 6 are the reactive phases, and their sum
                                        // goes into Column_RA.
                                        for (int ce1 = 4; ce1 < dataGridView1.ColumnCount; ce1++)   //по фазам
                                        {
                                            if ((dataGridView1.Rows[lineTSum].Cells[ce1].Value != null) &&
                                                (dataGridView1.Rows[lineTSum].Cells[ce1].Value is double))
                                                tmSum = tmSum + (double)dataGridView1.Rows[lineTSum].Cells[ce1].Value;

                                            dataGridView1.Rows[lineTABCSum].Cells["Column_RA"].Value = tmSum;
                                            dataGridView1.Rows[lineTABCSum].Cells["Column_RA"].Style.Font = fontAllSum;
                                        }

                                        //Расчитаем суммы по строкам
                                        for (int e1 = 1; e1 < dataGridView1.ColumnCount; e1++)
                                        {
                                            double value1 = 0;
                                            double valueSum = 0;

                                            if ((dataGridView1.Rows[lineTSum].Cells[e1].Value != null) &&
                                                (dataGridView1.Rows[lineTSum].Cells[e1].Value is double))
                                                value1 = (double)dataGridView1.Rows[lineTSum].Cells[e1].Value;

                                            if ((dataGridView1.Rows[lineTPMSum].Cells[e1].Value != null) &&
                                                (dataGridView1.Rows[lineTPMSum].Cells[e1].Value is double))
                                                valueSum = (double)dataGridView1.Rows[lineTPMSum].Cells[e1].Value;

                                            valueSum = valueSum + value1;

                                            dataGridView1.Rows[lineTPMSum].Cells[e1].Value = valueSum;
                                            dataGridView1.Rows[lineTPMSum].Cells[e1].Style.BackColor = Color.LightSkyBlue;
                                        }
                                    }   //for (int t = 0; t < 4; t++)
                                }
                            }
                    }
                }
                else
                {
                    dataGridView1.Rows.Clear();
                }
            }
            catch (Exception e) { PG.NetKernel.Log.Error(this + ".ViewData error: " + e); }
        }       


        /// <summary>
        /// Redraws the grid for every selected history item, writing values that TimeEM supplies
        /// already summed and formatted with N4 as strings.
        /// </summary>
        private void ViewData()
        {
            try
            {
                dataGridView1.Rows.Clear();

                if ((listViewDate.SelectedItems != null) && (listViewDate.SelectedItems.Count > 0))
                {
                    // Rows per block: row 0 date; for tariff T, rows 1+4(T-1) (+), 2+4(T-1) (-),
                    // 3+4(T-1) (sum of + and -) and 4+4(T-1) (sum of A, B and C); row 17 is the
                    // total; row 18 separates blocks.
                    int rowCount = 19;

                    // All rows are created before any writes, so every index used below already
                    // exists; for example, 3 selected items give 57 rows.
                    dataGridView1.Rows.Add(rowCount * listViewDate.SelectedItems.Count);

                    for (int i = 0; i < listViewDate.SelectedItems.Count; i++)
                    {
                        ListViewItem item = listViewDate.SelectedItems[i];

                        // The key format must match the timeLine keys that Fill took from pe.Time.
                        string key = item.Tag.ToString();

                        if (device != null)
                            if (device.PhaseTarifEnergy != null)
                            {
                                TimeEM pe = null;
                                if (device.PhaseTarifEnergy.timeLine.TryGetValue(key, out pe))
                                {
                                    int line1 = i * rowCount;
                                    int lineTSum = (i * rowCount) + 2;
                                    int lineTABCSum = (i * rowCount) + 3;
                                    // Row 17 of this block, e.g. row 36 for the second selected
                                    // item.
                                    int lineTPMSum = (i * rowCount) + 5 + 12;

                                    dataGridView1.Rows[lineTPMSum].Cells["Column_T"].Value = "∑";

                                    // Each energy entry fills one phase cell pair; the date
                                    // heading is written again on every pass, so it ends up
                                    // showing the last entry's date.
                                    for (int ei = 0; ei < pe.Count; ei++)
                                    {
                                        // Tariff is taken as 1-based; with a value outside 1 to 4
                                        // the row index leaves the block, and with i=0 and Tarif 0
                                        // it goes negative, which throws and is logged by the
                                        // catch below, leaving the grid partly filled.
                                        int tarif = pe[ei].Tarif-1;
                                        // Example: i=1, Tarif 3 gives tarif 2, line1 = 19+1+8 =
                                        // 28, lineTSum 30, lineTABCSum 31.
                                        line1 = (i * rowCount) + 1 + 4 * tarif;
                                        lineTSum = (i * rowCount) + 3 + 4 * tarif;
                                        lineTABCSum = (i * rowCount) + 4 + 4 * tarif;

                                        dataGridView1.Rows[i * rowCount].Cells["Column_T"].Value = pe[ei].Date.ToString("HH:mm:ss dd.MM.yyyy");
                                        dataGridView1.Rows[i * rowCount].Cells["Column_T"].Style.Font = fontAllSum;
                                        dataGridView1.Rows[i * rowCount].Height = 36;
                                        dataGridView1.Rows[line1].Cells["Column_T"].Value = "T" + pe[ei].Tarif + " +";
                                        dataGridView1.Rows[line1 + 1].Cells["Column_T"].Value = "T" + pe[ei].Tarif + " -";
                                        dataGridView1.Rows[lineTSum].Cells["Column_T"].Value = "T" + pe[ei].Tarif + " ∑ +-";

                                        // Colours the whole + row red and the - row blue,
                                        // including the label column.
                                        for (int ti = 0; ti < dataGridView1.ColumnCount; ti++)
                                        {
                                            dataGridView1.Rows[line1].Cells[ti].Style.ForeColor = Color.Red;
                                            dataGridView1.Rows[line1 + 1].Cells[ti].Style.ForeColor = Color.Blue;
                                        }

                                        // (int)Sign offsets from the + row, so a Sign of 0 writes
                                        // to the "+" row and 1 to the "-" row; the second index of
                                        // sumPMA and sumPMR is 0, 1 or 2 for phases A, B and C.
                                        if (pe[ei].Phase == PhaseType.PhaseA)
                                        {
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_AA"].Value = pe[ei].Active.ToString("N4");
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_RA"].Value = pe[ei].Reactive.ToString("N4");
                                            dataGridView1.Rows[lineTSum].Cells["Column_AA"].Value = pe.sumPMA[tarif, 0].ToString("N4");
                                            dataGridView1.Rows[lineTSum].Cells["Column_RA"].Value = pe.sumPMR[tarif, 0].ToString("N4");
                                        }

                                        if (pe[ei].Phase == PhaseType.PhaseB)
                                        {
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_AB"].Value = pe[ei].Active.ToString("N4");
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_RB"].Value = pe[ei].Reactive.ToString("N4");
                                            dataGridView1.Rows[lineTSum].Cells["Column_AB"].Value = pe.sumPMA[tarif, 1].ToString("N4");
                                            dataGridView1.Rows[lineTSum].Cells["Column_RB"].Value = pe.sumPMR[tarif, 1].ToString("N4");
                                        }
                                        if (pe[ei].Phase == PhaseType.PhaseC)
                                        {
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_AC"].Value = pe[ei].Active.ToString("N4");
                                            dataGridView1.Rows[line1 + (int)pe[ei].Sign].Cells["Column_RC"].Value = pe[ei].Reactive.ToString("N4");
                                            dataGridView1.Rows[lineTSum].Cells["Column_AC"].Value = pe.sumPMA[tarif, 2].ToString("N4");
                                            dataGridView1.Rows[lineTSum].Cells["Column_RC"].Value = pe.sumPMR[tarif, 2].ToString("N4");
                                        }
                                    }

                                    //Расчитаем суммы по тарифам и фазам
                                    for (int t = 0; t < 4; t++)
                                    {
                                        lineTSum = (i * rowCount) + 3 + 4 * (t);
                                        lineTABCSum = (i * rowCount) + 4 + 4 * (t);

                                        //Вывод сумм тарифов по фазам
                                        dataGridView1.Rows[lineTABCSum].Cells["Column_T"].Value = "T" + (t + 1) + " ∑ ABC";
                                        dataGridView1.Rows[lineTABCSum].Cells["Column_AA"].Value = pe.sumActiveT[t].ToString("N4");        
                                        dataGridView1.Rows[lineTABCSum].Cells["Column_AA"].Style.Font = fontAllSum;
                                        dataGridView1.Rows[lineTABCSum].Cells["Column_RA"].Value = pe.sumReactiveT[t].ToString("N4");
                                        dataGridView1.Rows[lineTABCSum].Cells["Column_RA"].Style.Font = fontAllSum;
                                    }   //for (int t = 0; t < 4; t++)

                                    // The overall totals go into the first active and reactive
                                    // columns of row 17 only.
                                    dataGridView1.Rows[lineTPMSum].Cells["Column_AA"].Value = pe.sumA.ToString("N4");
                                    dataGridView1.Rows[lineTPMSum].Cells["Column_RA"].Value = pe.sumR.ToString("N4");
                                }
                            }
                    }
                }
                else
                {
                    // Reached when nothing is selected, so the grid stays empty.
                    dataGridView1.Rows.Clear();
                }
            }
            catch (Exception e) { PG.NetKernel.Log.Error(this + ".ViewData error: " + e); }
        }       

        /// <summary>
        /// Вызывается из Manager
        /// </summary>
        /// <param name="device"></param>
        public void UpdateEnergy(Device device)
        {
            // Replaces the shown device and resets its EnergyPhase change flag before the list is
            // rebuilt.
            this.device = device;
            device.EnergyPhase.IsChange = false;

            Fill();
            // Fill has cleared the list items, so the old grid block no longer matches any
            // selection and is emptied until the user selects again.
            dataGridView1.Rows.Clear();
        }

        private void Read()
        {
            // Requests are throttled to one per second. lastReadTime is set at construction, so a click
            // within the first second after opening does nothing.
            if ((System.DateTime.UtcNow - lastReadTime).TotalSeconds > 1)
            {
                // Drops any packets already waiting, so this read is the only queued work.
                PG.NetKernel.SendQueuePacks.Clear();

                //T1
                manager.Control.SelectDevice.EnergyPhase.Tarif = 1;
                // Starts at tariff 1 with all tariffs enabled, then marks the EnergyPhase field
                // for reading on the selected device's index.
                manager.Control.SelectDevice.EnergyPhase.EnableAllTarifs = true;
                manager.Control.SetReadingField(FieldsName.EnergyPhase, manager.Control.SelectDeviceIndex);

                // A transmit is started only from the Idle state.
                if(manager.EvoTransceiver.States == PG.NetKernel.TransceiverStates.Idle)
                    manager.StartTransmit();

                // Only refreshed when a request was actually issued.
                lastReadTime = System.DateTime.UtcNow;
            }
        }

        #region Events

        /// <summary>
        /// Picks the currently selected device and fills the list; with no devices the list stays
        /// empty until UpdateEnergy supplies one.
        /// </summary>
        private void ETFWindow_Shown(object sender, EventArgs e)
        {
            if (manager.Control.CountDevice > 0)
            {
                device = manager.Control.SelectDevice;
                Fill();
            }
        }

        /// <summary>
        /// Any change in selection rebuilds the whole grid, with one block per selected item in
        /// SelectedItems order.
        /// </summary>
        private void listViewDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewData();
        }

        /// <summary>
        /// Reading is skipped when the manager has no devices.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (manager.Control.CountDevice > 0)
                Read();
        }
        

        #region МЕТОДЫ ДЛЯ ДИЗАЙНИРОВАНИЯ ТАБЛИЦЫ


        /// <summary>
        /// Draws each side whose width is above zero as a line along the cell bounds, using a pen
        /// of that width, and disposes each pen right after its line.
        /// </summary>
        private void SetBorder(int left, int top, int right, int bottom, Color color, ref DataGridViewCellPaintingEventArgs e)
        {
            Rectangle rect = e.CellBounds;

            if (left > 0)
            {
                Pen p = new Pen(color, left);
                e.Graphics.DrawLine(p, rect.X, rect.Y, rect.X, rect.Bottom);
                p.Dispose();
            }

            if(top > 0)
            {
                Pen p = new Pen(color, top);
                e.Graphics.DrawLine(p, rect.X, rect.Y, rect.Width, rect.Y);
                p.Dispose();
            }

            if (right > 0)
            {
                Pen p = new Pen(color, right);
                e.Graphics.DrawLine(p, rect.Width - 0, rect.Y, rect.Width, rect.Bottom);
                p.Dispose();
            }
            if (bottom > 0)
            {
                Pen p = new Pen(color, bottom);
                e.Graphics.DrawLine(p, rect.X, rect.Bottom, rect.Width, rect.Bottom);
                p.Dispose();
            }

        }

        /// <summary>
        /// Parses a "left,top,right,bottom" width string: for example "1,0,2,0" draws a 1-pixel
        /// left line and a 2-pixel right line. Any part that does not parse becomes 0, and a string
        /// that does not split into exactly four parts draws nothing.
        /// </summary>
        private void SetBorder(string border, Color color, ref DataGridViewCellPaintingEventArgs e)
        {
            if (!string.IsNullOrEmpty(border))
            {
                string[] arr = border.Split(new char[] { ',' });

                if (arr.Length == 4)
                {
                    int left = 0;
                    int top = 0;
                    int right = 0;
                    int bottom = 0;

                    int.TryParse(arr[0].ToString(), out left);
                    int.TryParse(arr[1].ToString(), out top);
                    int.TryParse(arr[2].ToString(), out right);
                    int.TryParse(arr[3].ToString(), out bottom);

                    SetBorder(left, top, right, bottom, color, ref e);
                }
            }
            else
            {
                // A null or empty string passes all zeros, which also draws nothing.
                SetBorder(0, 0, 0, 0, color, ref e);
            }

        }


        /// <summary>
        /// Wired to the grid by the designer; with an empty body every cell gets the grid's default
        /// painting.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }


        /// <summary>
        /// Starts a process with the given file name; any failure, such as a missing file, shows an
        /// error box instead of throwing.
        /// </summary>
        private void OpenFile(string filename)
        {
            try
            {
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.FileName = filename;
                myProcess.Start();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Невозможно открыть документ.", "Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        #endregion


        #endregion

        /// <summary>
        /// Exports whatever the grid holds now, which after ViewData is the N4-formatted strings
        /// and labels of the selected blocks.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Utilites.ExpotDataGridToFileCsv(dataGridView1);
        }
    }
}
