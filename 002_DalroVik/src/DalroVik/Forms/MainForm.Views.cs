/*
 * Fills the main form's grids, chart and editors from the devices held in manager.Control, and
 * rebuilds the per-device rows when the device count changes. Journal and profile views repaint
 * only while the data object's IsChange flag is set, and they clear that flag themselves, so
 * whatever fills the data must set it again before the next repaint. Profile output flows from
 * ViewProfileInGrid to PrintProfile and PrintItemProfile, then to the per-column grid and chart
 * writers, and ends in DrawProfile. The write-configuration editor detaches its change handlers
 * with DeleteEvents while controls are set from the device and reattaches them with AddEvents.
 * GetNameTarif and FillChangeTarif convert the tariff assignment between a hex string and three
 * groups of check controls.
 */
using System;
using System.Windows.Forms;
using DalroVik.Forms;
using PG;
using PG.Counter;

namespace DalroVik.Forms
{
	public partial class MainForm : Form
	{
		#region Вывод результата опроса
		/// <summary>
		/// Passes each of the device's sixteen journals to ViewJournals in turn. A journal whose
		/// IsChange flag is clear is skipped there, so calling this on every refresh repaints only
		/// the changed ones. index is a position in manager.Control.Devices.
		/// </summary>
		private void ViewAllJournal(int index)
		{
			ViewJournals(manager.Control.Devices[index].journal_0);
			ViewJournals(manager.Control.Devices[index].journal_1);
			ViewJournals(manager.Control.Devices[index].journal_2);
			ViewJournals(manager.Control.Devices[index].journal_3);
			ViewJournals(manager.Control.Devices[index].journal_4);
			ViewJournals(manager.Control.Devices[index].journal_5);
			ViewJournals(manager.Control.Devices[index].journal_6);
			ViewJournals(manager.Control.Devices[index].journal_7);
			ViewJournals(manager.Control.Devices[index].journal_8);
			ViewJournals(manager.Control.Devices[index].journal_9);
			ViewJournals(manager.Control.Devices[index].journal_10);
			ViewJournals(manager.Control.Devices[index].journal_11);
			ViewJournals(manager.Control.Devices[index].journal_12);
			ViewJournals(manager.Control.Devices[index].journal_13);
			ViewJournals(manager.Control.Devices[index].journal_14);
			ViewJournals(manager.Control.Devices[index].journal_15);
		}
		private void ViewTest(Field field, int index)
		{
			// While a test is in progress the verdict shows read progress, so CountRead 3 and
			// CountIsReading 10 give "обрабатывается 3/10". Otherwise IsTest chooses between the
			// two fixed words.
			string verdict = "Верно";
			if (!field.IsProgressTest)
			{
				if (field.IsTest) verdict = "Верно";
				else verdict = "Ложно";
			}
			else
				verdict = "обрабатывается " + field.CountRead + "/" + field.CountIsReading;

			int i = 0;
			bool isFind = false;
			// Finds the first column whose Tag is a FieldsName equal to field.Name and writes the
			// verdict into row index of that column. isFind ends the search after a match, and
			// when no column matches nothing is written.
			for (i = 0; (i < dataGridViewTestResult.ColumnCount && !isFind); i++)
			{
				if ((dataGridViewTestResult.Columns[i].Tag != null) && (dataGridViewTestResult.Columns[i].Tag is FieldsName))
				{
					if (((FieldsName)(dataGridViewTestResult.Columns[i].Tag)) == field.Name)
					{
						dataGridViewTestResult.Rows[index].Cells[i].Value = verdict;
						isFind = true;
					}
				}
			}
		}
		private void ViewJournals(Journal journal)
		{
			// The flag is cleared before drawing, so a journal is painted once per change, and the
			// flag stays cleared even if drawing throws below.
			if (journal.IsChange == false) return;
			journal.IsChange = false;
			try
			{
				if (journal.EnableRead)
				{
					int i = 0;
					// IndexJournal selects the grid column named Column_Journal plus that number,
					// and each event goes into its own row. At most the first 32 events are shown,
					// and a journal whose index is not below the column count is not drawn.
					int index = journal.IndexJournal;
					for (i = 0; i < journal.Jevents.Count; i++)
					{
						if ((i < 32) && (index < dataGridViewJournal.ColumnCount) && (journal.Jevents[i] != null))
						{
							// A StatusSave event shows its start and end, each as the
							// Utilites.WeekdaySmall entry for its DayOfWeek (Sunday is 0) followed
							// by yyyy/MM/dd HH:mm:ss, joined by an arrow. Any other result shows
							// the text from ResultToString. The cell colour comes from the event
							// in both cases.
							if (journal.Jevents[i].result == PG.NetKernel.StatesResult.StatusSave)
							{
								dataGridViewJournal.Rows[i].Cells["Column_Journal" + index].Value = Utilites.WeekdaySmall[((int)journal.Jevents[i].timeStart.DayOfWeek)] + " " + journal.Jevents[i].timeStart.ToString("yyyy/MM/dd HH:mm:ss") + " -> " + Utilites.WeekdaySmall[((int)journal.Jevents[i].timeEnd.DayOfWeek)] + " " + journal.Jevents[i].timeEnd.ToString("yyyy/MM/dd HH:mm:ss");
							}
							else
							{
								dataGridViewJournal.Rows[i].Cells["Column_Journal" + index].Value = ResultToString(journal.Jevents[i].result);
							}
							dataGridViewJournal.Rows[i].Cells["Column_Journal" + index].Style.BackColor = journal.Jevents[i].color;
						}
					}
				}
			}
			catch (Exception e)
			{
				// An exception while painting is logged at error level and swallowed, so one
				// failing journal does not stop ViewAllJournal from painting the rest.
				PG.NetKernel.Log.Message(PG.NetKernel.LogLevel.Error, "View ViewJournals error: " + e.Message);
			}
		}

