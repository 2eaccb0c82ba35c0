/*
 * Copies the latest results of one meter's fields into the main form's grids, side windows and
 * labels, using the meter's row number in those grids. Each field carries an IsChange flag, and a
 * block runs only when that flag is set. Read results go to grid cells for row index, and most of
 * them also go to ViewTest; other results go to statusWindow.UpdateView. Indication and Weekend
 * each have two blocks, and the first of each leaves the flag set for the second. Journals are
 * refreshed only when the passed meter is the manager's selected one, and the profile grid is
 * always redrawn for the selected meter, which need not be the meter passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PG.NetKernel;
using PG.Counter;
using Drawing = System.Drawing;
using GraphicsEngine;

namespace DalroVik.Forms
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// index is this meter's row in every grid written below. An index outside a grid's row
		/// range makes Rows[index] throw, and where the block has a try, its catch logs this and
		/// the rest of that block is skipped for this call.
		/// </summary>
		private void ViewData2(Device device, int index)
		{
			#region Time
			// The flag is cleared before the try. If drawing then throws, the field is not drawn
			// again until IsChange is set again; the error is only logged at DEBUG level.
			if (device.Time.IsChange)
			{
				device.Time.IsChange = false;
				try
				{
					// When EnableRead is set, the value goes into the grids. Otherwise the field's
					// result goes only to the status window.
					if (device.Time.EnableRead)
					{
						// Заполнение таблицы с датой и временем.
						DeviceCell(dataGridView1, "Column_Date", index).Value = device.Time.GetValueFromRead(0);
						// A clock difference of more than a minute either way is shown in red. For
						// example, TotalSeconds of -75 or 61 gives red, while exactly 60 or -60
						// stays blue.
						if (Math.Abs(device.Time.TotalSeconds) > 60)
							DeviceCell(dataGridView1, "Column_DateTimeDuration", index).Style.ForeColor = Color.Red;
						else
							DeviceCell(dataGridView1, "Column_DateTimeDuration", index).Style.ForeColor = Color.Blue;
						// The colour is set before the value, and CompareTime runs only after this
						// row's date cells are filled.
						DeviceCell(dataGridView1, "Column_DateTimeDuration", index).Value = device.Time.Difference;

						// Заполнение debug таблицы.
						textBox4.Text = device.Time.TimeCounter.ToString("HH:mm:ss");
						// Сравнение времени.
						CompareTime(index);
					}
					else
					{
						statusWindow.UpdateView(device, device.Time);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View Time error: " + ex.Message);
				}
			}
			#endregion
			#region identity
			if (device.identity.IsChange)
			{
				device.identity.IsChange = false;
				try
				{
					// The counter-name columns below are filled only when the identity read
					// succeeded. The plant-number columns further down are filled whenever
					// EnableRead is set, whatever the result.
					if (device.identity.EnableRead)
					{
						// Успешное чтение идентификатора.
						if (device.identity.Result == StatesResult.Read)
						{
							// Заполняем таблицу с именем счетчика.
							dataGridView1.Rows[index].Cells["Column_Counter"].Value = device.identity.GetValueFromRead(0);

							// Заполнение таблицы Главные данные.
							String modeAccess0 = "Полный доступ";
							if (device.IsOpenWrite)
								modeAccess0 = "Полный доступ";
							if (device.IsOpenWrite == false)
								modeAccess0 = "Только чтение";
							// The combined cell has three lines: the read name, the serial number,
							// and the access text chosen from IsOpenWrite (true gives full access,
							// false gives read-only).
							dataGridViewWriteData.Rows[index].Cells["Column_Counter2"].Value = device.identity.GetValueFromRead(0) + " " + Environment.NewLine + device.SerialNumber + " " + Environment.NewLine + modeAccess0;

							// Заполнение таблицы Просмотр Тарифного расписания.
							dataGridView3.Rows[index].Cells["Column_Counter3"].Value = device.identity.GetValueFromRead(0);

							// Заполнение таблицы Результаты Регулировок.
							dataGridViewTestResult.Rows[index].Cells["Column_Counter4"].Value = device.identity.GetValueFromRead(0);

							// Заполнение таблицы Энергия.
							dataGridView5.Rows[index].Cells["Column_Counter5"].Value = device.identity.GetValueFromRead(0);

							// Заполнение таблицы Мощность/ток/напряжение.
							dataGridView12.Rows[index].Cells["Column_Counter12"].Value = device.identity.GetValueFromRead(0);

							// Заполнение таблицы Сводные Показания.
							dataGridView8.Rows[index].Cells["Column_Counter8"].Value = device.identity.GetValueFromRead(0);

							// Заполнение таблицы Расписание.
							dataGridView11.Rows[index].Cells["Column_Counter11"].Value = device.identity.GetValueFromRead(0);
						}

						// Определение заводского номера и его заполнение в таблицы.
						string plantNumber = null;
						// ART devices and devices whose identity read succeeded show the meter's
						// plant number (from the search, the list file, the identity reply or the
						// plant-number read or write); others show the read result as text. The
						// same rule is repeated in the fieldSerialNumber block below.
						if (device.IsART() || device.identity.Result == StatesResult.Read)		// Если устройство в категории ART
							plantNumber = device.SerialNumber;
						else
							plantNumber = ResultToString(device.identity.Result);

						// Заполнение таблицы Главные данные.
						dataGridView1.Rows[index].Cells["Column_PlantNamber"].Value = plantNumber;

						// Заполнение таблицы Главные данные.
						String modeAccess = "Полный доступ";
						if (device.IsOpenWrite)
							modeAccess = "Полный доступ";
						if (device.IsOpenWrite == false)
							modeAccess = "Только чтение";
						// Column_Counter2 is written here whatever the result, so it is also set
						// when the Read branch above was skipped.
						dataGridViewWriteData.Rows[index].Cells["Column_Counter2"].Value = device.identity.GetValueFromRead(0) + " " + Environment.NewLine + device.SerialNumber + " " + Environment.NewLine + modeAccess;

						// Заполнение таблицы Просмотр Тарифного расписания.
						dataGridView3.Rows[index].Cells["Column_PlantNamber3"].Value = device.SerialNumber;

						// Заполнение таблицы Результаты Регулировок.
						dataGridViewTestResult.Rows[index].Cells["Column_PlantNamber4"].Value = device.SerialNumber;

						// Заполнение таблицы Энергия.
						dataGridView5.Rows[index].Cells["Column_PlantNamber5"].Value = device.SerialNumber;

						// Заполнение таблицы Мощность/ток/напряжение.
						dataGridView12.Rows[index].Cells["Column_PlantNamber12"].Value = device.SerialNumber;

						// Заполнение таблицы Сводные Показания.
						dataGridView8.Rows[index].Cells["Column_PlantNamber8"].Value = device.SerialNumber;

						// Заполнение таблицы Расписание.
						dataGridView11.Rows[index].Cells["Column_PlantNamber11"].Value = device.SerialNumber;
					}
					else
					{
						statusWindow.UpdateView(device, device.identity);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View identity error: " + ex.Message);
				}
			}
			#endregion
			#region TimeOpen
			// TimeOpen, TimeON, timeOFF and softVersion have no else branch. When EnableRead is
			// off, their change is consumed without any display.
			if (device.TimeOpen.IsChange)
			{
				device.TimeOpen.IsChange = false;
				try
				{
					if (device.TimeOpen.EnableRead)
					{
						dataGridView1.Rows[index].Cells["Column_TimeOpen"].Value = device.TimeOpen.GetValueFromRead(0);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View TimeOpen error: " + ex.Message);
				}
			}
			#endregion
			#region TimeON
			if (device.TimeON.IsChange)
			{
				device.TimeON.IsChange = false;
				try
				{
					if (device.TimeON.EnableRead)
					{
						dataGridView1.Rows[index].Cells["Column_TimeOn"].Value = device.TimeON.GetValueFromRead(0);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View TimeON error: " + ex.Message);
				}
			}
			#endregion
			#region timeOFF
			if (device.timeOFF.IsChange)
			{
				device.timeOFF.IsChange = false;
				try
				{
					if (device.timeOFF.EnableRead)
					{
						dataGridView1.Rows[index].Cells["Column_TimeOff"].Value = device.timeOFF.GetValueFromRead(0);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View TimeOFF error: " + ex.Message);
				}
			}
			#endregion
			#region timeCorrect
			if (device.timeCorrect.IsChange)
			{
				device.timeCorrect.IsChange = false;
				try
				{
					if (device.timeCorrect.EnableRead)
					{
						// Shown in the main grid only; this block does not call ViewTest.
						dataGridView1.Rows[index].Cells["Column_TimeCorrect"].Value = device.timeCorrect.GetValueFromRead(0);
					}
					else
					{
						statusWindow.UpdateView(device, device.timeCorrect);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View TimeCorrect error: " + ex.Message);
				}
			}
			#endregion
			#region fieldSerialNumber
			// This block does not check EnableRead, so the plant-number cells are refreshed on
			// every change of this field. The status window is updated only when EnableWrite is
			// set.
			if (device.fieldSerialNumber.IsChange)
			{
				device.fieldSerialNumber.IsChange = false;
				try
				{
					String plantNumber = null;

					if (device.IsART() || device.identity.Result == StatesResult.Read)		// Если устройство в категории ART
						plantNumber = device.SerialNumber;
					else
						plantNumber = ResultToString(device.identity.Result);

					// Заполнение таблицы Главные данные.
					dataGridView1.Rows[index].Cells["Column_PlantNamber"].Value = plantNumber;

					// Заполнение таблицы Главные данные.
					String modeAccess = "Полный доступ";
					if (device.IsOpenWrite)
						modeAccess = "Полный доступ";
					if (device.IsOpenWrite == false)
						modeAccess = "Только чтение";
					// Builds the same three-line cell as in the identity block, from the identity
					// field's first read value.
					dataGridViewWriteData.Rows[index].Cells["Column_Counter2"].Value = device.identity.GetValueFromRead(0) + " " + Environment.NewLine + device.SerialNumber + " " + Environment.NewLine + modeAccess;

					// Заполнение таблицы Просмотр Тарифного расписания.
					dataGridView3.Rows[index].Cells["Column_PlantNamber3"].Value = device.SerialNumber;

					// Заполнение таблицы Результаты Регулировок.
					dataGridViewTestResult.Rows[index].Cells["Column_PlantNamber4"].Value = device.SerialNumber;

					// Заполнение таблицы Энергия.
					dataGridView5.Rows[index].Cells["Column_PlantNamber5"].Value = device.SerialNumber;

					// Заполнение таблицы Мощность/ток/напряжение.
					dataGridView12.Rows[index].Cells["Column_PlantNamber12"].Value = device.SerialNumber;

					// Заполнение таблицы Сводные Показания.
					dataGridView8.Rows[index].Cells["Column_PlantNamber8"].Value = device.SerialNumber;

					// Заполнение таблицы Расписание.
					dataGridView11.Rows[index].Cells["Column_PlantNamber11"].Value = device.SerialNumber;

					// The status window is told only when writing of this field is enabled.
					if (device.fieldSerialNumber.EnableWrite)
					{
						statusWindow.UpdateView(device, device.fieldSerialNumber);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View plantNumber error: " + ex.Message);
				}
			}
			#endregion
			#region dateCreate
			if (device.dateCreate.IsChange)
			{
				device.dateCreate.IsChange = false;
				try
				{
					if (device.dateCreate.EnableRead)
					{
						// On read the creation date goes to the main grid. Otherwise the status
						// window shows the result.
						dataGridView1.Rows[index].Cells["Column_DateCreate"].Value = device.dateCreate.GetValueFromRead(0);
					}
					else
					{
						statusWindow.UpdateView(device, device.dateCreate);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View plantNumber error: " + ex.Message);
				}
			}
			#endregion
			#region Location
			if (device.locationDevice.IsChange)
			{
				device.locationDevice.IsChange = false;
				try
				{
					if (device.locationDevice.EnableRead)
					{
						dataGridView1.Rows[index].Cells["Column_Location"].Value = device.locationDevice.GetValueFromRead(0);
					}
					else
					{
						statusWindow.UpdateView(device, device.locationDevice);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View locationDevice error: " + ex.Message);
				}
			}
			#endregion
			#region Views dataGridView3  вывод данных страницы "Просмотр тарифного расписания"
			#region sezon
			// The tariff-view fields from here on follow one pattern. On read, the value goes to
			// the field's dataGridView3 column for this row and ViewTest gets the field; otherwise
			// statusWindow shows it.
			if (device.sezon.IsChange)
			{
				device.sezon.IsChange = false;
				try
				{
					if (device.sezon.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_Sezon"].Value = device.sezon.GetValueFromRead(0);
						ViewTest(device.sezon, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.sezon);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View sezon error: " + ex.Message);
				}
			}
			#endregion
			#region category
			if (device.category.IsChange)
			{
				device.category.IsChange = false;
				try
				{
					if (device.category.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_KK"].Value = device.category.GetValueFromRead(0);
						ViewTest(device.category, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.category);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View category error: " + ex.Message);
				}
			}
			#endregion
			#region Loading
			if (device.Loading.IsChange)
			{
				device.Loading.IsChange = false;
				try
				{
					if (device.Loading.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_Loading"].Value = device.Loading.GetValueFromRead(0);
						ViewTest(device.Loading, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.Loading);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View loading error: " + ex.Message);
				}
			}
			#endregion
			#region limitEnergy
			if (device.limitEnergy.IsChange)
			{
				device.limitEnergy.IsChange = false;
				try
				{
					if (device.limitEnergy.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_LimitEnergy"].Value = device.limitEnergy.GetValueFromRead(0);
						ViewTest(device.limitEnergy, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.limitEnergy);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View limitEnergy error: " + ex.Message);
				}
			}
			#endregion
			#region limitPowerOne
			if (device.limitPowerOne.IsChange)
			{
				device.limitPowerOne.IsChange = false;
				try
				{
					if (device.limitPowerOne.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_LimitPower0"].Value = device.limitPowerOne.GetValueFromRead(0);
						ViewTest(device.limitPowerOne, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.limitPowerOne);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View limitPowerOne error: " + ex.Message);
				}
			}
			#endregion
			#region timeToWait
			// timeToWait is shown in the grid but, unlike the fields around it, is not passed to
			// ViewTest.
			if (device.timeToWait.IsChange)
			{
				device.timeToWait.IsChange = false;
				try
				{
					if (device.timeToWait.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_TimeToWait"].Value = device.timeToWait.GetValueFromRead(0);
					}
					else
					{
						statusWindow.UpdateView(device, device.timeToWait);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View timeToWait error: " + ex.Message);
				}
			}
			#endregion
			#region softVersion
			if (device.softVersion.IsChange)
			{
				device.softVersion.IsChange = false;
				try
				{
					if (device.softVersion.EnableRead)
					{
						dataGridView1.Rows[index].Cells["Column_SoftVersion"].Value = device.softVersion.GetValueFromRead(0);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View softVersion error: " + ex.Message);
				}
			}
			#endregion
			#region Indication
			if (device.Indication.IsChange)
			{
				// the Indication block below clears the flag once it has updated the indication window
				try
				{
					if (device.Indication.EnableRead)
					{
						// On the read path this block only calls ViewTest. The indication form
						// itself is fed by the later Indication block.
						ViewTest(device.Indication, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.Indication);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View Indication error: " + ex.Message);
				}
			}
			#endregion
			#region indicationTime
			if (device.indicationTime.IsChange)
			{
				device.indicationTime.IsChange = false;
				try
				{
					if (device.indicationTime.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_IndicationTime"].Value = device.indicationTime.GetValueFromRead(0);
						ViewTest(device.indicationTime, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.indicationTime);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View ndicationTime error: " + ex.Message);
				}
			}
			#endregion
			#endregion
			#region Views dataGridView5  вывод данных страницы "Суммарная энергия"
			#region energy
			if (device.energy.IsChange)
			{
				device.energy.IsChange = false;
				try
				{
					if (device.energy.EnableRead)
					{
						// The energy window is given the whole device first, and then this meter's
						// row in dataGridView5 is filled.
						energyWindow.ViewEnergy(device);

						if (device.IsART())
						{
							for (int i = 0; i < device.energy.ListEnergy.Count; i++)
							{
								// Tarif is 1-based, so subtracting one maps tariffs 1 to 4 onto
								// column suffixes 0 to 3. For example, Tarif 3 writes Column_EA2
								// and Column_ER2. Entries with any other tariff number are
								// skipped.
								int tarif = device.energy.ListEnergy[i].Tarif - 1;
								if (0 <= tarif && tarif < 4)
								{
									dataGridView5.Rows[index].Cells["Column_EA" + tarif].Value = device.energy.ListEnergy[i].ActiveS;
									dataGridView5.Rows[index].Cells["Column_ER" + tarif].Value = device.energy.ListEnergy[i].ReactiveS;
								}
							}
							// Totals are formatted with the field's own format string. For ART
							// meters the EP total column is blanked.
							dataGridView5.Rows[index].Cells["Column_ESummaA"].Value = device.energy.GetSummaA.ToString(device.energy.format);
							dataGridView5.Rows[index].Cells["Column_ESummaR"].Value = device.energy.GetSummaR.ToString(device.energy.format);
							dataGridView5.Rows[index].Cells["Column_EPSum"].Value = "";
						}
						else
						{
							// For other meters, the entry's position in the list decides the
							// column set. The first four entries write active energy into EA
							// columns, and entries from position 4 onward write their ReactiveS
							// into EP columns. With eight entries of tariffs 1 to 4 and then 1 to
							// 4 again, entry 5 (Tarif 2) lands in Column_EP1.
							int count, i;
							for (count = device.energy.ListEnergy.Count, i = 0; i < count; i++)
							{
								if (i < 4)
								{
									int tarif = device.energy.ListEnergy[i].Tarif - 1;
									if (0 <= tarif && tarif < 4)
									{
										dataGridView5.Rows[index].Cells["Column_EA" + tarif].Value = device.energy.ListEnergy[i].ActiveS;
									}
								}
								else
								{
									int tarif = device.energy.ListEnergy[i].Tarif - 1;
									if (0 <= tarif && tarif < 4)
									{
										dataGridView5.Rows[index].Cells["Column_EP" + tarif].Value = device.energy.ListEnergy[i].ReactiveS;
									}
								}
							}
							// Here the ER total is blanked and the reactive sum goes into the EP
							// total instead.
							dataGridView5.Rows[index].Cells["Column_ESummaA"].Value = device.energy.GetSummaA.ToString(device.energy.format);
							dataGridView5.Rows[index].Cells["Column_ESummaR"].Value = "";
							dataGridView5.Rows[index].Cells["Column_EPSum"].Value = device.energy.GetSummaR.ToString(device.energy.format);
						}

						// The diagram is redrawn only if the form exists and is visible. For
						// energy this happens inside the read path, while power and current redraw
						// even when EnableRead is off.
						if (diagramForm != null && diagramForm.Visible)
						{
							diagramForm.UpdateGraphics();
						}
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View energy error: " + ex.Message);
				}
			}
			#endregion
			#region power
			if (device.power.IsChange)
			{
				device.power.IsChange = false;
				try
				{
					if (device.power.EnableRead)
					{
						int i;
						// At most eight values are shown, in Column_P0 to Column_P7. With a
						// CountRead of 10 the last two values are ignored, and with 0 nothing is
						// written.
						for (i = 0; i < device.power.CountRead; i++)
						{
							if (i < 8)
							{
								dataGridView12.Rows[index].Cells["Column_P" + i].Value = device.power.GetValueFromRead(i);
							}
						}
					}

					if (diagramForm != null && diagramForm.Visible)
					{
						diagramForm.UpdateGraphics();
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View power error: " + ex.Message);
				}
			}
			#endregion
			#region current
			if (device.current.IsChange)
			{
				device.current.IsChange = false;
				try
				{
					if (device.current.EnableRead)
					{
						int i;
						for (i = 0; i < device.current.CountRead; i++)
						{
							// Only the first six values have columns, Column_I0 to Column_I5.
							if (i < 6)
							{
								dataGridView12.Rows[index].Cells["Column_I" + i].Value = device.current.GetValueFromRead(i);
							}
						}
					}

					if (diagramForm != null && diagramForm.Visible)
					{
						diagramForm.UpdateGraphics();
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View current error: " + ex.Message);
				}
			}
			#endregion
			#region frequency
			if (device.frequency.IsChange)
			{
				device.frequency.IsChange = false;
				try
				{
					if (device.frequency.EnableRead)
					{
						dataGridView12.Rows[index].Cells["Column_Frecon"].Value = device.frequency.GetValueFromRead(0);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View frequency error: " + ex.Message);
				}
			}
			#endregion
			#endregion
			#region Views Запись параметров
			#region newAddress
			if (device.newAddress.IsChange)
			{
				device.newAddress.IsChange = false;
				try
				{
					// newAddress is the only field whose block calls AddFill on the status window
					// before UpdateView.
					statusWindow.AddFill();
					statusWindow.UpdateView(device, device.newAddress);

					// After a successful result, the control's PasswordOld is replaced by the
					// device's current PasswordAndAddress. The newPassword block updates the same
					// control in the same way.
					if (device.newAddress.Result == StatesResult.Read)
					{
						controlNewAddress.PasswordOld = device.PasswordAndAddress;
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View newAddress error: " + ex.Message);
				}
			}
			#endregion
			#region newPassword
			if (device.newPassword.IsChange)
			{
				device.newPassword.IsChange = false;
				try
				{
					statusWindow.UpdateView(device, device.newPassword);

					if (device.newPassword.Result == StatesResult.Read)
					{
						controlNewAddress.PasswordOld = device.PasswordAndAddress;
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View newPassword error: " + ex.Message);
				}
			}
			#endregion
			#region changePasswordWrite
			if (device.changePasswordWrite.IsChange)
			{
				// Retries on the transceiver's current setting are switched on when this result
				// arrives, before the flag is cleared. The openChannel block does the same.
				manager.EvoTransceiver.CurrentSetting.EnableRetry = true;

				device.changePasswordWrite.IsChange = false;
				try
				{
					statusWindow.UpdateView(device, device.changePasswordWrite);

					if (device.changePasswordWrite.Result == StatesResult.Read)
					{
						// After a successful result, the channel-password control takes the
						// device's current PasswordOpenChannel as its old value.
						controlPasswordChannel.PasswordOld = device.PasswordOpenChannel;
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View changePasswordWrite error: " + ex.Message);
				}
			}
			#endregion
			#region changePasswordGroup
			if (device.changePasswordGroup.IsChange)
			{
				device.changePasswordGroup.IsChange = false;
				try
				{
					statusWindow.UpdateView(device, device.changePasswordGroup);

					if (device.changePasswordGroup.Result == StatesResult.Read)
					{
						// After a successful result, the group-password control takes the device's
						// current PasswordWriteGroup as its old value.
						controlNewPasswordGroup.PasswordOld = device.PasswordWriteGroup;
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View changePasswordGroup error: " + ex.Message);
				}
			}
			#endregion
			#region openChannel
			if (device.openChannel.IsChange)
			{
				manager.EvoTransceiver.CurrentSetting.EnableRetry = true;

				device.openChannel.IsChange = false;
				try
				{
					// The first read value decides the state. Exactly "Y" means access is open and
					// resets the retry count; anything else, such as "y" or "N", counts as a
					// failed attempt.
					String yn = device.openChannel.GetValueFromRead(0);
					String accessState = null;

					if (yn == "Y")
					{
						accessState = "Доступ открыт";
						device.openChannel.CountRetry = 0;
					}
					else
					{
						accessState = "Доступ закрыт";
						device.openChannel.CountRetry += 1;

						// The warning counts down from three. The first failure shows 2 left, the
						// third shows 0 left, and the fourth and later show the 24-hour block
						// message. CountRetry is kept on the field, so it builds up across calls
						// until a "Y" resets it. The message box is modal, so this call waits for
						// the user.
						if (device.openChannel.CountRetry <= 3)
						{
							MessageBox.Show(TopWindow(), "Количество попыток открытия канала на запись ограничено 3, у вас осталось: " + (3 - device.openChannel.CountRetry) + Environment.NewLine + "После чего доступ к счетчику будет заблокирован на 24 часа.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							MessageBox.Show(TopWindow(), "Доступ к счетчику заблокирован на 24 часа.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}

					DataGridViewCell viewCell = dataGridViewWriteData.Rows[index].Cells["Column_Counter2"];
					// Unlike the identity blocks, this cell is built from DeviceName and the
					// access state just decided, not from the read name and the IsOpenWrite text.
					viewCell.Value = device.DeviceName + " " + Environment.NewLine + device.SerialNumber + " " + Environment.NewLine + accessState;

					statusWindow.UpdateView(device, device.openChannel);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View OpenChannel error: " + ex.Message);
				}
			}
			#endregion
			#region calibrationClock
			if (device.calibrationClock.IsChange)
			{
				device.calibrationClock.IsChange = false;
				try
				{
					statusWindow.UpdateView(device, device.calibrationClock);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View calibrationClock error: " + ex.Message);
				}
			}
			#endregion
			#region журналы Информационное событие №1,2,4,5,6,7,9,16
			// The selected meter's journals are checked on every call, whatever the state of the flags.
			if (device == manager.Control.SelectDevice) ViewAllJournal(index);
			#endregion
			#region testPribora
			if (device.testPribora.IsChange)
			{
				device.testPribora.IsChange = false;
				// The transceiver timeout is set back to the channel's configured value as soon as
				// this result arrives, whether or not it is shown.
				manager.EvoTransceiver.CurrentSetting.TimeOut = manager.Channel.Setting.TimeOut;

				try
				{
					if (device.testPribora.EnableRead)
					{
						// The test-device control gets the first read value as its data source,
						// and only on the read path.
						controlTestDevice.DataSource = device.testPribora.GetValueFromRead(0);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View testPribora error: " + ex.Message);
				}
			}
			#endregion
			#region reset
			if (device.resetEnergy.IsChange)
			{
				device.resetEnergy.IsChange = false;
				try
				{
					// The status window reports an energy reset only when writing (one meter or
					// group) is enabled for it.
					if (device.resetEnergy.EnableWrite || device.resetEnergy.EnableWriteGroup)
					{
						statusWindow.UpdateView(device, device.resetEnergy);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View testPribora error: " + ex.Message);
				}
			}
			#endregion
			#region speed, fixedEnergy
			// Both fields only report to the status window. There is no EnableRead check and no
			// try/catch here, so an exception from UpdateView leaves this method and the blocks
			// after it do not run for this call.
			foreach (Field written in new[] { device.speed, device.fixedEnergy })
			{
				if (written.IsChange)
				{
					written.IsChange = false;
					statusWindow.UpdateView(device, written);
				}
			}
			#endregion
			#region timeCorrecture
			if (device.timeCorrecture.IsChange)
			{
				device.timeCorrecture.IsChange = false;
				// This block has no try/catch. A null or empty reply, or a reply of just "Y",
				// throws from Substring out of ViewData2, and the later blocks are skipped for
				// this call.
				String yn = device.timeCorrecture.GetValueFromRead(0);
				if (yn.Substring(0, 1) == "Y")
				{
					// The second character picks the message: 1 means the data was written and the
					// correction deferred, and 0 means written and corrected. Any other character
					// leaves label33 as it was.
					String correction = yn.Substring(1, 1);
					if (correction == "1")
					{
						label33.ForeColor = Color.Green;
						label33.Text = "Данные записаны, коррекция отложнена!";
					}
					if (correction == "0")
					{
						label33.ForeColor = Color.Green;
						label33.Text = "Данные записаны, коррекция произведена!";
					}
				}
				else
				{
					label33.ForeColor = Color.Red;
					label33.Text = "Не записанно! Коррекция уже проводилась!";
				}
			}
			#endregion
			#endregion
			#region Views Управление статусами дней Дг,Тр,Ус,Ков
			//1 только суммарная
			#region oneTarif_1
			if (device.oneTarif_1.IsChange)
			{
				device.oneTarif_1.IsChange = false;
				try
				{
					if (device.oneTarif_1.EnableRead)
					{
						// Same pattern as the tariff-view fields: on read the grid cell and
						// ViewTest, otherwise the status window.
						dataGridView3.Rows[index].Cells["Column_OneTarif1"].Value = device.oneTarif_1.GetValueFromRead(0);
						ViewTest(device.oneTarif_1, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.oneTarif_1);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View oneTarif_1 error: " + ex.Message);
				}
			}
			#endregion
			//4 Суммарная день ночь пик полупик
			#region oneTarif_4
			if (device.oneTarif_4.IsChange)
			{
				device.oneTarif_4.IsChange = false;
				try
				{
					if (device.oneTarif_4.EnableRead)
					{
						dataGridView3.Rows[index].Cells["Column_OneTarif4"].Value = device.oneTarif_4.GetValueFromRead(0);
						ViewTest(device.oneTarif_4, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.oneTarif_4);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View oneTarif_4 error: " + ex.Message);
				}
			}
			#endregion
			#region Weekend
			if (device.Weekend.IsChange)
			{
				// the Weekend block below clears the flag once it has updated the weekend window
				try
				{
					if (device.Weekend.EnableRead)
					{
						// On the read path this block only calls ViewTest; formWeekend is updated
						// later by the second Weekend block.
						ViewTest(device.Weekend, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.Weekend);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View weekend error: " + ex.Message);
				}
			}
			#endregion
			#region tarifAreaPlan
			if (device.tarifAreaPlan.IsChange)
			{
				device.tarifAreaPlan.IsChange = false;
				try
				{
					if (device.tarifAreaPlan.EnableRead)
					{
						// The read plan is stored on this device. Then every device in the
						// manager's list copies its own Tarifplan into its shedule, so the
						// schedules of all meters are resynchronised, not only this one.
						device.Tarifplan = device.tarifAreaPlan.Tarifplan;

						for (int i = 0; i < manager.Control.Devices.Count; i++)
						{
							manager.Control.Devices[i].shedule.Tarifplan = manager.Control.Devices[i].Tarifplan;
						}

						dataGridView3.Rows[index].Cells["Column_tarifplan"].Value = device.tarifAreaPlan.ResultPlan;

						ViewTest(device.tarifAreaPlan, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.tarifAreaPlan);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View tarifAreaPlan error: " + ex.Message);
				}
			}
			#endregion
			#region tarifChange
			if (device.tarifChange.IsChange)
			{
				device.tarifChange.IsChange = false;
				try
				{
					if (device.tarifChange.EnableRead)
					{
						String switchDates = "Полупиковая по: " + device.tarifChange.Полупиковая + " " + Environment.NewLine +
										"Ночная по: " + device.tarifChange.Ночная + " " + Environment.NewLine +
										"Пиковая по: " + device.tarifChange.Пиковая;

						// The switch-date text is built in both cases but used only on a
						// successful read. Any other result is shown as text through
						// ResultToString.
						if (device.tarifChange.Result == StatesResult.Read)
						{
							dataGridView3.Rows[index].Cells["Column_TarifsCorrection"].Value = switchDates;
						}
						else
						{
							dataGridView3.Rows[index].Cells["Column_TarifsCorrection"].Value = ResultToString(device.tarifChange.Result);
						}

						ViewTest(device.tarifChange, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.tarifChange);
					}
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View tarifChange error: " + ex.Message);
				}
			}
			#endregion
			#region Shedule 
			if (device.shedule.IsChange)
			{
				device.shedule.IsChange = false;
				try
				{
					if (device.shedule.EnableRead)
					{
						ViewTest(device.shedule, index);
					}
					else
					{
						statusWindow.UpdateView(device, device.shedule);
					}
					// After either branch, ViewTest receives the schedule field.
					ViewTest(device.shedule, index);
				}
				
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View Shedule error: " + ex.Message);
				}
			}
			#endregion
			#region EnergyPhase
			if (device.EnergyPhase.IsChange)
			{
				device.EnergyPhase.IsChange = false;
				try
				{
					// Updates the per-phase energy window with the whole device; this block has no
					// EnableRead check.
					energyPhaseWindow.UpdateEnergy(device);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View EnergyPhase error: " + ex.Message);
				}
			}
			#endregion
			#region Indication
			// This block must stay after the first Indication block. If it moved above it, it
			// would clear the flag before ViewTest or the status window saw the change.
			if (device.Indication.IsChange)
			{
				device.Indication.IsChange = false;
				try
				{
					viewIndicationForm.UpdateView(device);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View Indication error: " + ex.Message);
				}
			}
			#endregion
			#region Weekend
			// The same ordering rule applies here: this block consumes the Weekend flag that the
			// first Weekend block left set.
			if (device.Weekend.IsChange)
			{
				device.Weekend.IsChange = false;
				try
				{
					formWeekend.UpdateView(device);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View Weekend error: " + ex.Message);
				}
			}
			#endregion
			#region energyBeginDay
			if (device.energyBeginDay.IsChange)
			{
				device.energyBeginDay.IsChange = false;
				try
				{
					// Each energy-history block hands the whole device to the energy window on
					// every change, with no EnableRead check.
					energyWindow.ViewEnergyBeginDay(device);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View energyBeginDay error: " + ex.Message);
				}
			}
			#endregion
			#region energyForMonth
			if (device.energyForMonth.IsChange)
			{
				device.energyForMonth.IsChange = false;
				try
				{
					// Monthly energy goes to the same energy window as the day-start energy above.
					energyWindow.ViewEnergyFromMonth(device);
				}
				catch (Exception ex)
				{
					Log.Message(LogLevel.DEBUG, "View ViewEnergyFromMonth error: " + ex.Message);
				}
			}
			#endregion
			#endregion
			// Вывод профилей.
			ViewProfileInGrid(manager.Control.SelectDevice);
		}
	}
}
