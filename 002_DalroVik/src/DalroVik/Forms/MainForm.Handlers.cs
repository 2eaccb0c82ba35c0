/*
 * Event handlers of the main window that turn menu, button and grid clicks into meter reading or
 * writing jobs, and into view, print and file actions. A read is started by calling Stop, queueing
 * fields with manager.Control.SetReadingField (for every meter, or for one device index), then
 * calling StartTransmit. A write is queued with SetWritingField and started with WriteStart. The
 * state these handlers share lives in manager: its Control holds the device list, the selected
 * device and its index, and the standard devices whose values are copied into writes; manager also
 * keeps the time range and all-meters flag from the date dialogs. Other handlers redraw or page
 * the power profile, switch the source of write data between template, file and manual entry, and
 * save, load or export CSV files under a Data folder beside the program.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using GraphicsEngine;
using DalroVik.Reports;
using PG.Counter;

namespace DalroVik.Forms
{
	public partial class MainForm:Form
	{

		/// <summary>
		/// Reads the current energy readings and shows the energy tab; the tab is selected first so
		/// results appear where the user is looking.
		/// </summary>
		private void показанияToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage03;
			Stop();
			// The form without an index is used wherever every meter is meant, as in the
			// all-meters branch of the profile handler.
			manager.Control.SetReadingField(FieldsName.СurrentReadingsEnergy);
			StartTransmit();
		}

		/// <summary>
		/// Queues state, voltage and interval energy in that order for the meters and shows them on
		/// the fourth tab.
		/// </summary>
		private void readPIVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage04;
			Stop();
			manager.Control.SetReadingField(FieldsName.State);
			manager.Control.SetReadingField(FieldsName.Voltage);
			manager.Control.SetReadingField(FieldsName.EnergyForInterval);
			StartTransmit();
		}

		/// <summary>
		/// Before month-start energy is read, each meter's energyForMonth date is set from that
		/// meter's own clock, falling back to the PC's current time.
		/// </summary>
		private void энергияНаНачалоМесяцаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage03;
			Stop();

			for (int i = 0; i < manager.Control.CountDevice; i++)
			{
				// CountRead above zero means the meter's time has been read at least once, so
				// TimeCounter holds a value taken from that meter; otherwise DateTime.Now is used.
				if (manager.Control.Devices[i].Time.CountRead > 0)
				{
					manager.Control.Devices[i].energyForMonth.DateTime = manager.Control.Devices[i].Time.TimeCounter;
				}
				else
				{
					manager.Control.Devices[i].energyForMonth.DateTime = DateTime.Now;
				}

				// Current energy is queued only for meters whose energy was never queued, so meters
				// already read (or just queued by "all energy readings") are not read again.
				if (manager.Control.Devices[i].energy.CountOfPacks == 0)
				{
					manager.Control.SetReadingField(FieldsName.СurrentReadingsEnergy, i);

				}

			}
			// As in the month-selection handler, the energyForMonth dates are set before
			// ProfileParametrs is queued.
			manager.Control.SetReadingField(FieldsName.ProfileParametrs);
			StartTransmit();
		}

		private void всеЭнергетическиеПоказанияToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Current energy and the start of day are queued for all meters ahead of the month
			// starts that the month handler adds.
			Stop();
			manager.Control.SetReadingField(FieldsName.СurrentReadingsEnergy);
			manager.Control.SetReadingField(FieldsName.EnergyForDay);
			// The month handler selects the energy tab and starts transmission on behalf of this
			// handler, so neither is done here.
			энергияНаНачалоМесяцаToolStripMenuItem_Click(sender, e);
		}

		private void menuItemEnergyMonthSelect_Click(object sender, EventArgs e)
		{
			// The month is chosen by the start date of the date dialog; "all meters" reads it for
			// every meter, otherwise for the selected one.
			SelectDateForm formDate = new SelectDateForm(manager.TimeStart, manager.TimeEnd, manager.SelectAllDevice);
			// The && short-circuits, so with no selected meter the date dialog never opens and
			// nothing is queued.
			if ((manager.Control.SelectDevice != null) && (formDate.ShowDialog(TopWindow()) == DialogResult.OK))
			{
				tabControl1.SelectedTab = tabPage03;
				Stop();
				for (int i = 0; i < manager.Control.CountDevice; i++)
				{
					// For example, with SelectAll off and SelectDeviceIndex 2, only the third
					// meter gets the new date and a ProfileParametrs read.
					if (formDate.SelectAll || (i == manager.Control.SelectDeviceIndex))
					{
						manager.Control.Devices[i].energyForMonth.DateTime = formDate.TimeStart;
						manager.Control.SetReadingField(FieldsName.ProfileParametrs, i);
					}
				}
				StartTransmit();
				// The month-start energy window opens for the selected meter right after
				// transmission starts.
				buttonGetEnergy1_Click(sender, e);
			}
		}

		/// <summary>
		/// The guard admits months 1 to 12 and day indexes 0 to 7, eight values in all; the list of
		/// months is zero-based, so its SelectedIndex plus one gives the month, e.g. the third
		/// entry (index 2) redraws month 3.
		/// </summary>
		private void установитьНаВсеДниToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SheduleSelectMonth > 0 && SheduleSelectMonth < 13 && SheduleSelectDayOfWeek >= 0 && SheduleSelectDayOfWeek < 8)
			{
				manager.Control.StdDevice.shedule.SetAllMonthAllDay(SheduleSelectMonth, SheduleSelectDayOfWeek, SheduleSelectIndex);
				if (listBoxMonths.SelectedIndex > -1)
					FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);
			}
		}

		/// <summary>
		/// Same guard and redraw as the handler above; only the shedule call differs.
		/// </summary>
		private void установитьНаВсеДниВыделенногоМесяцаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SheduleSelectMonth > 0 && SheduleSelectMonth < 13 && SheduleSelectDayOfWeek >= 0 && SheduleSelectDayOfWeek < 8)
			{
				manager.Control.StdDevice.shedule.SetAllDay(SheduleSelectMonth, SheduleSelectDayOfWeek, SheduleSelectIndex);
				if (listBoxMonths.SelectedIndex > -1)
					FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);
			}
		}

		/// <summary>
		/// Same guard and redraw again, with SetAllMonth as the shedule call.
		/// </summary>
		private void установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SheduleSelectMonth > 0 && SheduleSelectMonth < 13 && SheduleSelectDayOfWeek >= 0 && SheduleSelectDayOfWeek < 8)
			{
				manager.Control.StdDevice.shedule.SetAllMonth(SheduleSelectMonth, SheduleSelectDayOfWeek, SheduleSelectIndex);
				if (listBoxMonths.SelectedIndex > -1)
					FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);
			}

		}

		/// <summary>
		/// Utilites.Month is indexed by month minus one and Utilites.Weekday by the day index
		/// directly, so the guard relies on Weekday holding eight entries for index 7.
		/// </summary>
		private void controlDrawTarifs1_MouseEnter(object sender, EventArgs e)
		{
			// The tip names the month and day whose zones the circle shows.
			if (SheduleSelectMonth > 0 && SheduleSelectMonth < 13 && SheduleSelectDayOfWeek >= 0 && SheduleSelectDayOfWeek < 8)
				toolTip1.Show(Utilites.Month[SheduleSelectMonth - 1] + ", " + Utilites.Weekday[SheduleSelectDayOfWeek], controlDrawTarifs1);
		}

		private void controlDrawTarifs1_MouseLeave(object sender, EventArgs e)
		{
			toolTip1.Hide(controlDrawTarifs1);
		}

		/// <summary>
		/// SelectedIndex is -1 when no month is selected, and then the schedule is left as drawn.
		/// </summary>
		private void listBoxMonths_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listBoxMonths.SelectedIndex > -1)
				FillShedule(manager.Control.StdDevice, listBoxMonths.SelectedIndex + 1);

		}

		/// <summary>
		/// The diagram window is an existing instance that is shown again rather than created per
		/// click.
		/// </summary>
		private void toolStripMenuItem8_Click(object sender, EventArgs e)
		{
			diagramForm.Visible = true;
			diagramForm.UpdateGraphics(); // draws what was read before it opened
			diagramForm.Focus();
		}

		private void профильМощностиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage05;
			// The dialog opens with the range and all-meters flag used last time.
			SelectDateForm formDataProfile = new SelectDateForm(manager.TimeStart, manager.TimeEnd, manager.SelectAllDevice);
			// Grid, chart and slider are reset before the dialog appears, so they stay cleared
			// even if the user cancels.
			ClearGrid(dataGridViewProfile);
			ClearGraphProfile();
			trackBar1.Value = 0;
			DialogResult result = formDataProfile.ShowDialog(TopWindow());
			if (result == DialogResult.OK)
			{
				if (manager.Control.SelectDevice != null)
				{
					// The dialog's values are stored in manager only after OK and only when a
					// meter is selected.
					manager.SelectAllDevice = formDataProfile.SelectAll;
					manager.TimeEnd = formDataProfile.TimeEnd;
					manager.TimeStart = formDataProfile.TimeStart;
					dateTimePickerProfile.Value = manager.TimeStart;

					TimeSpan dataTimeInterval = new TimeSpan();
					// For example, 31 January to 1 March 2024 is 30 days but its month difference
					// is 2, so it is rejected; 15 January to 28 February gives 44 days and a
					// difference of 1, so it passes.
					dataTimeInterval = manager.TimeEnd - manager.TimeStart;

					// TimeSpan.Days truncates toward zero, so a span of 60 days and 23 hours still
					// passes; an end before the start gives negative Days and is rejected. The
					// message text mentions 62 days, but the check allows at most 60. The read covers a
					// start month and an end month only, so a period over three calendar months is rejected.
					if (dataTimeInterval.Days >= 0 && dataTimeInterval.Days <= 60 && manager.TimeEnd.Year * 12 + manager.TimeEnd.Month - manager.TimeStart.Year * 12 - manager.TimeStart.Month <= 1)
					{

						// In the all-meters branch every meter's sums are zeroed and its period
						// set, and Profile is queued for all of them whatever SetDateTime returns.
						if (formDataProfile.SelectAll)
						{
							for (int i = 0; i < manager.Control.Devices.Count; i++)
							{
								manager.Control.Devices[i].profile.SetSummaToZero();
								manager.Control.Devices[i].profile.SetDateTime(manager.TimeStart, manager.TimeEnd);
							}

							manager.Control.SetReadingField(FieldsName.Profile);
						}
						else
						{

							manager.Control.SelectDevice.profile.SetSummaToZero();
							// The selected meter is queued only when SetDateTime accepts the
							// period; otherwise nothing is queued, though StartTransmit still runs
							// below.
							if (manager.Control.SelectDevice.profile.SetDateTime(manager.TimeStart, manager.TimeEnd))
								manager.Control.SetReadingField(FieldsName.Profile, manager.Control.SelectDeviceIndex);
						}
						StartTransmit();
					}
					else
					{
						MessageBox.Show(TopWindow(), "Недопустимый интервал времени." + Environment.NewLine + " Количество дней дожно быть не больше 62", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

				}
				else
					MessageBox.Show(TopWindow(), "Подключите счетчики");
			}

			// The dialog is disposed once its values are taken.
			formDataProfile.Dispose();
			formDataProfile = null;
		}

		/// <summary>
		/// The button repeats the menu command, date dialog included.
		/// </summary>
		private void butReadProfile_Click(object sender, EventArgs e)
		{
			профильМощностиToolStripMenuItem_Click(sender, e);
		}

		private void butReadNewProfile_Click(object sender, EventArgs e)
		{
			// Reads the selected meter's profile of the current day, up to its newest half-hour.
			if (manager.Control.SelectDevice != null && manager.Control.SelectDevice.profile.SetDateTime(DateTime.Now, DateTime.Now))
			{
				// Because of the && above, Stop runs only when a meter is selected and SetDateTime
				// accepts today as both start and end.
				Stop();
				manager.Control.SelectDevice.profile.SetSummaToZero();
				manager.Control.SetReadingField(FieldsName.Profile, manager.Control.SelectDeviceIndex);
				StartTransmit();
			}
		}

		private void dateTimePickerProfile_ValueChanged(object sender, EventArgs e)
		{
			// The picked day becomes the start offered by the next date dialog.
			manager.TimeStart = dateTimePickerProfile.Value;
		}

		private void энергияНаНачалоСутокToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage03;
			Stop();
			manager.Control.SetReadingField(FieldsName.EnergyForDay);
			StartTransmit();
		}

		private void buttonGetEnergyFromMonth_Click(object sender, EventArgs e)
		{
			// energyWindow is shared with the month-start view, so the title and the SelectEnergy
			// flag must be set on every opening; false here selects consumed energy.
			energyWindow.Text = "Потребленная энергия за месяц";
			energyWindow.SelectEnergy = false;
			energyWindow.Device = manager.Control.SelectDevice;
			energyWindow.ViewAll();
			energyWindow.Visible = true;
			energyWindow.Activate();

		}

		private void buttonGetEnergy1_Click(object sender, EventArgs e)
		{
			energyWindow.Text = "Показания энергии на начало месяца";
			// SelectEnergy true puts the shared window into month-start readings mode.
			energyWindow.SelectEnergy = true;
			energyWindow.Device = manager.Control.SelectDevice;
			energyWindow.ViewAll();
			energyWindow.Visible = true;
			energyWindow.Activate();
		}

		private void buttonPrintPower_Click(object sender, EventArgs e)
		{
			DrawProfile();
			initPrint();
			// The document name carries today's date in the current culture's short format.
			document.DocumentName = "Профиль " + DateTime.Now.ToShortDateString();
			this.printPreviewDialog1.Document = document;

			printPreviewDialog1.ShowDialog(TopWindow());

		}

		private void buttonBackColor1_Click(object sender, EventArgs e)
		{
			// The chosen colour is kept only as the button's BackColor, and DrawProfile then
			// redraws the chart; cancelling leaves both unchanged.
			if (colorDialog1.ShowDialog(TopWindow()) == DialogResult.OK)
			{
				buttonBackColor1.BackColor = colorDialog1.Color;
				DrawProfile();
			}

		}

		private void buttonBackColor2_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog(TopWindow()) == DialogResult.OK)
			{
				buttonBackColor2.BackColor = colorDialog1.Color;
				DrawProfile();
			}

		}

		private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Moves the shown profile one day back: the half-hour index of the new date comes from
		/// GetHalh, and profile.List is searched linearly for the first entry with that Index.
		/// </summary>
		private void buttonDownDay_Click(object sender, EventArgs e)
		{

			if (manager.Control.SelectDevice != null)
			{
				dateTimePickerProfile.Value = dateTimePickerProfile.Value.AddDays(-1);
				int index = 0;
				int halfHourIndex = manager.Control.SelectDevice.profile.GetHalh(dateTimePickerProfile.Value);

				bool find = false;
				// The loop ends at the first match because find turns true; PrintProfile gets the
				// list position, not the half-hour index.
				while (index < manager.Control.SelectDevice.profile.List.Count && find == false)
				{
					if (manager.Control.SelectDevice.profile.List[index].Index == halfHourIndex)
					{
						find = true;
						PrintProfile(manager.Control.SelectDevice, index);
					}

					index++;
				}

				// With no entry for that day, the grid and chart are cleared rather than left
				// showing the previous day.
				if (find == false)
				{
					ClearGrid(dataGridViewProfile);
					ClearGraphProfile();
				}
			}
		}

		/// <summary>
		/// Mirror of the previous handler, one day forward.
		/// </summary>
		private void buttonUpDay_Click(object sender, EventArgs e)
		{
			if (manager.Control.SelectDevice != null)
			{
				dateTimePickerProfile.Value = dateTimePickerProfile.Value.AddDays(1);
				int index = 0;
				int halfHourIndex = manager.Control.SelectDevice.profile.GetHalh(dateTimePickerProfile.Value);

				bool find = false;
				while (index < manager.Control.SelectDevice.profile.List.Count && find == false)
				{
					if (manager.Control.SelectDevice.profile.List[index].Index == halfHourIndex)
					{
						find = true;
						PrintProfile(manager.Control.SelectDevice, index);
					}

					index++;
				}

				if (find == false)
				{
					ClearGrid(dataGridViewProfile);
					ClearGraphProfile();
				}
			}

		}

		private void сохранитьВФайлToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.DefaultExt = "*.csv";
			dialog.AddExtension = true;
			dialog.Filter = "Файл данных(csv)|*.csv";

			// The Data folder under the program directory is created on demand, so the dialog
			// opens in it; when it cannot be made, the error is shown and the dialog opens all the same.
			string dataDir = AppDomain.CurrentDomain.BaseDirectory + "Data";

			try
			{
				if (!Directory.Exists(dataDir))
				{
					Directory.CreateDirectory(dataDir);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(TopWindow(), "При сохранении данных произошла ошибка: " + ex.Message);
			}

			dialog.InitialDirectory = dataDir;

			DialogResult result = dialog.ShowDialog(TopWindow());

			if (result == DialogResult.OK)
			{
				// The chosen name is stored before saving, so manager keeps it even when
				// SaveDevicesToFile fails.
				manager.DevicesFileName = dialog.FileName;
				if (manager.Control.SaveDevicesToFile(manager.DevicesFileName))
				{
					MessageBox.Show(TopWindow(), "Информация о счетчиках сохранена", "Сохранение данных", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(TopWindow(), "Возникла ошибка при сохранении", "Сохранение данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}


			}

		}

		private void загрузитьИзФайлаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.DefaultExt = "*.csv";
			dialog.AddExtension = true;
			dialog.Filter = "Файл данных(csv)|*.csv";

			string dataDir = AppDomain.CurrentDomain.BaseDirectory + "Data";

			try
			{
				if (!Directory.Exists(dataDir))
				{
					Directory.CreateDirectory(dataDir);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(TopWindow(), "При загрузке данных произошла ошибка: " + ex.Message);
			}

			dialog.InitialDirectory = dataDir;

			DialogResult result = dialog.ShowDialog(TopWindow());

			if (result == DialogResult.OK)
			{
				// Grid rows, countDevice and the device list are all cleared before
				// ReadDevicesFromFile runs, so the previous list is gone even when the read fails.
				dataGridView1.Rows.Clear();
				countDevice = 0;

				manager.Control.Devices.Clear();

				manager.DevicesFileName = dialog.FileName;

				if (manager.Control.ReadDevicesFromFile(manager.DevicesFileName))
				{


					// The view is rebuilt only on success; after a failure the cleared grid stays
					// as it is.
					UpdateView();
					MessageBox.Show(TopWindow(), "Информация о счетчиках загружена", "Загрузка данных", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(TopWindow(), "Возникла ошибка при загрузке", "Загрузка данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}


			}
		}

		private void MainForm_Resize(object sender, EventArgs e)
		{
			// The error window follows the main form whenever it is resized or moved.
			SetPositionErrorWindow();

		}

		private void MainForm_LocationChanged(object sender, EventArgs e)
		{
			SetPositionErrorWindow();
		}

		private void controlPassword1_SendClick(object sender, EventArgs e)
		{
			if (manager.Control.SelectDevice != null)
			{
				Stop();
				// New-address data is copied into each standard device before the password write
				// is queued for the selected meter.
				foreach (var device in manager.Control.ListStdDevices)
				{
					SetDataNewAddress(device);
				}

				manager.Control.SetWritingField(FieldsName.WriteNewPassword, manager.Control.SelectDeviceIndex, null, true);
				WriteStart();

			}
		}

		private void controlNewPasswordGroup_SendClick(object sender, EventArgs e)
		{
			if (manager.Control.SelectDevice != null)
			{
				Stop();
				foreach (var device in manager.Control.ListStdDevices)
				{
					// Group-password data goes into each standard device before the level-password
					// write is queued for the selected meter.
					SetDataNewGroupPasswordWrite(device);
				}

				manager.Control.SetWritingField(FieldsName.WriteNewLevelPassword, manager.Control.SelectDeviceIndex, null, true);
				WriteStart();

			}

		}

		private void controlPasswordChannel_SendClick(object sender, EventArgs e)
		{
			if (manager.Control.SelectDevice != null)
			{
				Stop();
				// Retries on the transceiver's current setting are switched off before the
				// open-channel password is written, and this handler does not switch them back on.
				manager.EvoTransceiver.CurrentSetting.EnableRetry = false;
				foreach (var device in manager.Control.ListStdDevices)
				{
					SetDataNewPasswordWrite(device);
				}

				manager.Control.SetWritingField(FieldsName.WritelPasswordOpenChannel, manager.Control.SelectDeviceIndex, null, true);
				WriteStart();

			}
		}

		private void доступКСчетчикуToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The password window is modal; it receives manager itself and is disposed once it
			// closes.
			ModifPasswordWindow modificationPassword = new ModifPasswordWindow(manager);
			modificationPassword.ShowDialog(TopWindow());
			modificationPassword.Dispose();
			modificationPassword = null;
		}

		private void dataGridViewWriteData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A header click toggles the whole Column_CustomDevice column: if any row holds true,
			// every row becomes false, otherwise every row becomes true.
			if (e.RowIndex <= -1)
			{
				bool checkAll = false;
				// The scan stops at the first true cell; null or non-bool values count as
				// unchecked, so rows holding false, true, false clear the column, while all-null
				// rows check every box.
				for (int i = 0; (i < dataGridViewWriteData.Rows.Count) && (checkAll == false); i++)
				{
					if (dataGridViewWriteData.Rows[i].Cells[Column_CustomDevice.Index].Value != null)
					{
						if (dataGridViewWriteData.Rows[i].Cells[Column_CustomDevice.Index].Value is bool)
						{
							checkAll = (bool)dataGridViewWriteData.Rows[i].Cells[Column_CustomDevice.Index].Value;
						}
					}
				}

				if (checkAll)
				{
					for (int i = 0; (i < dataGridViewWriteData.Rows.Count); i++)
					{
						dataGridViewWriteData.Rows[i].Cells[Column_CustomDevice.Index].Value = false;
					}
				}
				else
				{
					for (int i = 0; i < dataGridViewWriteData.Rows.Count; i++)
					{
						dataGridViewWriteData.Rows[i].Cells[Column_CustomDevice.Index].Value = true;
					}
				}
			}
		}

		private void dataGridViewWriteData_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// The manager null test comes before manager.Control is touched, and RowIndex above -1
			// keeps header clicks out.
			if (e.ColumnIndex == Column_OpenChannelW.Index && (e.RowIndex > -1) && manager != null && manager.Control.SelectDevice != null)
			{
				Stop();
				manager.EvoTransceiver.CurrentSetting.EnableRetry = false;
				// The device's PasswordOpenChannel is copied into openChannel before ReadMinimal
				// is queued, and the job is started with WriteStart rather than StartTransmit.
				manager.Control.SelectDevice.openChannel.Password = manager.Control.SelectDevice.PasswordOpenChannel;

				manager.Control.SetReadingField(FieldsName.ReadMinimal, manager.Control.SelectDeviceIndex);
				WriteStart();
			}
		}

		private void buttonRefreshEnergyMonth_Click(object sender, EventArgs e)
		{
			// The energy tab is selected even when no meter is selected and nothing else happens.
			tabControl1.SelectedTab = tabPage03;
			if (manager.Control.SelectDevice != null)
			{
				Stop();
				// Same date rule as the month handler, applied to the selected meter alone, before
				// its current, day-start and month reads are queued.
				if (manager.Control.SelectDevice.Time.CountRead > 0)
				{
					manager.Control.SelectDevice.energyForMonth.DateTime = manager.Control.SelectDevice.Time.TimeCounter;
				}
				else
				{
					manager.Control.SelectDevice.energyForMonth.DateTime = DateTime.Now;
				}
				manager.Control.SetReadingField(FieldsName.СurrentReadingsEnergy, manager.Control.SelectDeviceIndex);
				manager.Control.SetReadingField(FieldsName.EnergyForDay, manager.Control.SelectDeviceIndex);
				manager.Control.SetReadingField(FieldsName.ProfileParametrs, manager.Control.SelectDeviceIndex);
				StartTransmit();
			}

		}

		private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// The two group boxes share one place; the button's text names the view the next click
			// will show.
			if (groupBoxTarif.Visible == true)
			{
				groupBoxTarif.Visible = false;
				groupBox9.Visible = true;
				this.toolStripButton1.Text="Тарифное расписание";
			}
			else
			{
				groupBox9.Visible = false;
				groupBoxTarif.Visible = true;
				this.toolStripButton1.Text="Исключительные дни";
			}
		}

		private void comboBoxTemplate_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Changing the template refreshes the titles of the write data.
			DataNameToTitle();
		}

		private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox1 aboutBox = new AboutBox1();
			aboutBox.ShowDialog(TopWindow());
			aboutBox.Dispose();

		}

		private void buttonExportProfile_Click( object sender, EventArgs e )
		{
			if ( manager.Control.SelectDevice != null )
			{
				SaveFileDialog dialog = new SaveFileDialog();
				// The default name carries the current time, for example
				// Profile_2024.03.05_14.07.csv.
				dialog.FileName = "Profile_" + DateTime.Now.ToString( "yyyy.MM.dd_HH.mm" ) + ".csv";
				dialog.DefaultExt = "*.csv";
				dialog.AddExtension = true;
				dialog.Filter = "Файл данных(csv)|*.csv";

				string path = AppDomain.CurrentDomain.BaseDirectory + "Data";
				try
				{
					if ( !Directory.Exists( path ) )
					{
						Directory.CreateDirectory( path );
					}
				}
				catch ( Exception ex )
				{
					MessageBox.Show( TopWindow(), "При сохранении данных произошла ошибка: " + ex.Message );
				}

				dialog.InitialDirectory = path;

				if ( dialog.ShowDialog( TopWindow() ) == DialogResult.OK )
				{
					// Errors from writing the file are shown in a message box and go no further.
					try
					{
						manager.Control.SelectDevice.SaveProfileToCSVFile( dialog.FileName );
					}
					catch ( Exception exp )
					{
						MessageBox.Show( TopWindow(), "При сохранении данных произошла ошибка: " + exp.Message );
					}
				}
			}
		}

		private void энергетическиеПоказанияToolStripMenuItem_Click( object sender, EventArgs e )
		{
			// Nothing happens when there are no meters.
			if ( manager.Control.CountDevice > 0 )
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.FileName = "Energy_" + DateTime.Now.ToString( "yyyy.MM.dd_HH.mm" ) + ".csv";
				dialog.DefaultExt = "*.csv";
				dialog.AddExtension = true;
				dialog.Filter = "Файл данных(csv)|*.csv";

				string path = AppDomain.CurrentDomain.BaseDirectory + "Data";
				try
				{
					if ( !Directory.Exists( path ) )
					{
						Directory.CreateDirectory( path );
					}
				}
				catch ( Exception ex )
				{
					MessageBox.Show( TopWindow(), "При сохранении данных произошла ошибка: " + ex.Message );
				}

				dialog.InitialDirectory = path;

				if ( dialog.ShowDialog( TopWindow() ) == DialogResult.OK )
				{
					try
					{
						// Two tables per meter, info then energy: with three meters the array
						// holds six, info0, energy0, info1, energy1, info2, energy2, as index
						// steps by two.
						int tableCount = 2 * manager.Control.CountDevice;
						DataTable[] source = new DataTable[ tableCount ];
						int index = 0;

						for ( int i = 0; i < manager.Control.CountDevice; i++ )
						{
							source[ index ] = ExportData.GetDeviceInfo( manager.Control.Devices[ i ] );
							source[ index + 1 ] = ExportData.GetEnergyParameters( manager.Control.Devices[ i ] );
							index += 2;
						}

						ExportData.ExportToCsv( dialog.FileName, source );
					}
					catch ( Exception exp )
					{
						MessageBox.Show( TopWindow(), "При сохранении данных произошла ошибка: " + exp.Message );
					}
				}
			}
		}

		private void checkBoxTemplate_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void checkBoxTemplate_CheckStateChanged(object sender, EventArgs e)
		{
			SelectTemplateSource();
		}

		/// <summary>
		/// Template mode: the standard device is filled with the Custom data set, shown in the
		/// write grid, and titles are refreshed.
		/// </summary>
		private void SelectTemplateSource()
		{
			if (checkBoxTemplate.CheckState == CheckState.Checked)
			{
				EnableInputValue(true);
				// Unchecking the other two boxes keeps only one data source chosen at a time.
				checkBoxFile.CheckState = CheckState.Unchecked;
				checkBoxManual.CheckState = CheckState.Unchecked;
				comboBoxTemplate.Enabled = true;
				buttonOpenFile.Enabled = false;
				textBoxFile.Enabled = false;
				manager.SelectItemsForTest = DataSource.Pattern;
				manager.Control.SetStdData(NameData.Custom);
				ViewWriteData(manager.Control.StdDevice);
				DataNameToTitle();
			}
			else
			{
				comboBoxTemplate.Enabled = false;
			}
		}

		private void checkBoxFile_CheckStateChanged(object sender, EventArgs e)
		{
			// File mode reloads the standard devices from the stored data file when there is one.
			if (checkBoxFile.CheckState == CheckState.Checked)
			{
				EnableInputValue(true);
				checkBoxTemplate.CheckState = CheckState.Unchecked;
				checkBoxManual.CheckState = CheckState.Unchecked;
				comboBoxTemplate.Enabled = false;
				buttonOpenFile.Enabled = true;
				textBoxFile.Enabled = true;
				manager.SelectItemsForTest = DataSource.File;
				// The && skips the read when no file name is stored; StdSebDevice is read only
				// after StdDevice succeeds.
				if (manager.DataFileName != null && manager.Control.StdDevice.ReadParamsFromFile(manager.DataFileName))
				{
					manager.Control.StdSebDevice.ReadParamsFromFile(manager.DataFileName);
					ViewWriteData(manager.Control.StdDevice);
				}
				else
				{
					 // Clearing the name after a failed read makes the warning below appear, the
					 // same as when no file had been chosen.
					 manager.DataFileName = null;
				}
				DataNameToTitle();


				if (manager.DataFileName == null)
				{
					MessageBox.Show(TopWindow(), "Файл данных не выбран." + Environment.NewLine + "Выберите файл данных.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				buttonOpenFile.Enabled = false;
				textBoxFile.Enabled = false;
			}
		}

		private void checkBoxManual_CheckStateChanged(object sender, EventArgs e)
		{
			if (checkBoxManual.CheckState == CheckState.Checked)
			{
				// Manual mode passes false to EnableInputValue, unlike the other two sources, and
				// passes true back when it is unchecked.
				EnableInputValue(false);
				checkBoxFile.CheckState = CheckState.Unchecked;
				checkBoxTemplate.CheckState = CheckState.Unchecked;
				comboBoxTemplate.Enabled = false;
				buttonOpenFile.Enabled = false;
				textBoxFile.Enabled = false;
				manager.SelectItemsForTest = DataSource.Manually;
				DataNameToTitle();
			}
			else
			{
				EnableInputValue(true);
			}
		}

		private void button10_Click(object sender, EventArgs e)
		{

			SaveDataToFile();
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// checkBox1 to checkBox5 each check or uncheck every item of Indication_box0 to
			// Indication_box4 respectively.
			for (int i = 0; i < Indication_box0.Items.Count; i++)
			{
				Indication_box0.SetItemChecked(i, this.checkBox1.Checked);
			}

		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < Indication_box1.Items.Count; i++)
			{
				Indication_box1.SetItemChecked(i, this.checkBox2.Checked);
			}
		}

		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < Indication_box2.Items.Count; i++)
			{
				Indication_box2.SetItemChecked(i, this.checkBox3.Checked);
			}
		}

		private void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < Indication_box3.Items.Count; i++)
			{
				Indication_box3.SetItemChecked(i, this.checkBox4.Checked);
			}
		}

		private void checkBox5_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < Indication_box4.Items.Count; i++)
			{
				Indication_box4.SetItemChecked(i, this.checkBox5.Checked);
			}
		}

		private void checkBoxManual_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void окноСтатусаЗаписиДанныхToolStripMenuItem_Click(object sender, EventArgs e)
		{
			statusWindow.Visible = true;
		}

		private void timerViewProfile_Tick(object sender, EventArgs e)
		{

		}

		private void dataGridView11_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// A click in column 2 clears the journal grid and shows the journal tab before
			// checking for a selected meter, so both happen even when no read is queued.
			if (e.ColumnIndex == 2)
			{
				ClearGridAndColor(dataGridViewJournal);
			
				tabControl1.SelectedTab = tabPage06;
				Stop();
				if (manager.Control.SelectDevice != null)
				{
					int index = manager.Control.SelectDeviceIndex;


					manager.Control.EnableCustomReading = true;

					// Sixteen event fields, ReadEvent and ReadEvent1 to ReadEvent15, are queued
					// for the selected meter alone.
					manager.Control.SetReadingField(FieldsName.ReadEvent, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent1, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent2, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent3, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent4, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent5, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent6, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent7, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent8, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent9, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent10, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent11, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent12, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent13, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent14, index);
					manager.Control.SetReadingField(FieldsName.ReadEvent15, index);

					manager.Control.EnableCustomReading = true;

					StartTransmit();
				}
			}

		}

		private void удалитьВсеToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Nothing is removed unless the user answers Yes.
			DialogResult result = MessageBox.Show(TopWindow(), "Вы точно хотите удалить все счетчики из списка?", "Вопрос?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				manager.Control.Devices.Clear();
				countDevice = -1;
				UpdateView();
			}
		}

		private void связьЧерезКоммуникаторыToolStripMenuItem_Click(object sender, EventArgs e)
		{
			communicatorWindow.Visible = true;
			communicatorWindow.Activate();
		}

		private void энергияПоФазамToolStripMenuItem_Click(object sender, EventArgs e)
		{
			energyPhaseWindow.Visible = true;
			energyPhaseWindow.Activate();
		}

		private void всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage08;
			Stop();
			if (manager.Control.SelectDevice != null)
			{
				// The standard devices are filled from the form, and the time values kept for
				// writing are cleared before the new time string is built.
				SetAllDataToDevice();
				manager.Control.SelectDevice.Time.ClearValueFromWrite();
				// Time string format: the day-of-week digit and ddMMyy from the date control,
				// followed by HHmmss from the time control. For example, a Tuesday 5 March 2024 at
				// 14:07:09 gives "2050324140709".
				string dateTime = ((int)controlDeviceData.DataSource.DayOfWeek).ToString("0") +
									controlDeviceData.DataSource.ToString("ddMMyy") + controlDeviceTime.DataSource.ToString("HHmmss");

				manager.Control.SetWritingField(FieldsName.WriteTime, manager.Control.SelectDeviceIndex, dateTime, false);

				// Fields given the selected index are queued for that meter, the rest use the form
				// without an index.
				manager.Control.SetWritingField(FieldsName.WriteIndication);
				manager.Control.SetWritingField(FieldsName.WriteAddress, manager.Control.SelectDeviceIndex, null, false);

				manager.Control.SetWritingField(FieldsName.WriteDisplay);
				manager.Control.SetWritingField(FieldsName.WriteIntervalOfProfile);
				manager.Control.SetWritingField(FieldsName.WriteParametrs);


				manager.Control.SetWritingField(FieldsName.WriteReadPiv, manager.Control.SelectDeviceIndex, null, false);
				manager.Control.SetWritingField(FieldsName.WriteBisector, manager.Control.SelectDeviceIndex, null, false);

				// Tariff, schedule and weekend data go into each standard device before the four
				// tariff-related writes are queued.
				foreach (Device device in manager.Control.ListStdDevices)
				{
					SetDataOneTarif(device);
					SetDataShedule(device);
					SetDataWeekend(device);
				}
				manager.Control.SetWritingField(FieldsName.Writeweekend);
				manager.Control.SetWritingField(FieldsName.WriteTariff);
				manager.Control.SetWritingField(FieldsName.WriteGrafshedules);
				manager.Control.SetWritingField(FieldsName.WriteExcludedays);
				manager.Control.SetWritingField(FieldsName.WriteMaxPowerControl, manager.Control.SelectDeviceIndex, null, false);
				manager.Control.SetWritingField(FieldsName.WriteParametrsProfilePower, manager.Control.SelectDeviceIndex, null, false);

				manager.Control.SetWritingField(FieldsName.WriteReadDay, manager.Control.SelectDeviceIndex, null, false);

				// WriteStart runs only after every write has been queued.
				WriteStart();
			}
		}

		private void dataGridViewWriteData_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView_CellEnter(sender, e);

		}


		private void timerViewData_Tick(object sender, EventArgs e)
		{
			// Each timer tick rebuilds the view from the current device data.
			UpdateView();
		}

		private void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			setingForm.Visible = true;
		}

		private void trackBar1_Scroll(object sender, EventArgs e)
		{

			// The slider value is used as a position in the selected meter's profile list, the
			// same kind of value the day buttons pass to PrintProfile.
			PrintProfile(manager.Control.SelectDevice, trackBar1.Value);
		}

		private void checkBox6_CheckedChanged(object sender, EventArgs e)
		{
			SeLectDrawProfile(checkBox6.Checked, 0);

		}

		/// <summary>
		/// Check boxes 6 to 9 pass series positions 0 to 3; every point list in profileMultiSeries
		/// has its point at that position shown or hidden, lists without one are skipped, and the
		/// chart is redrawn once after the loop.
		/// </summary>
		private void SeLectDrawProfile(bool Check, int index)
		{
			for (int i = 0; i < profileMultiSeries.ListOfPoint.Count; i++)
			{
				MPoint point = profileMultiSeries.ListOfPoint[i].GetMPoint(index);
				if (point != null)
					point.enableDraw = Check;
			}
			DrawProfile();
		}

		private void checkBox7_CheckedChanged(object sender, EventArgs e)
		{
			SeLectDrawProfile(checkBox7.Checked, 1);

		}

		private void checkBox8_CheckedChanged(object sender, EventArgs e)
		{
			SeLectDrawProfile(checkBox8.Checked, 2);
		}

		private void checkBox9_CheckedChanged(object sender, EventArgs e)
		{
			SeLectDrawProfile(checkBox9.Checked, 3);
		}

		private void текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Time, current energy, state and voltage are queued in that order, without changing
			// the tab.
			Stop();
			manager.Control.SetReadingField(FieldsName.Time);
			manager.Control.SetReadingField(FieldsName.СurrentReadingsEnergy);
			manager.Control.SetReadingField(FieldsName.State);
			manager.Control.SetReadingField(FieldsName.Voltage);
			StartTransmit();
		}

		private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// This opening does not set the title or SelectEnergy, so the window keeps the mode it
			// was last opened with.
			if (e.ColumnIndex == Column_MonthE0.Index)
			{
				energyWindow.Device = manager.Control.SelectDevice;
				energyWindow.ViewAll();
				energyWindow.Visible = true;
				energyWindow.Activate();
			}
		}
	}


}
