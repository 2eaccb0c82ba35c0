/*
 * Handlers for the main form's menus and buttons that copy the settings typed into the form's
 * controls into the pending-write lists of every device in manager.Control.ListStdDevices. They
 * also save and load those settings as CSV files and queue read or write fields on manager.Control
 * before transmission starts. Most SetData* methods first call ClearValueFromWrite on their field
 * and then add the newly formatted value, so each call replaces what the previous call queued.
 * SetAllDataToDevice runs SetDataCategory first because the tariff, power and energy setters copy
 * the category's queued value into their KK. Most read handlers call Stop, then SetReadingField
 * for each wanted field, then StartTransmit.
 */
using System;
using System.Windows.Forms;
using System.IO;
using PG.Counter;
using PG.NetKernel;
using GraphicsEngine;

namespace DalroVik.Forms
{
	public partial class MainForm : Form
	{
		#region 
		/// <summary>
		/// Starts a broadcast device search with retries off and the shorter search timeout. The
		/// modal message box keeps the search running until the user dismisses it. Then the normal
		/// timeout and retries come back, the send queue is emptied, and the identity and status
		/// fields are queued for reading.
		/// </summary>
		private void поискToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Setting countDevice to -1 marks the device list as out of date, as
			// DelDeviceMenu_Click also does before UpdateView.
			countDevice = -1;