		#endregion
		#region Анализ показания часов
		/// <summary>
		/// Анализ разницы показания часов
		/// </summary>
		private void CompareTime(int index)
		{
			// Shows both clocks and their difference as computer minus counter, so a positive
			// value means the computer is ahead. Computer 12:00:30 and counter 12:00:10 give 20
			// seconds, shown as 20.00 in textBox5 and [00:00:20] in label39.
			textBox2.Text = manager.Control.Devices[index].Time.TimeComputer.ToLongTimeString();
			textBox4.Text = manager.Control.Devices[index].Time.TimeCounter.ToLongTimeString();

			TimeSpan ts = manager.Control.Devices[index].Time.TimeComputer - manager.Control.Devices[index].Time.TimeCounter;
			textBox5.Text = ts.TotalSeconds.ToString("N2");
			label39.Text = "[" + ts.ToString() + "]";

			// Both bounds are exclusive, so a difference of exactly 20 seconds either way falls
			// into the else branch.
			if ((-20 < ts.TotalSeconds) && (ts.TotalSeconds < 20))
			{
				numericUpDown2.Enabled = true;
				buttonCorectTime.Enabled = true;
				label40.Text = "Коррекция времени возможна только на 20 секунд в сутки";
			}
			else
			{
				numericUpDown2.Enabled = true;
				buttonCorectTime.Enabled = true;
				label40.Text = "Коррекция времени возможна только на 20 секунд в сутки";
			}
		}
		#endregion
		#region Просмотр локальной конфигурации
		/// <summary>
		/// Просмотр показаний
		/// </summary>
		private void ViewIndication()
		{
			// Does nothing when no device is selected. Otherwise the existing form is refreshed
			// from the selected device, made visible and brought to the front, so repeated calls
			// reuse one window.
			if (manager.Control.SelectDevice != null)
			{
				viewIndicationForm.UpdateView(manager.Control.SelectDevice);
				viewIndicationForm.Visible = true;
				viewIndicationForm.Activate();
			}
		}
		/// <summary>
		/// Просмотр тарифного расписания
		/// </summary>
		private void ViewShedule()
		{
			// Same reuse pattern as ViewIndication, here feeding the device's schedule and titling
			// the window with the device name and serial number.
			if (manager.Control.SelectDevice != null)
			{
				tarifForm.UpdateView(manager.Control.SelectDevice.shedule);
				tarifForm.Text = "Тарифное расписание - " + manager.Control.SelectDevice.DeviceName + " № " + manager.Control.SelectDevice.SerialNumber;
				tarifForm.Visible = true;
				tarifForm.Activate();
			}
		}
		/// <summary>
		/// Просмотр выходных дней
		/// </summary>
		private void ViewHolidays()
		{
			// Same pattern again for the weekend form, which receives the whole device.
			if (manager.Control.SelectDevice != null)
			{
				formWeekend.UpdateView(manager.Control.SelectDevice);
				formWeekend.Visible = true;
				formWeekend.Activate();
			}
		}
		#endregion
		#region Вывод локальной конфигурации
		/// <summary>
		/// Returns the position of the first row, scanning from the top, whose Tag holds a Device,
		/// or -1 when the grid has no such row.
		/// </summary>
		private int GetRowIndex(DataGridView grid, Device device)
		{
			int index = -1;
			int i = 0;
			for (bool isFindRow = false; ((i < grid.Rows.Count) && (!isFindRow)); i++)
			{
				if ((grid.Rows[i].Tag != null) && (grid.Rows[i].Tag is Device))
				{
					index = i;
					isFindRow = true;
				}
			}
			return index;
		}
		/// <summary>
		/// Отображения профиля
		/// </summary>
		private void ViewProfileInGrid(Device device)
		{
			// Works only on a changed profile and clears IsChange at once, so the table is redrawn
			// once per change. The Sum column gets the A and R totals in rows 0 and 2, and rows 1
			// and 3 are blanked.
			if (device == null) return;
			if (device.profile.IsChange == false)
			{
				return;
			}
			device.profile.IsChange = false;
			// The track bar range matches the number of profile items read so far.
			trackBar1.Maximum = device.profile.List.Count;
			dataGridViewProfile.Rows[0].Cells["Column_ProfSum"].Value = device.profile.rSummaA;
			dataGridViewProfile.Rows[1].Cells["Column_ProfSum"].Value = "";
			dataGridViewProfile.Rows[2].Cells["Column_ProfSum"].Value = device.profile.rSummaR;
			dataGridViewProfile.Rows[3].Cells["Column_ProfSum"].Value = "";
			// When reading has finished, the last 48 items are shown. With 100 items the start
			// index is 52, so items 52 to 99 appear; with fewer than 48 items the start is clamped
			// to 0.
			if (device.profile.CountIsReading == device.profile.List.Count)
			{
				int index = device.profile.List.Count - 48;
				if (index < 0) index = 0;
				PrintProfile(device, index);
			}
			else if ((device.profile.List.Count % 48) == 0)
			{
				// Распечатка при чтении по частям
				int index = device.profile.List.Count - 48;
				// While reading in parts, the newest block of 48 is shown each time the count
				// reaches a multiple of 48, so at 96 items the view starts at 48. An empty list
				// also matches here, but PrintProfile then draws nothing.
				if (index < 0) index = 0;
				PrintProfile(device, index);
			}
		}
		private void PrintProfile(Device device, int index)
		{
			// Draws only when the list is non-empty and index lies inside it. The date picker
			// jumps to the first shown item's time, and LastViewIndex grows by one for each drawn
			// page.
			if ((device != null) && (device.profile.List.Count > 0) && (index < device.profile.List.Count))
			{
				dateTimePickerProfile.Value = device.profile.List[index].Time;
				PrintItemProfile(device.profile, index);
				device.profile.LastViewIndex += 1;
			}
		}
		private void PrintItemProfile(Profile profile, int index)
		{
			// Shows a window of up to 48 items starting at index, cut off at the end of the list.
			// With 100 items, index 52 shows 48 items, while index 90 gives countRow 138, which is
			// cut to 100, so ten items show. count ends as the number of grid columns and chart
			// points filled.
			int countRow = index + 48;
			int count = 0;
			if (countRow > profile.List.Count) countRow = profile.List.Count;
			for (int i = index; i < countRow; i++)
			{
				ViewProfileColumn(profile.List[i], count);
				ViewGraphProfile(profile.List[i], count);
				count++;
			}
			int countColumnInGrid = dataGridViewProfile.ColumnCount - 1; // - один первый столбец заголовки строки
			// Columns and chart points left over from a longer earlier window are blanked, so a
			// short window leaves no stale values. With 10 items filled and a grid of 49 columns,
			// positions 10 to 47 are cleared.
			if (count < countColumnInGrid)
			{
				for (int i = count; i < countColumnInGrid; i++)
				{
					ClearProfileColumn(i);
					ViewGraphProfileNull(i);
				}
			}
			dataGridViewProfile.Invalidate(); // Mono repaints no header whose text changed
			DrawProfile();
		}

