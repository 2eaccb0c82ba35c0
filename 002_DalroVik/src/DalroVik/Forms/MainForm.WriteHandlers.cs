/*
 * Event handlers of the main window that turn button, menu and grid actions into read or write
 * jobs for the connected meters, plus the navigation, colouring and tariff-editing logic of the
 * same form. Most write handlers follow one order: check that a meter is selected (and usually
 * that FillCustomDevice returns true), call Stop(), copy form values into every standard device
 * with a SetData* method, queue the field with SetWritingField or SetWritingFieldCustom, then call
 * WriteStart(). Read handlers queue fields with SetReadingField and call StartTransmit() instead.
 * The schedule grid handlers turn a column index into a tariff number (columns 1–2 give 1, 3–4
 * give 2, 5–6 give 3, 7–8 give 4) and store it with the month and weekday in the SheduleSelect*
 * fields, which the other schedule code in the class shares.
 */
using System;
using System.Windows.Forms;
using PG.Counter;
using PG.NetKernel;

namespace DalroVik.Forms
{
    /// <summary>
    /// Главное окно программы. Содержит все элементы, с помощью которых выполняется управление программой и устройством для настройки
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Переход на закладку "Счетчик" - "Уставки" и запись данных на один выделенный счетчик
        /// </summary>
        private void всеПараметрыВВыделенныйСчетчикToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to the meter tab before anything else, so the page shows even when no meter
            // is selected and the method exits early.
            tabControl1.SelectedTab = tabPage08; //Счетчик
            Stop(); //Cброс обработки всех предыдущих команд
            if (manager.Control.SelectDevice != null)
            {
                // Runs before any field is queued, so every value written below is already
                // prepared for the selected meter.
                SetAllDataToDevice(); //Заполнить данными на запись все поля для выбранного прибора
              
                //Запись времени
                string time = controlDeviceTime.DataSource.ToString("HHmmss");
                // Time and date share FieldsName.Time, so the pending value is cleared before each
                // one is queued. The format gives six digits, e.g. 14:05:09 becomes "140509".
                manager.Control.SelectDevice.Time.ClearValueFromWrite();
                manager.Control.SetWritingField(FieldsName.Time, manager.Control.SelectDeviceIndex, time, false);
                //Запись даты
                string date = (int)controlDeviceData.DataSource.DayOfWeek + controlDeviceData.DataSource.ToString("ddMMyy");
                manager.Control.SelectDevice.Time.ClearValueFromWrite(); 
                // Same field as the time above, but the last argument here is true, whereas the
                // time call passes false.
                manager.Control.SetWritingField(FieldsName.Time, manager.Control.SelectDeviceIndex, date, true);          
                //Категория потребления
                manager.Control.SetWritingField(FieldsName.Devicetype);
                //Лимит ограничения мощности
                manager.Control.SetWritingField(FieldsName.LimitPower);
                //Лимит выключения
                manager.Control.SetWritingField(FieldsName.LimitEnergy);
                //Обслуживание счетчика на вскрытие и воздействие магнитным полем
                manager.Control.SetWritingField(FieldsName.TimeOnIndicator);
                //Местоположение
                manager.Control.SetWritingField(FieldsName.Location);
                //Интервалы времени показаний
                manager.Control.SetWritingField(FieldsName.Database);
                //Варианты индикации
                manager.Control.SetWritingField(FieldsName.ListIndication);
                // The tariff, schedule and weekend data are filled for every standard device
                // before OneTarif and FullTarif are queued, so the queued fields carry the current
                // form values.
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataOneTarif(dev); //Все тарифы
                    SetDataShedule(dev); //Расписания
                    SetDataWeekend(dev); //Выходные дни
                }
                manager.Control.SetWritingField(FieldsName.OneTarif);
                manager.Control.SetWritingField(FieldsName.FullTarif);
                // The season, revised schedule, schedule and area-plan fields are queued only when
                // the standard device has multi-tariff enabled; otherwise only the single and full
                // tariff fields go out.
                if (manager.Control.StdDevice.EnableMultiTarif)
                {
                    manager.Control.SetWritingField(FieldsName.SeasonChange);
                    manager.Control.SetWritingField(FieldsName.TarifSchRevised);
                    manager.Control.SetWritingField(FieldsName.TarifSchedule);
                    manager.Control.SetWritingField(FieldsName.TarifAreaPlan);
                }
                //Сезонное время
                manager.Control.SetWritingField(FieldsName.SezonTime);
                // Runs only after every field above has been queued; nothing is sent while the
                // fields are being collected.
                WriteStart(); //Запуск обработки
            }
        }
       

        private void controlCategory_SendClick(object sender, EventArgs e)
        {
            // If FillCustomDevice returns false the handler does nothing at all: Stop() is not
            // called and no earlier job is interrupted. The same guard opens most of the write
            // handlers below.
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                // Data is prepared for every standard device, not just the selected one; the
                // custom write that follows uses whatever these calls stored.
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataCategory(dev); //Категория потребления
                }
                manager.Control.SetWritingFieldCustom(FieldsName.Devicetype);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlLimitPower_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataLimitPower(dev); //Лимит ограничения мощности
                }
                // Same pattern as the category write: prepare the power limit on each standard
                // device, queue it, then start.
                manager.Control.SetWritingFieldCustom(FieldsName.LimitPower);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlLimitEnergy_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataLimitEnergy(dev); //Лимит выключения
                }
                manager.Control.SetWritingFieldCustom(FieldsName.LimitEnergy);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlLoading_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    // Data from the opening and magnetic-field service setting is queued under
                    // FieldsName.TimeOnIndicator.
                    SetDataLoading(dev); //Обслуживание счетчика на вскрытие и воздействие магнитным полем
                }
                manager.Control.SetWritingFieldCustom(FieldsName.TimeOnIndicator);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlLocation_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataLocation(dev); //Местоположение
                }
                manager.Control.SetWritingFieldCustom(FieldsName.Location);
                WriteStart(); //Запуск обработки
            }
        }
        
        private void controlIndicationTime_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataIndicationTime(dev); //Интервалы времени показаний
                }
                // The indication time intervals are queued under FieldsName.Database.
                manager.Control.SetWritingFieldCustom(FieldsName.Database);
                WriteStart(); //Запуск обработки
            }
        }

        private void buttonWriteIndication_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataIndication(dev); //Варианты индикации
                }
                manager.Control.SetWritingFieldCustom(FieldsName.ListIndication);
                WriteStart(); //Запуск обработки
            }
        }

        private void buttonWriteWeekend_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataWeekend(dev); //Выходные дни
                }
                // After the weekend days are filled, the write is queued under
                // FieldsName.TarifAreaPlan.
                manager.Control.SetWritingFieldCustom(FieldsName.TarifAreaPlan);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlPlantNumber_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataPlantNumber(dev); //Заводской номер
                }
                manager.Control.SetWritingFieldCustom(FieldsName.PlantNumber);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlDeviceType_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataDeviceType(dev); //Тип счетчика
                }
                // The meter type data is queued under FieldsName.Numbercountnet.
                manager.Control.SetWritingFieldCustom(FieldsName.Numbercountnet);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlDataTimeCreate_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataDataTimeCreate(dev); //Дата и время создания прошивки
                }
                // Firmware creation date and time are prepared per standard device and queued
                // under FieldsName.Datetimecreateware.
                manager.Control.SetWritingFieldCustom(FieldsName.Datetimecreateware);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlSbrosVNull_SendClick(object sender, EventArgs e)
        {
            // This reset skips FillCustomDevice and all SetData* steps. It queues ResetToZero with
            // a null value for the selected meter's index only.
            if (manager.Control.SelectDevice != null)
            {
                Stop();
                manager.Control.SetWritingField(FieldsName.ResetToZero, manager.Control.SelectDeviceIndex, null, false);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlFixEnergy_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                // No per-device SetData step comes first here; only the FixedEnergy field is
                // queued.
                manager.Control.SetWritingFieldCustom(FieldsName.FixedEnergy);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlTestDevice_SendClick(object sender, EventArgs e)
        {
            if (manager.Control.SelectDevice != null)
            {
                Stop();
                // The transceiver timeout is set to the test timeout before the read is queued.
                // This is a read, so it starts with StartTransmit() rather than WriteStart().
                manager.EvoTransceiver.CurrentSetting.TimeOut = manager.TestDeviceTimeOut;
                manager.Control.SetReadingField(FieldsName.EnableTestDevice, manager.Control.SelectDeviceIndex);
                StartTransmit();
            }
        }

        private void controlDeviceTime_SendClick(object sender, EventArgs e)
        {
            if (manager.Control.SelectDevice != null)
            {
                Stop();
                // Sends only the time part, formatted as HHmmss, after clearing any pending value
                // of the shared Time field.
                string time = controlDeviceTime.DataSource.ToString("HHmmss");
                manager.Control.SelectDevice.Time.ClearValueFromWrite();
                manager.Control.SetWritingField(FieldsName.Time, manager.Control.SelectDeviceIndex, time, false);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlDeviceData_SendClick(object sender, EventArgs e)
        {
            if (manager.Control.SelectDevice != null)
            {
                Stop();
                // Builds the same seven-character weekday-plus-ddMMyy string as the full write,
                // but passes false as the last argument where the full write passes true.
                string date = (int)controlDeviceData.DataSource.DayOfWeek + controlDeviceData.DataSource.ToString("ddMMyy");
                manager.Control.SelectDevice.Time.ClearValueFromWrite();
                manager.Control.SetWritingField(FieldsName.Time, manager.Control.SelectDeviceIndex, date, false);           
                WriteStart(); //Запуск обработки
            }
        }

        private void controlSezontime_SendClick(object sender, EventArgs e)
        {
            // The seasonal time write needs both a selected meter and a successful
            // FillCustomDevice before it stops the running job.
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataSezontime(dev); //Сезонное время
                }
                manager.Control.SetWritingFieldCustom(FieldsName.SezonTime);
                WriteStart(); //Запуск обработки
            }
            
        }
        
        private void controlCalibClock_SendClick(object sender, EventArgs e)
        {
            // Clock calibration skips FillCustomDevice. It fills calibration data on every
            // standard device, then queues EnbableCalibClock for the selected index with a null
            // value and true.
            if (manager.Control.SelectDevice != null)
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataCalibClock(dev); //Точность хода часов
                }
                manager.Control.SetWritingField(FieldsName.EnbableCalibClock, manager.Control.SelectDeviceIndex, null, true);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlDeviceSpeed_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataDeviceSpeed(dev); //Скорость обмена прибора
                }
                manager.Control.SetWritingFieldCustom(FieldsName.Devicespeed);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlTimeDelayAnswer_SendClick(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataTimeDelayAnswer(dev); //Задержка ответа
                }
                // The answer delay is queued under FieldsName.Imp_Kwt.
                manager.Control.SetWritingFieldCustom(FieldsName.Imp_Kwt);
                WriteStart(); //Запуск обработки
            }
        }

        private void controlNewAddress_SendClick(object sender, EventArgs e)
        {
            // Like clock calibration, the address change skips FillCustomDevice and queues
            // AddressNet for the selected index with a null value and true.
            if (manager.Control.SelectDevice != null)
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataNewAddress(dev); //Сетевой адрес
                }
                manager.Control.SetWritingField(FieldsName.AddressNet, manager.Control.SelectDeviceIndex, null, true);
                WriteStart(); //Запуск обработки
            }
        }

        private void buttonGetTime_Click(object sender, EventArgs e)
        {
            // Both time display boxes are emptied before the read, so the values a reply later
            // shows are never mixed with old ones.
            textBox4.Text = "";
            textBox5.Text = "";
            Stop();
            if (manager.Control.SelectDevice != null)
            {
                manager.Control.SetReadingField(FieldsName.Time, manager.Control.SelectDeviceIndex);
            }
            // Called even when no meter is selected; in that case no Time read has been queued.
            StartTransmit(); //Запуск обработки
        }

        private void buttonCorectTime_Click(object sender, EventArgs e)
        {
            // The result label shows "?" until an answer arrives.
            label33.Text = "?";
            Stop();
            // Checks that any meter exists rather than that one is selected, then uses the
            // selected index.
            if (manager.Control.CountDevice > 0)
            {
                int index = manager.Control.SelectDeviceIndex;
                // Builds a signed string of at least two digits: 5 gives "+05", 0 gives "+00", -7
                // gives "-07", and 123 gives "+123" because "00" only sets a minimum width.
                int seconds = (int)numericUpDown2.Value;
                string correction = "00";
                if (seconds >= 0)
                {
                    correction = "+" + seconds.ToString("00");
                }
                else
                {
                    seconds = Math.Abs(seconds);
                    correction = "-" + seconds.ToString("00");
                }
                manager.Control.SetWritingField(FieldsName.Timezonecorection, index,correction, true);
                StartTransmit(); //Запуск обработки
            }
            // The button is disabled whether or not a correction was sent.
            buttonCorectTime.Enabled = false;
        }
        
        private void тарифныйПланToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataShedule(dev); //Расписания
                }
                // Fills the schedules, then queues them under FieldsName.TarifSchRevised.
                manager.Control.SetWritingFieldCustom(FieldsName.TarifSchRevised);
                WriteStart(); //Запуск обработки
            }
        }

        private void однотарифныйРежимToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataOneTarif(dev); //Все тарифы
                }
                // The single-tariff mode sends both OneTarif and FullTarif, in that order.
                manager.Control.SetWritingFieldCustom(FieldsName.OneTarif);
                manager.Control.SetWritingFieldCustom(FieldsName.FullTarif);
                WriteStart(); //Запуск обработки
            }
        }

        private void переназначениеТарифовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataShedule(dev); //Расписания
                }
                // The tariff reassignment menu fills the schedules and queues
                // FieldsName.SeasonChange.
                manager.Control.SetWritingFieldCustom(FieldsName.SeasonChange);
                WriteStart(); //Запуск обработки
            }
        }

        /// <summary>
        /// Same field set as the tariff part of the full write, but through SetWritingFieldCustom
        /// and behind the FillCustomDevice guard.
        /// </summary>
        private void controlFullTarifs_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataOneTarif(dev); //Все тарифы
                    SetDataShedule(dev); //Расписания
                    SetDataWeekend(dev); //Выходные дни
                }
                manager.Control.SetWritingFieldCustom(FieldsName.OneTarif);
                manager.Control.SetWritingFieldCustom(FieldsName.FullTarif);
                if (manager.Control.StdDevice.EnableMultiTarif)
                {
                    manager.Control.SetWritingFieldCustom(FieldsName.SeasonChange);
                    manager.Control.SetWritingFieldCustom(FieldsName.TarifSchRevised);
                    manager.Control.SetWritingFieldCustom(FieldsName.TarifSchedule);
                    manager.Control.SetWritingFieldCustom(FieldsName.TarifAreaPlan);
                }
                WriteStart(); //Запуск обработки
            }
        }

        private void тарифноеРасписаниеToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if ((manager.Control.SelectDevice != null) && FillCustomDevice())
            {
                Stop();
                foreach (Device dev in manager.Control.ListStdDevices)
                {
                    SetDataShedule(dev); //Расписания
                }
                // The tariff schedule menu prepares schedules and queues only
                // FieldsName.TarifSchedule.
                manager.Control.SetWritingFieldCustom(FieldsName.TarifSchedule);
                WriteStart(); //Запуск обработки
            }
        }

        private void dataGridView4_CellPainting(object sender, 
            DataGridViewCellPaintingEventArgs e)
        {
            // Cells holding the first literal are painted red and cells holding the second light
            // green; any other value keeps its style. Only the CellStyle of the event is changed,
            // so the grid's stored style is left alone.
            if ((string)e.Value == "Ложно")
            {
                e.CellStyle.BackColor = System.Drawing.Color.Red;
            }
            if ((string)e.Value == "Верно")
            {
                e.CellStyle.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        private void dataGridView4_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            compareDataWindow.Visible = false;
        }

        private void dataGridView4_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header row (index -1) and the first column are ignored; other cells open the
            // comparison window for that column.
            if ((e.RowIndex >= 0) && (e.ColumnIndex > 0))
            {
                // The window gets the column's header text and Tag, and the screen position saved
                // in locationX and locationY by the last MouseClick on the grid.
                compareDataWindow.UpdateView(
                    e.ColumnIndex,
                    e.RowIndex,
                    locationX,
                    locationY,
                    dataGridViewTestResult.Columns[e.ColumnIndex].HeaderText,
                    dataGridViewTestResult.Columns[e.ColumnIndex].Tag);
                // Made visible and focused so that leaving the cell later (CellLeave) hides it
                // again.
                compareDataWindow.Visible = true;
                compareDataWindow.Select();
            }
        }

        private void dataGridView4_MouseClick(object sender, MouseEventArgs e)
        {
            // Half the form's left edge is added to the click X, e.g. Left 400 and click X 100
            // give 300. The Y value is the form's top plus the click Y plus 80.
            locationX = e.X + this.Left/2;
            locationY = this.Top + e.Y + 80;
        }

        private void DataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A grid shown for the first time makes its row 0 current before it is Created: that is
            // no choice of a meter, so a tab switch keeps the selected one, and the grid marks its row
            // once shown (else row 0 stays marked and a click on it enters no cell under Mono).
            DataGridView grid = (DataGridView)sender;
            // Once the grid exists, entering a row selects that meter through SelectCell.
            if (grid.Created)
            {
                SelectCell(e.RowIndex);
            }
            else if (manager.Control.SelectDeviceIndex < grid.RowCount)
            {
                // Setting CurrentCell from inside its own CellEnter would re-enter the grid's
                // event; BeginInvoke posts the change so it runs after this handler has returned.
                // The row count check above keeps the stored index inside the grid.
                BeginInvoke(new Action(() => grid.CurrentCell = grid[e.ColumnIndex, manager.Control.SelectDeviceIndex]));
            }
        }

        private void dataGridViewShedule_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Editing is possible only while enableInputValue is set and a real cell, not a
            // header, was double-clicked.
            if (enableInputValue && (e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                // The month is the list position plus one, so the first month is 1; with no month
                // selected it becomes 0.
                int month = listBoxMonths.SelectedIndex + 1;
                int dayOfWeek = e.RowIndex;
                // With the two-day plan every row maps to weekday 1, so any row opens the same
                // schedule.
                if (manager.Control.StdDevice.Tarifplan == TarifPlan.Twodays) 
                {
                    dayOfWeek = 1; //Для двух дневного тарифного расписания, всегда выбираем первый ряд
                }
                int tarif = 0;
                // Columns come in start/end pairs per tariff: column 6 gives tariff 3, while
                // column 0 or any column past 8 leaves tariff 0.
                if ((e.ColumnIndex == 1) || (e.ColumnIndex == 2))
                {
                    tarif = 1;
                }
                if ((e.ColumnIndex == 3) || (e.ColumnIndex == 4))
                {
                    tarif = 2;
                }
                if ((e.ColumnIndex == 5) || (e.ColumnIndex == 6))
                {
                    tarif = 3;
                }
                if ((e.ColumnIndex == 7) || (e.ColumnIndex == 8))
                {
                    tarif = 4;
                }
                SheduleSelectIndex = tarif;
                SheduleSelectMonth = month;
                SheduleSelectDayOfWeek = dayOfWeek;
                EditTarifForm frm = new EditTarifForm(
                    manager.Control.StdDevice.shedule,
                    month,
                    dayOfWeek,
                    tarif);
                // The dialog gets the standard device's schedule object. On OK the grid is rebuilt
                // from the schedule for the selected month, so the changes appear.
                if (frm.ShowDialog(this.TopWindow()) == DialogResult.OK)
                {
                    if (listBoxMonths.SelectedIndex > -1)
                    {
                        FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);                     
                    }
                }
            } 
        }

        private void dataGridViewShedule_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Needs at least nine columns (indices 0–8) and one row before touching cells 1
            // through 8.
            if ((dataGridViewShedule.ColumnCount > 8) && (dataGridViewShedule.Rows.Count > 0))
            {
                // Each tariff's start and end columns share a shade, grey 200 for tariffs 1 and 3
                // and light 240 for tariffs 2 and 4, so neighbouring tariffs stand apart. It runs
                // for all rows on every cell paint.
                for (int row = 0; row < dataGridViewShedule.Rows.Count; row++)
                {
                    dataGridViewShedule.Rows[row].Cells[1].Style.BackColor =
                    System.Drawing.Color.FromArgb(200, 200, 200); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[2].Style.BackColor =
                        System.Drawing.Color.FromArgb(200, 200, 200); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[3].Style.BackColor =
                        System.Drawing.Color.FromArgb(240, 240, 240); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[4].Style.BackColor =
                        System.Drawing.Color.FromArgb(240, 240, 240); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[5].Style.BackColor =
                        System.Drawing.Color.FromArgb(200, 200, 200); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[6].Style.BackColor =
                        System.Drawing.Color.FromArgb(200, 200, 200); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[7].Style.BackColor =
                        System.Drawing.Color.FromArgb(240, 240, 240); //Линии разделения начала и конца тарифов

                    dataGridViewShedule.Rows[row].Cells[8].Style.BackColor =
                        System.Drawing.Color.FromArgb(240, 240, 240); //Линии разделения начала и конца тарифов
                }
            }
        }

        private void dataGridViewShedule_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same month, weekday and column-to-tariff mapping as the double-click, but
            // does not need enableInputValue. It only updates the SheduleSelect* fields and the
            // drawing.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                int month = listBoxMonths.SelectedIndex + 1;
                int dayOfWeek = e.RowIndex;
                if (manager.Control.StdDevice.Tarifplan == TarifPlan.Twodays) //Для двух дневного тарифного расписания, всегда выбираем первый ряд
                {
                    dayOfWeek = 1;
                }
                int tarif = 0;
                if ((e.ColumnIndex == 1) || (e.ColumnIndex == 2))
                {
                    tarif = 1;
                }
                if ((e.ColumnIndex == 3) || (e.ColumnIndex == 4))
                {
                    tarif = 2;
                }
                if ((e.ColumnIndex == 5) || (e.ColumnIndex == 6))
                {
                    tarif = 3;
                }
                if ((e.ColumnIndex == 7) || (e.ColumnIndex == 8))
                {
                    tarif = 4;
                }
                SheduleSelectIndex = tarif;
                SheduleSelectMonth = month;
                SheduleSelectDayOfWeek = dayOfWeek;
                // Marks the chosen month and weekday in the tariff drawing control.
                controlDrawTarifs1.FillCircle(month, dayOfWeek);
            } 
        }

        private void dataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The three checks are separate ifs on different columns, so one click opens at most
            // one of the indication, schedule or holiday views.
            if (e.ColumnIndex == this.Column_Indication.Index)
            {
                ViewIndication();                
            }
            if (e.ColumnIndex == this.Column_SchALL.Index)
            {
                ViewShedule();
            }           
            if (e.ColumnIndex == this.Column_Weekend.Index)
            {
                ViewHolidays();
            }
        }

        /// <summary>
        /// Queues reads driven by the FieldsName stored in column Tags. A negative row means a
        /// header row and uses the overload without a device index; a non-negative row reads that
        /// meter.
        /// </summary>
        private void ReadSelectField(DataGridView grid, int row, int col)
        {
            // The running job is stopped first, even when nothing is queued afterwards (e.g. a
            // column whose Tag is null or not a FieldsName).
            Stop();
            if ((col >= 0) && (grid.Columns[col].Tag != null))
            {
                if ((grid.Columns[col].Tag != null) && (grid.Columns[col].Tag is FieldsName))
                {
                    FieldsName field = (FieldsName)grid.Columns[col].Tag;
                    if (row < 0)
                    {
                        manager.Control.SetReadingField(field);
                    }
                    else
                    {
                        manager.Control.SetReadingField(field, row);
                    }
                    StartTransmit(); //Запуск обработки
                }
            }
            else if (col < 0)
            {
                // A row header or the top-left corner (negative column) reads every tagged column.
                // Tags are collected without repeats, so a field shared by several columns is
                // queued once.
                System.Collections.Generic.List<FieldsName> tags = new System.Collections.Generic.List<FieldsName>();
                for (int ii = 0; ii < grid.ColumnCount; ii++)
                {
                    if ((grid.Columns[ii].Tag != null) && (grid.Columns[ii].Tag is FieldsName))
                    {
                        FieldsName tag = (FieldsName)grid.Columns[ii].Tag;
                        if (!tags.Contains(tag))
                        {
                            tags.Add(tag);
                        }
                    }
                }

                for (int ii = 0; ii < tags.Count; ii++)
                {
                    if (row < 0)
                    {
                        manager.Control.SetReadingField(tags[ii]);
                    }
                    else
                    {
                        manager.Control.SetReadingField(tags[ii], row);
                    }
                }
                // Called even when no column carries a FieldsName tag, in which case nothing has
                // been queued.
                StartTransmit(); //Запуск обработки
            }
        }

        /// <summary>
        /// A double-click on a cell or a header of dataGridView1, 3, 5 and 12 (Mono raises no CellDoubleClick of a header).
        /// </summary>
        private void DataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // HitTest gives -1 for the row or column of a header, which ReadSelectField turns into
            // "all meters" or "all fields". Clicks outside any grid part (type None) are ignored.
            DataGridView.HitTestInfo hit = ((DataGridView)sender).HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.None) ReadSelectField((DataGridView)sender, hit.RowIndex, hit.ColumnIndex);
        }

        private void dataGridViewJournal_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row is ignored; the selected meter's index is always passed. A header
            // double-click passes a negative column, which reads all tagged columns.
            ReadSelectField(dataGridViewJournal, manager.Control.SelectDeviceIndex, e.ColumnIndex); // rows are events of the selected meter
        }

        private void dataGridViewEnergy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void уставкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the meter tab and then its settings sub-tab; toolStripMenuItem2 below does the
            // same.
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageUstav; //Уставки
        }

        private void режимыИндикацииToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageIndication; //Индикация
        }

        private void тарификацияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageTarifs; //Тарифы
        }

        private void часыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageClock; //Часы
        }

        private void инициализацияСчетчикаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageInit; //Инициализация
        }

        private void доступКСчетчикуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageAccess; //Доступ
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08; //Счетчик
            tabControlWrite.SelectedTab = tabPageUstav; //Уставки
        }

        private void buttonSuperBar_MouseEnter(object sender, EventArgs e)
        {
            // The `as` cast lets one handler serve every bar button; a sender that is not a Button
            // is ignored.
            Button button = sender as Button;
            if (button != null)
            {
                button.ForeColor = System.Drawing.Color.Black;
                // On hover the button gets black text and the resource image; leaving puts back
                // yellow text and no image.
                button.BackgroundImage = Properties.Resources.but2;
            }
        }

        private void buttonSuperBar_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                button.ForeColor = System.Drawing.Color.Yellow;
                button.BackgroundImage = null;
            }
        }
        

        private void button1_Click(object sender, EventArgs e)
        {
            // Each of the eight bar buttons selects the main tab with its own number, button1 to
            // tabPage01 through button8 to tabPage08.
            tabControl1.SelectedTab = tabPage01; 
        }

        private void button2_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage02; 
        }

        private void button3_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage03; 
        }

        private void button4_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage04; 
        }

        private void button5_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage05; 
        }

        private void button6_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage06;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage07;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage08;
        }

        private void comboBoxTarifOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables the schedule grid, month list, plan selector and panel; any other
            // choice disables all four.
            if (comboBoxTarifOne.SelectedIndex == 0)
            {
                panel2.Enabled = true;
                dataGridViewShedule.Enabled = true;
                listBoxMonths.Enabled = true;
                comboBoxTarifPlan.Enabled = true;
            }
            else
            {
                comboBoxTarifPlan.Enabled = false;
                listBoxMonths.Enabled = false;
                panel2.Enabled = false;
                dataGridViewShedule.Enabled = false;
            }
            // The single-tariff data is refreshed on every standard device on each change,
            // whichever branch ran.
            foreach (Device dev in manager.Control.ListStdDevices)
            {
                SetDataOneTarif(dev);
            }
        }

        private void comboBoxTarifPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTarifPlan.SelectedIndex >= 0)
            {
                // The pending area-plan value is cleared first, so only the code for the new
                // choice is queued: index 0 queues "00" (Month), 1 queues "01" (Days), 2 queues
                // "02" (Twodays).
                manager.Control.StdDevice.tarifAreaPlan.ClearValueFromWrite();
                if (comboBoxTarifPlan.SelectedIndex == 0)
                {
                    manager.Control.StdDevice.Tarifplan = TarifPlan.Month;
                    manager.Control.StdDevice.tarifAreaPlan.AddValueToWrite("00");
                    manager.Control.StdDevice.tarifAreaPlan.Tarifplan = TarifPlan.Month; //Расписание на год
                }
                if (comboBoxTarifPlan.SelectedIndex == 1)
                {
                    manager.Control.StdDevice.Tarifplan = TarifPlan.Days; //Расписание на сутки недели
                    manager.Control.StdDevice.tarifAreaPlan.AddValueToWrite("01");
                    manager.Control.StdDevice.tarifAreaPlan.Tarifplan = TarifPlan.Days;
                }
                if (comboBoxTarifPlan.SelectedIndex == 2)
                {
                    manager.Control.StdDevice.Tarifplan = TarifPlan.Twodays; //Расписание на двое суток
                    manager.Control.StdDevice.tarifAreaPlan.AddValueToWrite("02");
                    manager.Control.StdDevice.tarifAreaPlan.Tarifplan = TarifPlan.Twodays;
                }
            }
            // Runs even when no plan is selected. The schedule then takes the device's current
            // plan, the month list is rebuilt for it, and the grid is redrawn if a month is still
            // selected.
            manager.Control.StdDevice.shedule.Tarifplan = manager.Control.StdDevice.Tarifplan;
            FillMonthList(manager.Control.StdDevice.Tarifplan);
            if (listBoxMonths.SelectedIndex > -1)
            {
                FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);
            }
        }

        private void statusCancelSend_Click(object sender, EventArgs e)
        {
            Stop();
            // The aborted job's requests not sent yet are dropped, so the next job does not send them.
            SendQueuePacks.Clear();
        }
        
        private void comboBoxTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {   
            // Loads the Template standard data into the standard device, then shows its values in
            // the write controls.
            manager.Control.SetStdData(NameData.Template);
            
            ViewWriteData(manager.Control.StdDevice);
        }

        private void TarifAssignmentChanged(object sender, EventArgs e)
        {
            // The assignment string is shown, stored in the schedule, and the revised schedule is
            // recalculated before the grid is redrawn, so the grid shows the new mapping.
            string assignment = GetNameTarif(); //Получить расписание назначения тарифа
            label57.Text = "Значение = " + assignment;
            manager.Control.StdDevice.shedule.TarifAssignment = assignment;
            manager.Control.StdDevice.shedule.CalculateRevisedTarif(); //Рассчитать переназначенное расписание
            if (listBoxMonths.SelectedIndex > -1)
            {
                FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);
            }
        }

        private void checkBoxEnableTarifChange_CheckedChanged(object sender, EventArgs e)
        {
            Log.Message(LogLevel.Info, "checkBoxEnableTarifChange");
            // The flag is stored before the revised schedule is recalculated, and the display is
            // refreshed from the device's stored flag and assignment.
            manager.Control.StdDevice.EnableTarifAssignment = checkBoxEnableTarifChange.Checked;
            manager.Control.StdDevice.shedule.CalculateRevisedTarif();
            FillChangeTarif(manager.Control.StdDevice.EnableTarifAssignment, manager.Control.StdDevice.TarifAssignment);
        }

        private void журналыСобытийToolStripMenuItem_Click(object sender, EventArgs e)
        {  
            // The journal grid is cleared and its tab shown before the read, so old events never
            // mix with new answers.
            ClearGridAndColor(dataGridViewJournal);
            tabControl1.SelectedTab = tabPage06;

            Stop(); //Cброс обработки всех предыдущих команд
            if (manager.Control.SelectDevice != null)
            {
                int index = 0;  
                manager.Control.EnableCustomReading = true;
                // The same 16 event fields are queued for every meter in Devices, not only the
                // selected one, though the read starts only when a meter is selected.
                for (index = 0; index < manager.Control.Devices.Count; index++)
                {
                    manager.Control.SetReadingField(FieldsName.DateTimeStartP, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeStopP, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnStartReadPowerkWt, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnStopReadPowerkVArh, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOffReadPowerkVAr, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOffStartReadPowerkWt, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnReadPowerkVAr, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnStartReadkVArh, index);    
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnStopReadkVA, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOffReadkVA, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOffStartReadkVArh, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnReadkVArh, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOffStopReadkVAh, index); 
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOffReadkVAh, index);
                    manager.Control.SetReadingField(FieldsName.DateTimeCommutatorOnReadkVAh, index);
                    manager.Control.SetReadingField(FieldsName.EnergyMaximumPowerDate, index); 
                }
                manager.Control.EnableCustomReading = true;
                StartTransmit(); //Запуск обработки                
            }
        }      
    }
}