			manager.EvoTransceiver.CurrentSetting.EnableRetry = false;
			dataGridView1.Rows.Clear();
			manager.EvoTransceiver.CurrentSetting.TimeOut = manager.Channel.Setting.TimeOutFind;
			manager.Control.SearchDevice("00000", "000000", "00000", 0, 1000);
			SetProgress();
			if (!manager.StartTransmit())
			{
				MessageBox.Show(TopWindow(), "Нет связи", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// MessageBox.Show blocks this handler, so the search carries on in the background
			// until the user presses OK.
			if (MessageBox.Show(TopWindow(), "Желаете остановить поиск?", "Идет поиск подключенных счетчиков", MessageBoxButtons.OK, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
			{
				Stop();
				manager.EvoTransceiver.CurrentSetting.TimeOut = manager.Channel.Setting.TimeOut;
				// Search packets still waiting are dropped here, so the reads queued below are not
				// sent behind them.
				SendQueuePacks.Clear();
				Log.Message(LogLevel.Warning, "Очередь очищена");

				manager.EvoTransceiver.CurrentSetting.EnableRetry = true;
				manager.Control.ReadIdAndSerialNamber();

				manager.Control.SetReadingField(FieldsName.DeviceTime);
				manager.Control.SetReadingField(FieldsName.EnegryLineDay);
				manager.Control.SetReadingField(FieldsName.EnegyCounterLastMonth);
				manager.Control.SetReadingField(FieldsName.EnergyServices);
				manager.Control.SetReadingField(FieldsName.DeviceData);
				manager.Control.SetReadingField(FieldsName.PlanTarif);
				manager.Control.SetReadingField(FieldsName.Name);
				manager.Control.SetReadingField(FieldsName.SoftID);

				manager.Control.SetReadingField(FieldsName.ShedualeRegister);
				manager.Control.SetReadingField(FieldsName.HolydayRegister);
				manager.Control.SetReadingField(FieldsName.OneTarifEnable);
				manager.Control.SetReadingField(FieldsName.MultiTarifEnable);

				// Transmission restarts only when the transceiver is not already Stopped.
				if (manager.EvoTransceiver.States != TransceiverStates.Stopped)
					manager.StartTransmit();
			}
		}

		/// <summary>
		/// Returns the log window while it is open and not disposed, otherwise this form, so
		/// dialogs are owned by whichever window is on top.
		/// </summary>
		private IWin32Window TopWindow()
		{
			IWin32Window top = this;
			if (logForm != null && !logForm.IsDisposed)
				top = logForm;
			return top;
		}

		/// <summary>
		/// The device editor opens modeless. Clearing the local reference does not close it.
		/// </summary>
		private void AddDeviceMenu_Click(object sender, EventArgs e)
		{
			ModifDeviceForm form = new ModifDeviceForm(manager);
			form.Show();

			form = null;
		}

		/// <summary>
		/// Asks for confirmation and then removes the device at SelectDeviceIndex. The list is
		/// refreshed even when the user answers No.
		/// </summary>
		private void DelDeviceMenu_Click(object sender, EventArgs e)
		{
			if (manager.Control.CountDevice <= 0)
				return;
			// The index is not range-checked here. It is assumed to point into Devices whenever
			// CountDevice is positive.
			string passAndAdr = manager.Control.Devices[manager.Control.SelectDeviceIndex].PasswordAndAddress;
			if (MessageBox.Show(TopWindow(), "Вы точно желаете удалить счетчик с номером: " + passAndAdr, "Удаление счетчика", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				manager.Control.Devices.RemoveRange(manager.Control.SelectDeviceIndex, 1);
			}

			countDevice = -1;
			UpdateView();
		}

		/// <summary>
		/// Pushes every form setting into each non-null standard device. SetDataCategory must come
		/// first: later setters read category.ListValueWrite[0] to fill KK, so reversing the order
		/// would leave them with the previous category.
		/// </summary>
		private void SetAllDataToDevice()
		{
			if (manager != null && manager.Control.ListStdDevices.Count > 0)
			{
				for (int i = 0; i < manager.Control.ListStdDevices.Count; i++)
				{
					if (manager.Control.ListStdDevices[i] != null)
					{
						PG.Counter.Device device = manager.Control.ListStdDevices[i];

						SetDataCategory(device);
						SetDataSezontime(device);
						SetDataLoading(device);
						SetDataLimitPower(device);
						SetDataLimitEnergy(device);
						SetDataOneTarif(device);
						SetDataWeekend(device);
						SetDataIndication(device);
						SetDataIndicationTime(device);
						SetDataDeviceType(device);
						SetDataPlantNumber(device);
						SetDataLocation(device);
						SetDataDataTimeCreate(device);
						SetDataShedule(device);
					}
				}
			}
		}

		/// <summary>
		/// Builds the tariff schedule write. Combo index 0, 1 or 2 chooses PlanOne, PlanTwo or
		/// PlanThree with codes "00", "01" or "02". Any other index keeps the PlanOne/"00" default.
		/// </summary>
		private void SetDataShedule(PG.Counter.Device device)
		{
			bool enable = checkBoxEnableTarifChange.Checked;
			string nameTarif = GetNameTarif();
			TarifPlan plan = TarifPlan.PlanOne;
			string tarifPlan = "00";

			if (comboBoxTarifPlan.SelectedIndex == 0)
			{
				plan = TarifPlan.PlanOne;
				tarifPlan = "00";
			}
			if (comboBoxTarifPlan.SelectedIndex == 1)
			{
				plan = TarifPlan.PlanTwo;
				tarifPlan = "01";
			}
			if (comboBoxTarifPlan.SelectedIndex == 2)
			{
				plan = TarifPlan.PlanThree;
				tarifPlan = "02";
			}
			// The tariff name goes both into ApplyTarifsChange and, as its own queued value, into
			// tarifChange.
			device.ApplyTarifsChange(enable, nameTarif, plan);
			device.tarifChange.ClearValueFromWrite();
			device.tarifChange.AddValueToWrite(nameTarif);
			// KK is copied only when SetDataCategory queued a valid category. Otherwise shedule.KK
			// keeps whatever it held before.
			if (device.category.ListValueWrite.Count > 0)
				device.shedule.KK = device.category.ListValueWrite[0];
			device.tarifAreaPlan.ClearValueFromWrite();
			device.tarifAreaPlan.AddValueToWrite(tarifPlan);
			// FillWriteData runs last, after KK and the plan code have been set.
			device.shedule.FillWriteData();
		}

		/// <summary>
		/// Produces a 13-character string: six time digits (HHmmss), one weekday digit from
		/// DayOfWeek (Sunday = 0 to Saturday = 6), then ddMMyy. For example, 14:05:09 gives the
		/// prefix "140509".
		/// </summary>
		private void SetDataDataTimeCreate(PG.Counter.Device device)
		{
			string dataAndTime = null;
			device.dateCreate.ClearValueFromWrite();
			string strTime = controlDataTimeCreate.DataSource.ToString("HHmmss");
			string strData = (int)controlDataTimeCreate.DataSource.DayOfWeek + controlDataTimeCreate.DataSource.ToString("ddMMyy");
			dataAndTime = strTime + strData;
			device.dateCreate.AddValueToWrite(dataAndTime);
		}

		/// <summary>
		/// The value is formatted as at least three digits, so 7 is written as "007".
		/// </summary>
		private void SetDataCalibClock(PG.Counter.Device device)
		{
			device.calibrationClock.ClearValueFromWrite();
			int clock = (int)controlCalibClock.DataSource;
			device.calibrationClock.AddValueToWrite(clock.ToString("000"));
		}

		private void SetDataTimeDelayAnswer(PG.Counter.Device device)
		{
			device.timeToWait.ClearValueFromWrite();
			device.timeToWait.AddValueToWrite(Utilites.AddZeroToStr(controlTimeDelayAnswer.DataSource, 3));
		}

		/// <summary>
		/// Items longer than five characters are cut to their first five, for example "123456" to
		/// "12345". Shorter items go through Utilites.AddZeroToStr with width 5.
		/// </summary>
		private void SetDataDeviceSpeed(PG.Counter.Device device)
		{
			device.speed.ClearValueFromWrite();
			if (controlDeviceSpeed.SelectItem.Length > 5)
			{
				device.speed.AddValueToWrite(controlDeviceSpeed.SelectItem.Substring(0, 5));
			}
			else
			{
				device.speed.AddValueToWrite(Utilites.AddZeroToStr(controlDeviceSpeed.SelectItem, 5));
			}
		}

		/// <summary>
		/// PasswordNew must be exactly eight characters. The first five are queued as the new
		/// password and the last three as the new address, so "ABCDE123" gives "ABCDE" and "123".
		/// Any other length shows the error once for each field and leaves both write lists empty.
		/// </summary>
		private void SetDataNewAddress(PG.Counter.Device device)
		{
			string dataBox = null;
			device.newAddress.ClearValueFromWrite();
			if (controlNewAddress.PasswordNew.Length == 8)
			{
				dataBox = controlNewAddress.PasswordNew.Substring(5, 3);
				device.newAddress.AddValueToWrite(dataBox);
			}
			else
			{
				MessageBox.Show(TopWindow(), "Ошибка ввода адреса");
			}
			dataBox = null;
			device.newPassword.ClearValueFromWrite();
			if (controlNewAddress.PasswordNew.Length == 8)
			{
				dataBox = controlNewAddress.PasswordNew.Substring(0, 5);
				device.newPassword.AddValueToWrite(dataBox);
			}
			else
			{
				MessageBox.Show(TopWindow(), "Ошибка ввода адреса");
			}
		}

		private void SetDataNewGroupPasswordWrite(PG.Counter.Device device)
		{
			device.changePasswordGroup.ClearValueFromWrite();
			device.changePasswordGroup.AddValueToWrite(controlNewPasswordGroup.PasswordNew);
		}

		private void SetDataNewPasswordWrite(PG.Counter.Device device)
		{
			device.changePasswordWrite.ClearValueFromWrite();
			device.changePasswordWrite.AddValueToWrite(controlPasswordChannel.PasswordNew);
		}

		/// <summary>
		/// The location is passed through Utilites.AddSpaceToStr with width 20 before it is queued.
		/// </summary>
		private void SetDataLocation(PG.Counter.Device device)
		{
			device.locationDevice.ClearValueFromWrite();
			device.locationDevice.AddValueToWrite(Utilites.AddSpaceToStr(controlLocation.DataSource, 20));
		}

		private void SetDataPlantNumber(PG.Counter.Device device)
		{
			device.fieldSerialNumber.ClearValueFromWrite();
			device.fieldSerialNumber.AddValueToWrite(controlPlantNumber.DataSource);
		}

		/// <summary>
		/// The selected device type is passed through Utilites.AddSpaceToStr with width 20, the
		/// same as the location.
		/// </summary>
		private void SetDataDeviceType(PG.Counter.Device device)
		{
			device.identity.ClearValueFromWrite();
			device.identity.AddValueToWrite(Utilites.AddSpaceToStr(controlDeviceType.SelectItem, 20));
		}

		/// <summary>
		/// Only a value of exactly two characters is queued. Otherwise the list stays cleared and
		/// an error is shown.
		/// </summary>
		private void SetDataIndicationTime(PG.Counter.Device device)
		{
			device.indicationTime.ClearValueFromWrite();
			if (controlIndicationTime.DataSource.Length == 2)
			{
				device.indicationTime.AddValueToWrite(controlIndicationTime.DataSource);
			}
			else
			{
				MessageBox.Show(TopWindow(), "Ошибка ввода данных: время индикации");
			}
		}

		/// <summary>
		/// ART devices get five entries, one per Indication_box0..4 checklist. Each entry is the
		/// box number followed by a four-digit uppercase hex mask. Other devices get the single
		/// value from sebIndicationControl1. ListResult is filled alongside ListValueWrite with an
		/// Ok state.
		/// </summary>
		private void SetDataIndication(PG.Counter.Device device)
		{
			device.Indication.ClearValueFromWrite();
			device.Indication.ListResult.Clear();
			if (device.IsART())
			{
				int numberFild = 0;
				string view = null;
				int size = 0;

				size = Indication_box0.Items.Count;

				// Items are read from the last to the first, so the last item becomes the leftmost
				// bit. With three items and only the last one checked, view is "100".
				for (int i = 0; i < size; i++)
				{
					if (Indication_box0.GetItemChecked(Indication_box0.Items.Count - i - 1) == true)
						view += "1";
					else
						view += "0";
				}
				int mask = Utilites.BinToInt(view);
				view = mask.ToString("X4");
				// The entry is the field digit followed by four hex digits, so box 0 with mask
				// "0005" becomes "00005".
				device.Indication.ListResult.Add(new ItemIndication(numberFild + view, StatesResult.Ok));
				device.Indication.ListValueWrite.Add(numberFild + view);

				numberFild = 1;
				view = null;
				size = 0;
				size = Indication_box1.Items.Count;

				for (int i = 0; i < size; i++)
				{
					if (Indication_box1.GetItemChecked(Indication_box1.Items.Count - i - 1) == true)
						view += "1";
					else
						view += "0";
				}
				mask = Utilites.BinToInt(view);
				view = mask.ToString("X4");
				device.Indication.ListResult.Add(new ItemIndication(numberFild + view, StatesResult.Ok));
				device.Indication.ListValueWrite.Add(numberFild + view);

				numberFild = 2;
				view = null;
				size = 0;
				size = Indication_box2.Items.Count;

				for (int i = 0; i < size; i++)
				{
					if (Indication_box2.GetItemChecked(Indication_box2.Items.Count - i - 1) == true)
						view += "1";
					else
						view += "0";
				}
				mask = Utilites.BinToInt(view);
				view = mask.ToString("X4");
				device.Indication.ListResult.Add(new ItemIndication(numberFild + view, StatesResult.Ok));
				device.Indication.ListValueWrite.Add(numberFild + view);

				numberFild = 3;
				view = null;
				size = 0;
				size = Indication_box3.Items.Count;

				for (int i = 0; i < size; i++)
				{
					if (Indication_box3.GetItemChecked(Indication_box3.Items.Count - i - 1) == true)
						view += "1";
					else
						view += "0";
				}
				mask = Utilites.BinToInt(view);
				view = mask.ToString("X4");
				device.Indication.ListResult.Add(new ItemIndication(numberFild + view, StatesResult.Ok));
				device.Indication.ListValueWrite.Add(numberFild + view);

				numberFild = 4;
				view = null;
				size = 0;
				size = Indication_box4.Items.Count;

				for (int i = 0; i < size; i++)
				{
					if (Indication_box4.GetItemChecked(Indication_box4.Items.Count - i - 1) == true)
						view += "1";
					else
						view += "0";
				}
				mask = Utilites.BinToInt(view);
				view = mask.ToString("X4");
				device.Indication.ListResult.Add(new ItemIndication(numberFild + view, StatesResult.Ok));
				device.Indication.ListValueWrite.Add(numberFild + view);
			}
			else
			{
				device.Indication.ListResult.Add(new ItemIndication(sebIndicationControl1.DataSource, StatesResult.Ok));
				device.Indication.ListValueWrite.Add(sebIndicationControl1.DataSource);
			}
		}

		/// <summary>
		/// Rebuilds the holiday table from dataGridViewWeekend. ART devices read 32 rows and other
		/// devices 16, so the grid must have at least that many rows or the row indexer throws. Row
		/// i becomes holiday number i + 1.
		/// </summary>
		private void SetDataWeekend(PG.Counter.Device device)
		{
			int numberDay = 0;
			int date = 0;
			int month = 0;
			int day = 0;
			string strShortDayWeek;
			device.Weekend.ClearValueFromWrite();
			device.Weekend.Holidays.Clear();
			if (device.IsART())
			{
				for (int i = 0; i < 32; i++)
				{
					numberDay = 0;
					date = 0;
					month = 0; day = 0;
					// A day of the month from 1 to 31 is kept. Text that does not parse or is out
					// of range gives 0, and an empty cell also leaves 0.
					if (dataGridViewWeekend.Rows[i].Cells["Column_WDay0"].Value != null)
						if (int.TryParse(dataGridViewWeekend.Rows[i].Cells["Column_WDay0"].Value.ToString(), out numberDay)
							&& (0 < numberDay) && (numberDay < 32))
						{
							date = numberDay;
						}
						else
						{
							date = 0;
						}

					if (dataGridViewWeekend.Rows[i].Cells["Column_WDay1"].Value != null)
					{
						strShortDayWeek = dataGridViewWeekend.Rows[i].Cells["Column_WDay1"].Value.ToString();
						numberDay = 0;
						// The weekday is the index of the matching text in Utilites.Weekday[0..7].
						// If several entries match, the last one wins, and the default is 0.
						for (; numberDay < 8; numberDay++)
						{
							if (strShortDayWeek == Utilites.Weekday[numberDay])
								day = numberDay;
						}
					}

					if (dataGridViewWeekend.Rows[i].Cells["Column_WDay2"].Value != null)
					{
						strShortDayWeek = dataGridViewWeekend.Rows[i].Cells["Column_WDay2"].Value.ToString();
						numberDay = 0;
						// Month names are matched against Utilites.Month[0..11] and stored
						// one-based, so the first entry gives 1. No match leaves 0.
						for (; numberDay < 12; numberDay++)
						{
							if (strShortDayWeek == Utilites.Month[numberDay])
								month = numberDay + 1;
						}
					}
					Weeekend.WeekDay holiday = new Weeekend.WeekDay(i + 1, date, month, day);
					holiday.Result = StatesResult.Ok;
					device.Weekend.AddHoliday(holiday);
				}
			}
			else
			{
				for (int i = 0; i < 16; i++)
				{
					numberDay = 0;
					date = 0;
					// For non-ART devices the weekday column is not read and day is always 7.
					month = 0; day = 7;
					if (dataGridViewWeekend.Rows[i].Cells["Column_WDay0"].Value != null)
						if (int.TryParse(dataGridViewWeekend.Rows[i].Cells["Column_WDay0"].Value.ToString(), out numberDay)
							&& (0 < numberDay) && (numberDay < 32))
						{
							date = numberDay;
						}
						else
						{
							date = 0;
						}

					if (dataGridViewWeekend.Rows[i].Cells["Column_WDay2"].Value != null)
					{
						strShortDayWeek = dataGridViewWeekend.Rows[i].Cells["Column_WDay2"].Value.ToString();
						numberDay = 0;
						for (; numberDay < 12; numberDay++)
						{
							if (strShortDayWeek == Utilites.Month[numberDay])
								month = numberDay + 1;
						}
					}
					Weeekend.WeekDay holiday = new Weeekend.WeekDay(i + 1, date, month, day);
					holiday.Result = StatesResult.Ok;
					device.Weekend.AddHoliday(holiday);
				}
			}

			// The write data is built only after every row has been added, and the device type is
			// passed so the matching layout is used.
			device.Weekend.FillWriteData(device.IsART());
		}

		/// <summary>
		/// Index 0 writes "F" to both flags and turns EnableMultiTarif on. Index 1 sets oneTarif_1
		/// to "O", and index 2 sets oneTarif_4 to "O"; both of these turn multi-tariff off. Any
		/// other index leaves both lists empty and EnableMultiTarif unchanged.
		/// </summary>
		private void SetDataOneTarif(PG.Counter.Device device)
		{
			device.oneTarif_1.ClearValueFromWrite();
			device.oneTarif_4.ClearValueFromWrite();
			if (comboBoxTarifOne.SelectedIndex == 0)
			{
				device.oneTarif_1.AddValueToWrite("F");
				device.oneTarif_4.AddValueToWrite("F");
				device.EnableMultiTarif = true;
			}
			if (comboBoxTarifOne.SelectedIndex == 1)
			{
				device.oneTarif_1.AddValueToWrite("O");
				device.oneTarif_4.AddValueToWrite("F");
				device.EnableMultiTarif = false;
			}
			if (comboBoxTarifOne.SelectedIndex == 2)
			{
				device.oneTarif_1.AddValueToWrite("F");
				device.oneTarif_4.AddValueToWrite("O");
				device.EnableMultiTarif = false;
			}
		}

		/// <summary>
		/// The list is cleared only when the text parses as an int. On bad input the previously
		/// queued limit stays in place and an error is shown.
		/// </summary>
		private void SetDataLimitEnergy(PG.Counter.Device device)
		{
			string dataBox = controlLimitEnergy.DataSource;
			int limitEnergyValue = 0;
			if (int.TryParse(dataBox, out limitEnergyValue))
			{
				device.limitEnergy.ClearValueFromWrite();
				if (device.category.ListValueWrite.Count > 0)
					device.limitEnergy.KK = device.category.ListValueWrite[0];
				device.limitEnergy.AddValueToWrite(dataBox);
			}
			else
			{
				MessageBox.Show(TopWindow(), "Ошибка ввода данных: лимит энергии");
			}
		}

		/// <summary>
		/// Requires exactly four characters that parse as an int. ART devices get all four, and
		/// others get the first three ("1234" becomes "123"). As with the energy limit, bad input
		/// keeps the earlier queued value.
		/// </summary>
		private void SetDataLimitPower(PG.Counter.Device device)
		{
			string dataBox = controlLimitPower.DataSource;
			int limitParverValue = 0;
			if (string.IsNullOrEmpty(dataBox) == false &&
				dataBox.Length == 4 &&
				int.TryParse(dataBox, out limitParverValue))
			{
				device.limitPowerOne.ClearValueFromWrite();
				if (device.category.ListValueWrite.Count > 0)
					device.limitPowerOne.KK = device.category.ListValueWrite[0];
				if (device.IsART())
				{
					device.limitPowerOne.AddValueToWrite(dataBox);
				}
				else
				{
					device.limitPowerOne.AddValueToWrite(dataBox.Substring(0, 3));
				}
			}
			else
			{
				MessageBox.Show(TopWindow(), "Ошибка ввода данных: лимит мощности");
			}
		}

		/// <summary>
		/// Maps the selected mode label to a one-letter code. A label that matches none of the six
		/// leaves the write list empty.
		/// </summary>
		private void SetDataLoading(PG.Counter.Device device)
		{
			string strCurrent = "T";
			strCurrent = controlLoading.SelectItem;
			device.Loading.ClearValueFromWrite();
			if (strCurrent == "Телеметрия")
			{
				device.Loading.AddValueToWrite("T");
			}
			if (strCurrent == "Поверка")
			{
				device.Loading.AddValueToWrite("P");
			}
			if (strCurrent == "Включить")
			{
				device.Loading.AddValueToWrite("O");
			}
			if (strCurrent == "Отключить")
			{
				device.Loading.AddValueToWrite("F");
			}
			if (strCurrent == "Контроль")
			{
				device.Loading.AddValueToWrite("C");
			}
			if (strCurrent == "Калибровка")
			{
				device.Loading.AddValueToWrite("R");
			}
		}

		/// <summary>
		/// Index 0 queues "Y" and index 1 queues "N". Any other index leaves the list empty.
		/// </summary>
		private void SetDataSezontime(PG.Counter.Device device)
		{
			device.sezon.ClearValueFromWrite();
			if (controlSezontime.SelectedIndex == 0)
			{
				device.sezon.AddValueToWrite("Y");
			}
			if (controlSezontime.SelectedIndex == 1)
			{
				device.sezon.AddValueToWrite("N");
			}
		}

		/// <summary>
		/// Requires exactly two characters that parse as an int, for example "05". The value is
		/// also copied into the KK of the schedule and of both limits so the setters that run after
		/// this one use it. On failure the category list stays empty, and those setters then keep
		/// their old KK.
		/// </summary>
		private void SetDataCategory(PG.Counter.Device device)
		{
			if (device != null)
			{
				string dataBox = null;
				device.category.ClearValueFromWrite();
				dataBox = controlCategory.DataSource;
				int result = 0;
				if (dataBox.Length == 2 &&
					int.TryParse(dataBox, out result))
				{
					device.category.AddValueToWrite(dataBox);
					device.shedule.KK = dataBox;
					device.limitPowerOne.KK = dataBox;
					device.limitEnergy.KK = dataBox;
				}
				else
				{
					MessageBox.Show(TopWindow(), "Ошибка ввода данных: категория потребителя");
				}
			}
		}

		private void button_Open_Click(object sender, EventArgs e)
		{
			OpenFileDialog openDialog = new OpenFileDialog();
			openDialog.DefaultExt = "*.csv";
			openDialog.AddExtension = true;
			openDialog.Filter = "Файл данных(csv)|*.csv";
			// The default folder is Data under the application base directory. A failure to create
			// it is reported, but the dialog still opens.
			string strDirDefaultPath = AppDomain.CurrentDomain.BaseDirectory + "Data";
			try
			{
				if (!Directory.Exists(strDirDefaultPath))
				{
					Directory.CreateDirectory(strDirDefaultPath);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(TopWindow(), "При загрузке данных произошла ошибка: " + ex.Message);
			}
			openDialog.InitialDirectory = strDirDefaultPath;

			if (openDialog.ShowDialog(TopWindow()) == DialogResult.OK)
			{
				try
				{
					// The parameters are applied to both standard devices, and the file becomes the
					// data file, only when the first read succeeds.
					if (manager.Control.StdDevice.ReadParamsFromFile(openDialog.FileName))
					{
						manager.DataFileName = openDialog.FileName;
						DataNameToTitle();
						// The second standard device reads the same file after DataFileName has
						// been updated.
						manager.Control.StdSebDevice.ReadParamsFromFile(manager.DataFileName);
						// Only StdDevice's values are shown back in the form.
						ViewWriteData(manager.Control.StdDevice);

						MessageBox.Show(TopWindow(), "Данные загружены.");
					}
					else
					{
						MessageBox.Show(TopWindow(), "Данные не загружены.");
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(TopWindow(), "При загрузке данных произошла ошибка: " + ex.Message);
				}
			}

		}
		private void сохранитьДанныеВФайлToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveDataToFile();
		}

		private void buttonSaveData_Click(object sender, EventArgs e)
		{
			SaveDataToFile();
		}

		/// <summary>
		/// SetAllDataToDevice runs first, so the file holds the current form contents rather than
		/// older queued values. Only StdDevice is passed to SaveParamsToFile.
		/// </summary>
		private void SaveDataToFile()
		{
			SetAllDataToDevice();

			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.DefaultExt = "*.csv";
			saveDialog.AddExtension = true;
			saveDialog.Filter = "Файл данных(csv)|*.csv";
			string strDirDefaultPath = AppDomain.CurrentDomain.BaseDirectory + "Data";
			try
			{
				if (!Directory.Exists(strDirDefaultPath))
				{
					Directory.CreateDirectory(strDirDefaultPath);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(TopWindow(), "При сохранении данных произошла ошибка: " + ex.Message);
			}
			saveDialog.InitialDirectory = strDirDefaultPath;

			if (saveDialog.ShowDialog(TopWindow()) == DialogResult.OK)
			{
				try
				{
					manager.Control.StdDevice.SaveParamsToFile(saveDialog.FileName);
				}
				catch (Exception ex)
				{
					MessageBox.Show(TopWindow(), "При сохранении данных произошла ошибка: " + ex.Message);
				}
			}
		}
		#endregion

		#region
		/// <summary>
		/// Runs the settings test. If the dialog returns OK, it records the chosen data file, locks
		/// the template choice and pushes the form values to the devices. It then queues reads of
		/// every settings and tariff field and starts transmission with IsRunTest set.
		/// </summary>
		private void тестУстановокToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage07;
			Stop();
			SelectTestForm form = new SelectTestForm(manager);
			form.FileName = manager.DataFileName;
			if (DialogResult.OK == form.ShowDialog(TopWindow()))
			{
				ClearGridAndColor(dataGridViewTestResult, 2);
				manager.DataFileName = form.FileName;
				DataNameToTitle();
				comboBoxTemplate.Enabled = false;
				// File values are shown in the form only when the user did not pick their own
				// data. SetAllDataToDevice then collects what the form shows either way.
				if (!form.IsSelectUserData)
					ViewWriteData(manager.Control.StdDevice);
				SetAllDataToDevice();
				manager.Control.SetReadingField(FieldsName.WorkDateTime);
				manager.Control.SetReadingField(FieldsName.LimitEnegry);
				manager.Control.SetReadingField(FieldsName.CategoryOfUser);
				manager.Control.SetReadingField(FieldsName.Loading);
				manager.Control.SetReadingField(FieldsName.LimitPower);
				manager.Control.SetReadingField(FieldsName.SeasonTime);
				manager.Control.SetReadingField(FieldsName.ObjectStart);
				manager.Control.SetReadingField(FieldsName.LoadProfiles);
				manager.Control.SetReadingField(FieldsName.OneTarifEnable);
				manager.Control.SetReadingField(FieldsName.MultiTarifEnable);
				manager.Control.SetReadingField(FieldsName.ShedualeRegister);
				manager.Control.SetReadingField(FieldsName.HolydayRegister);
				manager.Control.SetReadingField(FieldsName.Weeekend);
				manager.Control.SetReadingField(FieldsName.ChangeTarif);
				manager.IsRunTest = true;
				StartTransmit();
			}
			form = null;
		}

		/// <summary>
		/// Switches to the first tab and queues reads of energy, time, identity and tariff state
		/// fields.
		/// </summary>
		private void событияToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage01;
			Stop();
			manager.Control.SetReadingField(FieldsName.EnegryLineDay);
			manager.Control.SetReadingField(FieldsName.EnegyCounterLastMonth);
			manager.Control.SetReadingField(FieldsName.EnergyServices);
			manager.Control.SetReadingField(FieldsName.DeviceTime);
			manager.Control.SetReadingField(FieldsName.DeviceData);
			manager.Control.SetReadingField(FieldsName.PlanTarif);
			manager.Control.SetReadingField(FieldsName.Name);
			manager.Control.SetReadingField(FieldsName.SoftID);
			manager.Control.SetReadingField(FieldsName.OneTarifEnable);
			manager.Control.SetReadingField(FieldsName.MultiTarifEnable);
			manager.Control.SetReadingField(FieldsName.ShedualeRegister);
			manager.Control.SetReadingField(FieldsName.HolydayRegister);
			StartTransmit();
		}

		/// <summary>
		/// Switches to the settings tab and queues reads of every settings and tariff field.
		/// </summary>
		private void установкиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage02;
			Stop();
			manager.Control.SetReadingField(FieldsName.WorkDateTime);
			manager.Control.SetReadingField(FieldsName.LimitEnegry);
			manager.Control.SetReadingField(FieldsName.LimitPower);
			manager.Control.SetReadingField(FieldsName.CategoryOfUser);
			manager.Control.SetReadingField(FieldsName.Loading);
			manager.Control.SetReadingField(FieldsName.SeasonTime);
			manager.Control.SetReadingField(FieldsName.ObjectStart);
			manager.Control.SetReadingField(FieldsName.LoadProfiles);
			manager.Control.SetReadingField(FieldsName.OneTarifEnable);
			manager.Control.SetReadingField(FieldsName.MultiTarifEnable);
			manager.Control.SetReadingField(FieldsName.ShedualeRegister);
			manager.Control.SetReadingField(FieldsName.HolydayRegister);
			manager.Control.SetReadingField(FieldsName.Weeekend);
			manager.Control.SetReadingField(FieldsName.ChangeTarif);
			StartTransmit();
		}

		/// <summary>
		/// Rebuilds each standard device's schedule from the form before queuing reads of the
		/// tariff-related fields.
		/// </summary>
		private void тарифноеРасписаниеToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage02;
			Stop();
			foreach (PG.Counter.Device device in manager.Control.ListStdDevices)
			{
				SetDataShedule(device);
				SetDataShedule(device);
			}
			manager.Control.SetReadingField(FieldsName.OneTarifEnable);
			manager.Control.SetReadingField(FieldsName.MultiTarifEnable);
			manager.Control.SetReadingField(FieldsName.ShedualeRegister);
			manager.Control.SetReadingField(FieldsName.HolydayRegister);
			manager.Control.SetReadingField(FieldsName.Weeekend);
			manager.Control.SetReadingField(FieldsName.ChangeTarif);
			StartTransmit();
		}

		/// <summary>
		/// Writes all settings to the selected device, but only if a device is selected and
		/// FillCustomDevice returns true. Time and date are queued as two separate DeviceTime
		/// writes that differ in the last argument. The remaining fields are queued through
		/// SetWritingFieldCustom, and WriteStart then sends them.
		/// </summary>
		private void всеПараметрыToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tabPage08;
			Stop();
			if (manager.Control.SelectDevice != null && FillCustomDevice())
			{
				SetAllDataToDevice();
				string dataBox;
				dataBox = controlDeviceTime.DataSource.ToString("HHmmss");
				manager.Control.SelectDevice.Time.ClearValueFromWrite();
				manager.Control.SetWritingField(FieldsName.DeviceTime, manager.Control.SelectDeviceIndex, dataBox, false);
				// The date part has the same weekday-then-ddMMyy layout as SetDataDataTimeCreate.
				dataBox = (int)controlDeviceData.DataSource.DayOfWeek + controlDeviceData.DataSource.ToString("ddMMyy");
				manager.Control.SelectDevice.Time.ClearValueFromWrite();
				manager.Control.SetWritingField(FieldsName.DeviceTime, manager.Control.SelectDeviceIndex, dataBox, true);
				manager.Control.SetWritingFieldCustom(FieldsName.CategoryOfUser, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.LimitPower, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.LimitEnegry, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.Loading, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.EnegryLineDay, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.ObjectStart, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.SeasonTime, null, true);
				// The tariff flags, schedule and holidays are rebuilt again just before the
				// schedule and holiday registers are queued.
				foreach (PG.Counter.Device device in manager.Control.ListStdDevices)
				{
					SetDataOneTarif(device);
					SetDataShedule(device);
					SetDataWeekend(device);
				}
				manager.Control.SetWritingFieldCustom(FieldsName.ShedualeRegister, null, true);
				manager.Control.SetWritingFieldCustom(FieldsName.HolydayRegister, null, true);
				// EnableMultiTarif, set by SetDataOneTarif from combo index 0, decides whether the
				// tariff-enable flags, tariff change and weekend table are written at all.
				if (manager.Control.StdDevice.EnableMultiTarif)
				{
					manager.Control.SetWritingFieldCustom(FieldsName.MultiTarifEnable, null, true);
					manager.Control.SetWritingFieldCustom(FieldsName.OneTarifEnable, null, true);
					manager.Control.SetWritingFieldCustom(FieldsName.ChangeTarif, null, true);
					manager.Control.SetWritingFieldCustom(FieldsName.Weeekend, null, true);
				}
				manager.Control.SetWritingFieldCustom(FieldsName.WorkDateTime, null, true);
				WriteStart();
			}
		}
		#endregion
	}
}