		private void ViewProfileColumn(ItemProfile item, int index)
		{
			// The grid column is the position plus one, because column 0 holds the row titles, and
			// a position past the grid's last column is ignored. The header is the date, a line
			// break, then the Lasttime and Time clock values, as in 10:00-10:30. Rows 0 to 3 take
			// the A impulse, A power, R impulse and R power results.
			int column = index + 1;
			if (column < dataGridViewProfile.Columns.Count)
			{
				dataGridViewProfile.Columns[column].HeaderText = item.Lasttime.ToString("dd/MM/yy") + System.Environment.NewLine + item.Lasttime.ToString("HH:mm") + item.Time.ToString("-HH:mm");
				dataGridViewProfile.Rows[0].Cells[column].Value = item.Result_ImpulseA;
				dataGridViewProfile.Rows[1].Cells[column].Value = item.Result_PowerA;
				dataGridViewProfile.Rows[2].Cells[column].Value = item.Result_ImpulseR;
				dataGridViewProfile.Rows[3].Cells[column].Value = item.Result_PowerR;
			}
		}
		private void ClearProfileColumn(int index)
		{
			// Blanks the same header and four cells that ViewProfileColumn fills, using the same
			// plus-one column offset.
			int column = index + 1;
			if (column < dataGridViewProfile.Columns.Count)
			{
				dataGridViewProfile.Columns[column].HeaderText = "";
				dataGridViewProfile.Rows[0].Cells[column].Value = "";
				dataGridViewProfile.Rows[1].Cells[column].Value = "";
				dataGridViewProfile.Rows[2].Cells[column].Value = "";
				dataGridViewProfile.Rows[3].Cells[column].Value = "";
			}
		}

		private void ViewGraphProfile(ItemProfile item, int index)
		{
			// Points are addressed by window position, not by profile index, and positions past
			// the chart's point list are skipped. rX is one-based and the x label is the item's
			// time. Series 0 and 2 hold twice ImpulseA and ImpulseR, and series 1 and 3 hold the A
			// and R power, each with an N2 label; ImpulseA 12.5 plots 25, labelled 25.00.
			if (index < profileMultiSeries.ListOfPoint.Count)
			{
				string timeLabel = item.Time.ToString("HH:mm");
				float value = 0;
				float valuePow = 0;
				profileMultiSeries.ListOfPoint[index].rX = index + 1;
				profileMultiSeries.ListOfPoint[index].valueX = timeLabel;

				valuePow = (float)item.PowerA;
				value = (float)(2 * item.ImpulseA);
				profileMultiSeries.ListOfPoint[index].SetY(0, value, value.ToString("N2"));
				profileMultiSeries.ListOfPoint[index].SetY(1, valuePow, valuePow.ToString("N2"));

				valuePow = (float)item.PowerR;
				value = (float)(2 * item.ImpulseR);
				profileMultiSeries.ListOfPoint[index].SetY(2, value, value.ToString("N2"));
				profileMultiSeries.ListOfPoint[index].SetY(3, valuePow, valuePow.ToString("N2"));
			}
		}

		private void ViewGraphProfileNull(int index)
		{
			if (index < profileMultiSeries.ListOfPoint.Count)
			{
				// Keeps the x position but zeroes all four series and drops their labels, so
				// unused points stay in place without showing values.
				profileMultiSeries.ListOfPoint[index].rX = index + 1;
				profileMultiSeries.ListOfPoint[index].SetY(0, 0, null);
				profileMultiSeries.ListOfPoint[index].SetY(1, 0, null);
				profileMultiSeries.ListOfPoint[index].SetY(2, 0, null);
				profileMultiSeries.ListOfPoint[index].SetY(3, 0, null);
			}
		}

		private void DrawProfile()
		{
			// The size is set before drawing into the bitmap, and the picture box is refreshed
			// last so the new bitmap appears at once.
			ProfileGraphics.SetSize();
			ProfileGraphics.DrawInBitMap(bitMapProfile);
			pictureBox1.Refresh();
		}
		#endregion
		#region Визуализия  WriteData ConfigEvo
		/// <summary>
		/// Отображения CONFIG Evo для записи
		/// </summary>
		private void ViewWriteData(Device device)
		{
			// Handlers are detached first because setting the controls below would otherwise fire
			// them as if the user had edited. AddEvents at the end reattaches them, even when
			// device is null.
			DeleteEvents();
			if (device != null)
			{
				// Each parameter is shown only when it has at least one value queued for writing,
				// and the first queued value is used.
				if (device.locationDevice.CountWrite > 0) controlLocation.DataSource = device.locationDevice.ListValueWrite[0];

				// Y selects entry 0 and N selects entry 1. Any other value leaves the previous
				// selection in place.
				if (device.sezon.CountWrite > 0)
				{
					if (device.sezon.ListValueWrite[0] == "Y")
					{
						controlSezontime.SelectedIndex = 0;
					}
					if (device.sezon.ListValueWrite[0] == "N")
					{
						controlSezontime.SelectedIndex = 1;
					}
				}

				if (device.Loading.CountWrite > 0)
				{
					// Loading codes T, P, O, F, C and R map to entries 0 to 5 in that order. Any
					// other letter leaves the selection as it was.
					if (device.Loading.ListValueWrite[0] == "T")
					{
						controlLoading.SelectedIndex = 0;
					}
					if (device.Loading.ListValueWrite[0] == "P")
					{
						controlLoading.SelectedIndex = 1;
					}
					if (device.Loading.ListValueWrite[0] == "O")
					{
						controlLoading.SelectedIndex = 2;
					}
					if (device.Loading.ListValueWrite[0] == "F")
					{
						controlLoading.SelectedIndex = 3;
					}
					if (device.Loading.ListValueWrite[0] == "C")
					{
						controlLoading.SelectedIndex = 4;
					}
					if (device.Loading.ListValueWrite[0] == "R")
					{
						controlLoading.SelectedIndex = 5;
					}
				}
				if (device.limitPowerOne.CountWrite > 0)
				{
					controlLimitPower.DataSource = device.limitPowerOne.ListValueWrite[0];
				}
				if (device.limitEnergy.CountWrite > 0) controlLimitEnergy.DataSource = device.limitEnergy.ListValueWrite[0];
				if (device.category.CountWrite > 0) controlCategory.DataSource = device.category.ListValueWrite[0];

				// Both single-tariff values must be queued. The pairs F/F, O/F and F/O choose
				// entries 0, 1 and 2, and any other pair leaves the selection unchanged.
				if ((device.oneTarif_1.CountWrite > 0) && (device.oneTarif_4.CountWrite > 0))
				{
					if ((device.oneTarif_1.ListValueWrite[0] == "F") & (device.oneTarif_4.ListValueWrite[0] == "F"))
					{
						//вариант 0 - нет тарифа
						comboBoxTarifOne.SelectedIndex = 0;
					}
					if ((device.oneTarif_1.ListValueWrite[0] == "O") & (device.oneTarif_4.ListValueWrite[0] == "F"))
					{
						//вариант 1 однотарифный прибор первый тариф
						comboBoxTarifOne.SelectedIndex = 1;
					}
					if ((device.oneTarif_1.ListValueWrite[0] == "F") & (device.oneTarif_4.ListValueWrite[0] == "O"))
					{
						//вариант 2 однотарифный счетчик последний тариф
						comboBoxTarifOne.SelectedIndex = 2;
					}
				}

				if (device.Indication.CountWrite > 0)
				{
					// Each item's ResultBin is read from its end: check box j gets character 15 -
					// j, so the last character drives box 0. This indexing requires ResultBin to
					// be exactly 16 characters long. IndexCircle 0 to 4 selects which of the five
					// list boxes is set, and other values set none.
					for (int i = 0; i < device.Indication.ListResult.Count; i++)
					{
						ItemIndication item = device.Indication.ListResult[i];
						if (item != null)
						{
							bool state = false;
							for (int j = 0; j < item.ResultBin.Length; j++)
							{
								if (item.ResultBin[15 - j] == '1')
								{
									state = true;
								}
								else
								{
									state = false;
								}
								if (item.IndexCircle == 0) Indication_box0.SetItemChecked(j, state);
								if (item.IndexCircle == 1) Indication_box1.SetItemChecked(j, state);
								if (item.IndexCircle == 2) Indication_box2.SetItemChecked(j, state);
								if (item.IndexCircle == 3) Indication_box3.SetItemChecked(j, state);
								if (item.IndexCircle == 4) Indication_box4.SetItemChecked(j, state);
							}
						}
					}
					// The data source here is the first queued indication value of
					// manager.Control.StdSebDevice.
					sebIndicationControl1.DataSource = manager.Control.StdSebDevice.Indication.ListValueWrite[0];

				}

				if (device.indicationTime.CountWrite > 0) controlIndicationTime.DataSource = device.indicationTime.ListValueWrite[0];

				// Календарь
				ShowWeekend(device);

				#region Тарифное расписание
				// The month list is filled for the device's plan and its first entry is selected.
				// FillShedule takes a one-based month, so entry 0 shows month 1.
				FillMonthList(device.Tarifplan);
				listBoxMonths.SelectedIndex = 0;
				if (listBoxMonths.SelectedIndex > -1) FillShedule(device, (listBoxMonths.SelectedIndex + 1));
				#endregion
				checkBoxEnableTarifChange.Checked = device.EnableTarifAssignment;
				// T1, T2 and T4 map to entries 0, 1 and 2. Any other plan leaves the selection
				// unchanged.
				if (device.Tarifplan == TarifPlan.T1) comboBoxTarifPlan.SelectedIndex = 0;
				if (device.Tarifplan == TarifPlan.T2) comboBoxTarifPlan.SelectedIndex = 1;
				if (device.Tarifplan == TarifPlan.T4) comboBoxTarifPlan.SelectedIndex = 2;
				// FillChangeTarif detaches and reattaches the handlers itself. AddEvents below
				// drops them before adding, so each handler ends up attached once.
				FillChangeTarif(device.EnableTarifAssignment, device.TarifAssignment);
			}
			AddEvents();
		}
		/// <summary>
		/// подключение событий
		/// </summary>
		private void AddEvents()
		{
			// attached ones are dropped first, so a nested FillChangeTarif does not attach them twice
			DeleteEvents();
			// The twelve check controls share one handler, TarifAssignmentChanged, while the plan
			// combo, the enable check box and the month list each get their own.
			chT11.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT12.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT13.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT14.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT21.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT22.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT23.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT24.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT31.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT32.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT33.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			chT34.CheckedChanged += new EventHandler(TarifAssignmentChanged);
			comboBoxTarifPlan.SelectedIndexChanged += comboBoxTarifPlan_SelectedIndexChanged;
			checkBoxEnableTarifChange.CheckedChanged += new EventHandler(checkBoxEnableTarifChange_CheckedChanged);
			listBoxMonths.SelectedIndexChanged += new EventHandler(listBoxMonths_SelectedIndexChanged);
		}
		/// <summary>
		/// Отключение событий
		/// </summary>
		private void DeleteEvents()
		{
			// Each removal uses a new delegate for the same method, which matches an attached one
			// by target and method. Removing a handler that is not attached has no effect, so this
			// can be called any number of times.
			chT11.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT12.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT13.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT14.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT21.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT22.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT23.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT24.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT31.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT32.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT33.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			chT34.CheckedChanged -= new EventHandler(TarifAssignmentChanged);
			comboBoxTarifPlan.SelectedIndexChanged -= comboBoxTarifPlan_SelectedIndexChanged;
			checkBoxEnableTarifChange.CheckedChanged -= new EventHandler(checkBoxEnableTarifChange_CheckedChanged);
			listBoxMonths.SelectedIndexChanged -= new EventHandler(listBoxMonths_SelectedIndexChanged);
		}

		private int GetIndexSelectTarif(FlowLayoutPanel flowLayoutPanel)
		{
			// Returns the control position of the first checked RadioButton minus one, so a
			// checked button at position 1 gives 0 and one at position 4 gives 3. -1 means none is
			// checked, and a checked button at position 0 also gives -1. Controls that are not
			// radio buttons still count toward positions but are never chosen.
			int result = -1;
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				RadioButton rb = flowLayoutPanel.Controls[i] as RadioButton;
				if (rb != null)
				{
					if (rb.Checked)
					{
						result = (i - 1);
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Builds an eight-digit binary string: first the fixed pair for 3, then two digits each
		/// for the selections in flowLayoutPanel3, flowLayoutPanel2 and flowLayoutPanel1, with no
		/// selection counted as 0. This order matches the slices that FillChangeTarif reads back.
		/// </summary>
		private string GetNameTarif()
		{
			string nameBin = "00";
			string name = "00";
			int tar = 0;

			nameBin = "";
			tar = 3; //не используется
			nameBin = nameBin + Utilites.IntToBin(tar, 2); ;
			tar = GetIndexSelectTarif(flowLayoutPanel3);
			if (tar < 0) tar = 0;
			nameBin = nameBin + Utilites.IntToBin(tar, 2);
			tar = GetIndexSelectTarif(flowLayoutPanel2);
			if (tar < 0) tar = 0;
			nameBin = nameBin + Utilites.IntToBin(tar, 2);
			tar = GetIndexSelectTarif(flowLayoutPanel1);
			if (tar < 0) tar = 0;
			nameBin = nameBin + Utilites.IntToBin(tar, 2);
			// Из двоичного кода в 16 - тиричный код
			tar = Utilites.BinToInt(nameBin); // сначала переводим из двоичного в десятичный
			name = tar.ToString("X"); // то что получилось переводим в 16 - ричный код
			return name;
		}

		private void FillChangeTarif(bool isChange, string value)
		{
			// Handlers stay detached while the twelve check states are set, so
			// TarifAssignmentChanged does not fire for each change. AddEvents at the end
			// reattaches them.
			DeleteEvents();
			if (isChange)
			{
				flowLayoutPanel1.Enabled = true;
				flowLayoutPanel2.Enabled = true;
				flowLayoutPanel3.Enabled = true;
				chT11.Checked = false;
				chT12.Checked = false;
				chT13.Checked = false;
				chT14.Checked = false;
				chT21.Checked = false;
				chT22.Checked = false;
				chT23.Checked = false;
				chT24.Checked = false;
				chT31.Checked = false;
				chT32.Checked = false;
				chT33.Checked = false;
				chT34.Checked = false;
				// Из 16 - тиричного кода в двоичный код берется не 4 бита Нужен 8-и битный

				int n = Utilites.HexToInt(value);
				// Each two-digit pair plus one picks the checked number. Positions 2-3 pick among
				// chT31..chT34, 4-5 among chT21..chT24, and 6-7 among chT11..chT14. E4 gives
				// 11100100, so chT33, chT22 and chT11 are checked.
				string bits = Utilites.IntToBin(n, 8);
				// первые 2 бита не используются
				n = Utilites.BinToInt(bits.Substring(0, 2)) + 1;
				n = Utilites.BinToInt(bits.Substring(2, 2)) + 1;
				switch (n)
				{
					case 1:
						chT31.Checked = true;
						break;
					case 2:
						chT32.Checked = true;
						break;
					case 3:
						chT33.Checked = true;
						break;
					case 4:
						chT34.Checked = true;
						break;
				}
				// для получения значение тарифа нужно взять вторые 2 бита - их значение tarif - 1
				n = Utilites.BinToInt(bits.Substring(4, 2)) + 1;
				switch (n)
				{
					case 1:
						chT21.Checked = true;
						break;
					case 2:
						chT22.Checked = true;
						break;
					case 3:
						chT23.Checked = true;
						break;
					case 4:
						chT24.Checked = true;
						break;
				}
				// для получения значение тарифа нужно взять третьи 2 бита - их значение tarif - 1
				n = Utilites.BinToInt(bits.Substring(6, 2)) + 1;
				switch (n)
				{
					case 1:
						chT11.Checked = true;
						break;
					case 2:
						chT12.Checked = true;
						break;
					case 3:
						chT13.Checked = true;
						break;
					case 4:
						chT14.Checked = true;
						break;
				}
			}
			else
			{
				// With assignment disabled the panels are locked and show the fixed pattern chT11,
				// chT22 and chT33, the same selection that value E4 decodes to.
				chT11.Checked = true;
				chT12.Checked = false;
				chT13.Checked = false;
				chT14.Checked = false;
				chT21.Checked = false;
				chT22.Checked = true;
				chT23.Checked = false;
				chT24.Checked = false;
				chT31.Checked = false;
				chT32.Checked = false;
				chT33.Checked = true;
				chT34.Checked = false;
				flowLayoutPanel1.Enabled = false;
				flowLayoutPanel2.Enabled = false;
				flowLayoutPanel3.Enabled = false;

			}
			AddEvents();
		}
		/// <summary>
		/// Календарь
		/// </summary>
		/// <param name="device"></param>
		private void ShowWeekend(Device device)
		{
			// Resets the grid to exactly 32 rows and fills one row per holiday in list order,
			// numbering row headers from 1. Holidays past the 32nd are not shown, and rows without
			// a holiday keep empty cells and no number. Column_WDay2 holds the month and
			// Column_WDay1 the day type.
			if (device != null)
			{
				dataGridViewWeekend.Rows.Clear();
				dataGridViewWeekend.Rows.Add(32);
				for (int i = 0; i < device.Weekend.Holidays.Count; i++)
				{
					if ((0 <= i) && (i < 32))
					{
						dataGridViewWeekend.Rows[i].Cells["Column_WDay0"].Value = device.Weekend.Holidays[i].Day;
						dataGridViewWeekend.Rows[i].Cells["Column_WDay2"].Value = device.Weekend.Holidays[i].Month;
						dataGridViewWeekend.Rows[i].Cells["Column_WDay1"].Value = device.Weekend.Holidays[i].TypeDay;
						dataGridViewWeekend.Rows[i].HeaderCell.Value = (i + 1).ToString();
					}
				}
			}
		}
		private void FillShedule(Device device, int Month)
		{
			// Binds the grid to the schedule view for a one-based month, then retitles and resizes
			// the bound columns by header. T1 becomes the night-zone column, T2 to T5 become
			// peak-zone columns, and D1 to D5 become tariff columns. The header is read after the
			// first column's width is set, so the first column is also renamed when its header
			// matches.
			if ((device != null) && (device.shedule != null))
			{
				dataGridViewShedule.DataSource = device.shedule.View(Month);

				for (int i = 0; i < dataGridViewShedule.Columns.Count; i++)
				{
					if (i == 0)
					{
						dataGridViewShedule.Columns[i].MinimumWidth = 74;
						dataGridViewShedule.Columns[i].Width = 74;
					}
					string header = dataGridViewShedule.Columns[i].HeaderText;
					if (header == "T1")
					{
						dataGridViewShedule.Columns[i].HeaderText = "Начало - окончание ночной зоны";
						dataGridViewShedule.Columns[i].MinimumWidth = 90;
						dataGridViewShedule.Columns[i].Width = 90;
					}
					if ((header == "T2") || (header == "T3") || (header == "T4") || (header == "T5"))
					{
						dataGridViewShedule.Columns[i].HeaderText = "Начало - окончание пиковой зоны";
						dataGridViewShedule.Columns[i].MinimumWidth = 90;
						dataGridViewShedule.Columns[i].Width = 90;
					}
					if ((header == "D1") || (header == "D2") || (header == "D3") || (header == "D4") || (header == "D5"))
					{
						dataGridViewShedule.Columns[i].HeaderText = "Тариф";
						dataGridViewShedule.Columns[i].MinimumWidth = 44;
						dataGridViewShedule.Columns[i].Width = 44;
					}
				}
			}
		}

		/// <summary>
		/// Дизайн журнал связи
		/// </summary>
		private void DesignNewCounter()
		{
			// Rebuilds the eight per-device grids only when the device count differs from the
			// cached countDevice. All grids are cleared together and filled in the same loop, so
			// row j in each grid is device j, and each row's Tag holds that index. When the count
			// becomes zero the loop never runs, so countDevice keeps its old value and the grids
			// are cleared again on every call.
			if (countDevice != manager.Control.CountDevice)
			{
				dataGridView1.Rows.Clear();
				dataGridViewWriteData.Rows.Clear();
				dataGridView3.Rows.Clear();
				dataGridViewTestResult.Rows.Clear();
				dataGridView5.Rows.Clear();
				dataGridView12.Rows.Clear();
				dataGridView8.Rows.Clear();
				dataGridView11.Rows.Clear();
				for (int i = 0; i < manager.Control.CountDevice; i++)
				{
					#region Радел Журнал связи
					string name = manager.Control.Devices[i].DeviceName;
					string numver = manager.Control.Devices[i].SerialNumber;
					// The type text joins CounterType and CounterVersionToStr with no separator.
					string type = manager.Control.Devices[i].CounterType.ToString() + manager.Control.Devices[i].CounterVersionToStr;
					dataGridView1.Rows.Add();
					int j = dataGridView1.RowCount - 1;
					dataGridView1.Rows[j].Cells["Column_Counter"].Value = name;
					dataGridView1.Rows[j].Cells["Column_PlantNamber"].Value = numver;
					dataGridView1.Rows[j].Cells["Column2"].Value = type;
					dataGridView1.Rows[j].Tag = j;
					#endregion
					#region Радел Настройка
					string readRewrite = "Чтение и запись";
					// The access text follows IsOpenWrite and appears on the third line of the
					// device cell in the settings grid.
					if (manager.Control.Devices[i].IsOpenWrite)
					{
						readRewrite = "Чтение и запись";
					}
					else
					{
						readRewrite = "Только чтение";
					}
					dataGridViewWriteData.Rows.Add();
					dataGridViewWriteData.Rows[j].Cells["Column_Counter2"].Value = name + " " + System.Environment.NewLine + numver + " " + System.Environment.NewLine + readRewrite;
					dataGridViewWriteData.Rows[j].Tag = j;
					#endregion
					#region Результат опроса
					dataGridView3.Rows.Add();
					dataGridView3.Rows[j].Cells["Column_Counter3"].Value = name;
					dataGridView3.Rows[j].Cells["Column_PlantNamber3"].Value = numver;
					dataGridView3.Rows[j].Tag = j;
					#endregion
					#region Радел Результат теста
					dataGridViewTestResult.Rows.Add();
					dataGridViewTestResult.Rows[j].Cells["Column_Counter4"].Value = name;
					dataGridViewTestResult.Rows[j].Cells["Column_PlantNamber4"].Value = numver;
					dataGridViewTestResult.Rows[j].Tag = j;
					#endregion
					#region Радел Тарифное расписание
					dataGridView5.Rows.Add();
					dataGridView5.Rows[j].Cells["Column_Counter5"].Value = name;
					dataGridView5.Rows[j].Cells["Column_PlantNamber5"].Value = numver;
					dataGridView5.Rows[j].Tag = j;
					#endregion
					#region Радел Профиль
					dataGridView12.Rows.Add();
					dataGridView12.Rows[j].Cells["Column_Counter12"].Value = name;
					dataGridView12.Rows[j].Cells["Column_PlantNamber12"].Value = numver;
					dataGridView12.Rows[j].Tag = j;
					#endregion
					#region Показания
					dataGridView8.Rows.Add();
					dataGridView8.Rows[j].Cells["Column_Counter8"].Value = name;
					dataGridView8.Rows[j].Cells["Column_PlantNamber8"].Value = numver;
					dataGridView8.Rows[j].Tag = j;
					#endregion
					#region Радел Журнал событий
					dataGridView11.Rows.Add();
					dataGridView11.Rows[j].Cells["Column_Counter11"].Value = name;
					dataGridView11.Rows[j].Cells["Column_PlantNamber11"].Value = numver;
					dataGridView11.Rows[j].Tag = j;
					#endregion
					countDevice = manager.Control.CountDevice;
				}
			}
		}
		#endregion
		/// <summary>
		/// ЭКСТРЕННАЯ ОСТАНОВКА
		/// </summary>
		private void Stop()
		{
			// Stops manager.EvoTransceiver directly; nothing on this form is updated here.
			manager.EvoTransceiver.Stop();
		}
	}
}
