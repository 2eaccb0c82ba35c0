/*
 * Copies fresh readings from every device in manager.Control.Devices into the form's grids, side
 * windows and status window, one data item at a time. Each item's IsChange flag acts as a dirty
 * flag: a block runs only when it is set and clears it before showing anything, so an item is
 * shown once per change. The loop index i picks both the device and its row in every grid, so all
 * grids must list the devices in the same order. Readable items go into grid cells. Most
 * unreadable ones go to statusWindow instead. Each block has its own try/catch that logs, so one
 * failing item does not stop the rest.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PG.Serial;
using PG.Counter;
using PG.Counter.Channel;
using PG.NetKernel;
using PG.ControlLib;
using PG.Runtime;

using static PG.Counter.System.DeviceManager;
using static zlib.ZLibUtil;

namespace DalroVik.Forms
{
	public partial class MainForm: Form
	{
		/// <summary>
		/// Refreshes the view from device state. It holds no state of its own, so calling it
		/// repeatedly only redraws items whose flag was set again since the last call, plus the
		/// journal and profile views, which are refreshed on every call.
		/// </summary>
		void ViewData()
		{
			// The per-device pass runs only when there are devices and dataGridView1 already has
			// exactly one row per device. With 3 devices but 2 rows it skips the whole pass rather
			// than index a missing row. The other grids are indexed with the same i without such a
			// check, so they need the same row count.
			if(manager.Control.CountDevice > 0 && dataGridView1.RowCount == manager.Control.CountDevice)
			{
				for(int i = 0; i < manager.Control.CountDevice; i++)
				{
					if(manager.Control.Devices[i].Time.IsChange)
					{
						// The flag is cleared before the try. If showing the item throws, the
						// error is logged once and the item is not shown again until its flag is
						// set anew.
						manager.Control.Devices[i].Time.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].Time.EnableRead)
							{
								DeviceCell(dataGridView1, "Column_Date", i).Value = manager.Control.Devices[i].Time.GetValueFromRead();
								// Colours the difference cell by the absolute offset in seconds.
								// For example, -75 gives 75 > 60 and shows red, while 30 shows
								// blue. The colour is set before the value is written.
								if(Math.Abs(manager.Control.Devices[i].Time.TotalSeconds) > 60)
								{
									DeviceCell(dataGridView1, "Column_DateTimeDuration", i).Style.ForeColor = System.Drawing.Color.Red;
								}
								else
								{
									DeviceCell(dataGridView1, "Column_DateTimeDuration", i).Style.ForeColor = System.Drawing.Color.Blue;
								}
								DeviceCell(dataGridView1, "Column_DateTimeDuration", i).Value = manager.Control.Devices[i].Time.Difference;
								// textBox4 is a single box. When several devices report a time
								// change in one pass, it ends up showing the TimeCounter of the
								// last such device in index order.
								textBox4.Text = manager.Control.Devices[i].Time.TimeCounter.ToString(@"HH:mm:ss");
								// CompareTime is called only after the date and difference cells
								// for this row have been filled.
								CompareTime(i);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View Time error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].identity.IsChange)
					{
						manager.Control.Devices[i].identity.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].identity.EnableRead)
							{
								// The value from this call is discarded. Result is checked only
								// after the call, and it decides whether the identity text is
								// spread across the grids.
								manager.Control.Devices[i].identity.GetValueFromRead();
								if(manager.Control.Devices[i].identity.Result == StatesResult.Good)
								{
									// With a good identity result, the same identity value is
									// written to the counter column of each of the eight grids, so
									// all tabs show the same device name in row i.
									dataGridView1.Rows[i].Cells["Column_Counter"].Value = manager.Control.Devices[i].identity.GetValueFromRead();

									// The access text ends up read-only text when IsOpenWrite is
									// false and full-access text otherwise. It forms the third
									// line of the write-data cell, after the identity value and
									// the serial number.
									String str = "Полный доступ";
									if(manager.Control.Devices[i].IsOpenWrite)
									{
										str = "Полный доступ";
									}
									if(!manager.Control.Devices[i].IsOpenWrite)
									{
										str = "Только чтение";
									}
									dataGridViewWriteData.Rows[i].Cells["Column_Counter2"].Value = manager.Control.Devices[i].identity.GetValueFromRead() + " " + Environment.NewLine + 
										manager.Control.Devices[i].SerialNumber + " " + Environment.NewLine + 
										str;

									dataGridView3.Rows[i].Cells["Column_Counter3"].Value = manager.Control.Devices[i].identity.GetValueFromRead();
									dataGridViewTestResult.Rows[i].Cells["Column_Counter4"].Value = manager.Control.Devices[i].identity.GetValueFromRead();

									dataGridView5.Rows[i].Cells["Column_Counter5"].Value = manager.Control.Devices[i].identity.GetValueFromRead();
									dataGridView12.Rows[i].Cells["Column_Counter12"].Value = manager.Control.Devices[i].identity.GetValueFromRead();
									dataGridView8.Rows[i].Cells["Column_Counter8"].Value = manager.Control.Devices[i].identity.GetValueFromRead();
									dataGridView11.Rows[i].Cells["Column_Counter11"].Value = manager.Control.Devices[i].identity.GetValueFromRead();
								}

								// Plant number source depends on the device type. An ART device
								// uses its fieldSerialNumber reading. Any other device uses
								// identity.SerialNumber when the identity result is good, and
								// otherwise the text from ResultToString, so a failed read shows
								// its result text in the column.
								String plantNumber = null;
								if(manager.Control.Devices[i].IsART())
								{
									plantNumber = manager.Control.Devices[i].fieldSerialNumber.GetValueFromRead();
								}
								else
								{
									if(manager.Control.Devices[i].identity.Result == StatesResult.Good)
									{
										plantNumber = manager.Control.Devices[i].identity.SerialNumber;
									}
									else {
										plantNumber = ResultToString(manager.Control.Devices [i].identity.Result);
									}
								}
								dataGridView1.Rows[i].Cells["Column_PlantNamber"].Value = plantNumber;
								String str1 = "Полный доступ";
								if(manager.Control.Devices[i].IsOpenWrite)
								{
									str1 = "Полный доступ";
								}
								if(!manager.Control.Devices[i].IsOpenWrite)
								{
									str1 = "Только чтение";
								}
								// This write runs whatever the identity Result is. When the result
								// is good, it replaces the value set a few lines above with the
								// same composition. When it is not good, this is the only place
								// the cell is filled.
								dataGridViewWriteData.Rows[i].Cells["Column_Counter2"].Value = 
									manager.Control.Devices[i].identity.GetValueFromRead() + " "  + Environment.NewLine + 
									manager.Control.Devices[i].SerialNumber + " "  + Environment.NewLine + 
									str1;

								// These grids receive the device's SerialNumber property, not the
								// plantNumber worked out above.
								dataGridView3.Rows[i].Cells["Column_PlantNamber3"].Value = manager.Control.Devices[i].SerialNumber;
								dataGridViewTestResult.Rows[i].Cells["Column_PlantNamber4"].Value = manager.Control.Devices[i].SerialNumber;
								dataGridView5.Rows[i].Cells["Column_PlantNamber5"].Value = manager.Control.Devices[i].SerialNumber;
								dataGridView12.Rows[i].Cells["Column_PlantNamber12"].Value = manager.Control.Devices[i].SerialNumber;
								dataGridView8.Rows[i].Cells["Column_PlantNamber8"].Value = manager.Control.Devices[i].SerialNumber;
								dataGridView11.Rows[i].Cells["Column_PlantNamber11"].Value = manager.Control.Devices[i].SerialNumber;
							}
							else {
								// An identity item that is not readable is handed to the status
								// window with its device, and no grid cell is touched.
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].identity);
							}
						}

						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View identity error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].TimeOpen.IsChange)
					{
						manager.Control.Devices[i].TimeOpen.IsChange = false;
						try
						{
							// TimeOpen, TimeON and timeOFF only fill their dataGridView1 cells.
							// When they are not readable, nothing is shown and no status entry is
							// made.
							if(manager.Control.Devices[i].TimeOpen.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_TimeOpen"].Value = manager.Control.Devices[i].TimeOpen.GetValueFromRead();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View TimeOpen error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].TimeON.IsChange)
					{
						manager.Control.Devices[i].TimeON.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].TimeON.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_TimeOn"].Value = manager.Control.Devices[i].TimeON.GetValueFromRead();
							}
						}

						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View TimeON error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].timeOFF.IsChange)
					{
						manager.Control.Devices[i].timeOFF.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].timeOFF.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_TimeOff"].Value = manager.Control.Devices[i].timeOFF.GetValueFromRead();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View TimeOFF error: " + exp.Message);
						}
					}

					// Unlike the three time items above it, timeCorrect reports to the status
					// window when it is not readable.
					if(manager.Control.Devices[i].timeCorrect.IsChange)
					{
						manager.Control.Devices[i].timeCorrect.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].timeCorrect.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_TimeCorrect"].Value = manager.Control.Devices[i].timeCorrect.GetValueFromRead();
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].timeCorrect);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View TimeCorrect error: " + exp.Message);
						}
					}

					// Repeats the identity block's plant-number and write-data logic. This keeps
					// those columns current when fieldSerialNumber changes on its own, without a
					// new identity reading.
					if(manager.Control.Devices[i].fieldSerialNumber.IsChange)
					{
						manager.Control.Devices[i].fieldSerialNumber.IsChange = false;
						try
						{
							String plantNumber = null;
							if(manager.Control.Devices[i].IsART())
							{
								plantNumber = manager.Control.Devices[i].fieldSerialNumber.GetValueFromRead();
							}
							else
							{
								if(manager.Control.Devices[i].identity.Result == StatesResult.Good)
								{
									plantNumber = manager.Control.Devices[i].identity.SerialNumber;
								}
								else {
									plantNumber = ResultToString(manager.Control.Devices [i].identity.Result);
								}
							}
							dataGridView1.Rows[i].Cells["Column_PlantNamber"].Value = plantNumber;
							String str = "Полный доступ";
							if(manager.Control.Devices[i].IsOpenWrite)
							{
								str = "Полный доступ";
							}
							if(!manager.Control.Devices[i].IsOpenWrite)
							{
								str = "Только чтение";
							}
							dataGridViewWriteData.Rows[i].Cells["Column_Counter2"].Value =
								manager.Control.Devices[i].identity.GetValueFromRead() + " "  + Environment.NewLine + 
									manager.Control.Devices[i].SerialNumber + " "  + Environment.NewLine + 
									str;

							dataGridView3.Rows[i].Cells["Column_PlantNamber3"].Value = manager.Control.Devices[i].SerialNumber;
							dataGridViewTestResult.Rows[i].Cells["Column_PlantNamber4"].Value = manager.Control.Devices[i].SerialNumber;
							dataGridView5.Rows[i].Cells["Column_PlantNamber5"].Value = manager.Control.Devices[i].SerialNumber;
							dataGridView12.Rows[i].Cells["Column_PlantNamber12"].Value = manager.Control.Devices[i].SerialNumber;
							dataGridView8.Rows[i].Cells["Column_PlantNamber8"].Value = manager.Control.Devices[i].SerialNumber;
							dataGridView11.Rows[i].Cells["Column_PlantNamber11"].Value = manager.Control.Devices[i].SerialNumber;
							// The status window is updated only for a writable serial-number item,
							// and only after all the grid cells have been refreshed.
							if(manager.Control.Devices[i].fieldSerialNumber.EnableWrite)
							{
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].fieldSerialNumber);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View plantNumber error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].dateCreate.IsChange)
					{
						manager.Control.Devices[i].dateCreate.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].dateCreate.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_DateCreate"].Value = manager.Control.Devices[i].dateCreate.GetValueFromRead();
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].dateCreate);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View plantNumber error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].locationDevice.IsChange)
					{
						manager.Control.Devices[i].locationDevice.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].locationDevice.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_Location"].Value = manager.Control.Devices[i].locationDevice.GetValueFromRead();
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].locationDevice);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View locationDevice error: " + exp.Message);
						}
					}

					// The sezon, category, Loading, limitEnergy and limitPowerOne blocks follow
					// one pattern. A readable item fills its dataGridView3 cell and then goes to
					// ViewTest with the row index. An unreadable item goes to the status window.
					if(manager.Control.Devices[i].sezon.IsChange)
					{
						manager.Control.Devices[i].sezon.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].sezon.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_Sezon"].Value = manager.Control.Devices[i].sezon.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].sezon, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].sezon);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View sezon error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].category.IsChange)
					{
						manager.Control.Devices[i].category.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].category.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_KK"].Value = manager.Control.Devices[i].category.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].category, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].category);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View category error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].Loading.IsChange)
					{
						manager.Control.Devices[i].Loading.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].Loading.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_Loading"].Value = manager.Control.Devices[i].Loading.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].Loading, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].Loading);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View loading error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].limitEnergy.IsChange)
					{
						manager.Control.Devices[i].limitEnergy.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].limitEnergy.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_LimitEnergy"].Value = manager.Control.Devices[i].limitEnergy.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].limitEnergy, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].limitEnergy);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View limitEnergy error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].limitPowerOne.IsChange)
					{
						manager.Control.Devices[i].limitPowerOne.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].limitPowerOne.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_LimitPower0"].Value = manager.Control.Devices[i].limitPowerOne.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].limitPowerOne, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].limitPowerOne);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View limitPowerOne error: " + exp.Message);
						}
					}

					// timeToWait fills its cell but, unlike its neighbours, is not passed to
					// ViewTest.
					if(manager.Control.Devices[i].timeToWait.IsChange)
					{
						manager.Control.Devices[i].timeToWait.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].timeToWait.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_TimeToWait"].Value = manager.Control.Devices[i].timeToWait.GetValueFromRead();
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].timeToWait);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View timeToWait error: " + exp.Message);
						}
					}
					// The software version is only displayed. An unreadable item is silently
					// skipped.
					if(manager.Control.Devices[i].softVersion.IsChange)
					{
						manager.Control.Devices[i].softVersion.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].softVersion.EnableRead)
							{
								dataGridView1.Rows[i].Cells["Column_SoftVersion"].Value = manager.Control.Devices[i].softVersion.GetValueFromRead();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View softVersion error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].Indication.IsChange)
					{
						// the Indication check below clears the flag once it has updated the indication window
						try
						{
							// A readable Indication goes to ViewTest here. The viewIndicationForm
							// refresh happens in the later Indication block.
							if(manager.Control.Devices[i].Indication.EnableRead)
							{ 
								ViewTest(manager.Control.Devices[i].Indication, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].Indication);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View Indication error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].indicationTime.IsChange)
					{
						manager.Control.Devices[i].indicationTime.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].indicationTime.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_IndicationTime"].Value = manager.Control.Devices[i].indicationTime.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].indicationTime, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].indicationTime);
							}

						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View ndicationTime error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].energy.IsChange)
					{
						manager.Control.Devices[i].energy.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].energy.EnableRead)
							{
								// The energy window is refreshed for every device type before the
								// grid cells. The grid layout then depends on IsART.
								energyWindow.ViewEnergy(manager.Control.Devices[i]);

								if(manager.Control.Devices[i].IsART())
								{
									// For ART devices, each entry carries its tariff number, and 1
									// to 4 map to column suffixes 0 to 3. Tarif 1 fills Column_EA0
									// and Column_ER0. An entry with tariff 0 or 5 gives an index
									// outside 0..3 and is skipped.
									for(int j = 0; j < manager.Control.Devices[i].energy.ListEnergy.Count; j++)
									{
										int tarif = manager.Control.Devices[i].energy.ListEnergy[j].Tarif - 1;
										if(0 <= tarif && tarif < 4)
										{
											dataGridView5.Rows[i].Cells["Column_EA" + tarif].Value = manager.Control.Devices[i].energy.ListEnergy[j].ActiveS;
											dataGridView5.Rows[i].Cells["Column_ER" + tarif].Value = manager.Control.Devices[i].energy.ListEnergy[j].ReactiveS;
										}
									}
									// ART totals go to the A and R sum columns, both formatted
									// with the energy item's format string. EPSum is blanked.
									dataGridView5.Rows[i].Cells["Column_ESummaA"].Value = manager.Control.Devices[i].energy.GetSummaA.ToString(manager.Control.Devices[i].energy.format);
									dataGridView5.Rows[i].Cells["Column_ESummaR"].Value = manager.Control.Devices[i].energy.GetSummaR.ToString(manager.Control.Devices[i].energy.format);
									dataGridView5.Rows[i].Cells["Column_EPSum"].Value = "";
								}
								else
								{
									// For other devices, list position decides the kind. Entries 0
									// to 3 are active and go to Column_EA. Entries from index 4 on
									// are reactive and go to Column_EP, both keyed by Tarif - 1.
									// An entry at index 5 with Tarif 2 fills Column_EP1.
									for(int j = 0, count = manager.Control.Devices[i].energy.ListEnergy.Count; j < count; j++)
									{
										if(j < 4)//активная
										{
											int tarif = manager.Control.Devices[i].energy.ListEnergy[j].Tarif - 1;
											if(0 <= tarif && tarif < 4)
											{
												dataGridView5.Rows[i].Cells["Column_EA" + tarif].Value = manager.Control.Devices[i].energy.ListEnergy[j].ActiveS;
											}
										}
										else {//реактивная 
											int tarif = manager.Control.Devices[i].energy.ListEnergy[j].Tarif - 1;
											if(0 <= tarif && tarif < 4)
											{
												dataGridView5.Rows[i].Cells["Column_EP" + tarif].Value = manager.Control.Devices[i].energy.ListEnergy[j].ReactiveS;
											}
										}
									}
									// Mirror of the ART case: the reactive total goes to EPSum and
									// ESummaR is blanked. Each device type therefore shows
									// reactive values in its own set of columns.
									dataGridView5.Rows[i].Cells["Column_ESummaA"].Value = manager.Control.Devices[i].energy.GetSummaA.ToString(manager.Control.Devices[i].energy.format);
									dataGridView5.Rows[i].Cells["Column_ESummaR"].Value = "";
									dataGridView5.Rows[i].Cells["Column_EPSum"].Value = manager.Control.Devices[i].energy.GetSummaR.ToString(manager.Control.Devices[i].energy.format);
								}
								// The diagram is redrawn only when it exists and is visible. Here
								// that happens only for readable energy, while the power and
								// current blocks redraw whether or not the item was readable.
								if (diagramForm != null && diagramForm.Visible)
								{
									diagramForm.UpdateGraphics();
								}
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View energy error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].power.IsChange)
					{
						manager.Control.Devices[i].power.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].power.EnableRead)
							{
								for(int j = 0;
									j < manager.Control.Devices[i].power.CountRead; j++)
								{
									// At most eight power values are shown, in Column_P0 to
									// Column_P7. Any readings past CountRead index 7 are ignored.
									if(j < 8)
									{
										dataGridView12.Rows[i].Cells["Column_P" + j].Value = manager.Control.Devices[i].power.GetValueFromRead(j);
									}
								}
							}
							if (diagramForm != null && diagramForm.Visible)
							{
								diagramForm.UpdateGraphics();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View power error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].current.IsChange)
					{
						manager.Control.Devices[i].current.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].current.EnableRead)
							{
								for(int j = 0;
									j < manager.Control.Devices[i].current.CountRead; j++)
								{
									// At most six current values are shown, in Column_I0 to
									// Column_I5. Higher indexes are dropped.
									if(j < 6)
									{
										dataGridView12.Rows[i].Cells["Column_I" + j].Value = manager.Control.Devices[i].current.GetValueFromRead(j);
									}
								}
							}
							if (diagramForm != null && diagramForm.Visible)
							{
								diagramForm.UpdateGraphics();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View current error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].frequency.IsChange)
					{
						manager.Control.Devices[i].frequency.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].frequency.EnableRead)
							{
								dataGridView12.Rows[i].Cells["Column_Frecon"].Value = manager.Control.Devices[i].frequency.GetValueFromRead();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View frequency error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].newAddress.IsChange)
					{
						manager.Control.Devices[i].newAddress.IsChange = false;
						try
						{
							// AddFill is called on the status window before the new-address result
							// is shown. Among the status-only blocks in this method, only this one
							// calls it.
							statusWindow.AddFill();
							statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].newAddress);
							// After a good result, the address-change control's PasswordOld takes
							// the device's current PasswordAndAddress value. A failed result
							// leaves the control unchanged.
							if(manager.Control.Devices[i].newAddress.Result == StatesResult.Good)
							{
								controlNewAddress.PasswordOld = manager.Control.Devices[i].PasswordAndAddress;
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View newAddress error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].newPassword.IsChange)
					{
						manager.Control.Devices[i].newPassword.IsChange = false;
						try
						{
							statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].newPassword);

							// Same rule as for the address change: the control's old value is
							// replaced only after a good result.
							if(manager.Control.Devices[i].newPassword.Result == StatesResult.Good)
							{
								controlNewAddress.PasswordOld = manager.Control.Devices[i].PasswordAndAddress;
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View newPassword error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].changePasswordWrite.IsChange)
					{
						// Retry is switched back on in the transceiver's current setting before
						// the flag is cleared and before any display step. It therefore stays on
						// even if the status update throws.
						manager.EvoTransceiver.CurrentSetting.EnableRetry = true;
						manager.Control.Devices[i].changePasswordWrite.IsChange = false;

						try
						{
							statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].changePasswordWrite);
							// On success, the write-channel password control takes the device's
							// PasswordOpenChannel as its old value.
							if(manager.Control.Devices[i].changePasswordWrite.Result == StatesResult.Good)
							{
								controlPasswordChannel.PasswordOld = manager.Control.Devices[i].PasswordOpenChannel;
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View changePasswordWrite error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].changePasswordGroup.IsChange)
					{
						manager.Control.Devices[i].changePasswordGroup.IsChange = false;
						try
						{
							statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].changePasswordGroup);
							// On success, the group password control takes the device's
							// PasswordWriteGroup as its old value.
							if(manager.Control.Devices[i].changePasswordGroup.Result == StatesResult.Good)
							{
								controlNewPasswordGroup.PasswordOld = manager.Control.Devices[i].PasswordWriteGroup;
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View changePasswordGroup error: " + exp.Message);
						}
					}
					if(manager.Control.Devices[i].openChannel.IsChange)
					{
						// As with the write-password change, retry is re-enabled first, so it
						// holds even when the display below fails.
						manager.EvoTransceiver.CurrentSetting.EnableRetry = true;
						manager.Control.Devices[i].openChannel.IsChange = false;
						try
						{
							// A reading of "Y" means the channel opened. That resets the device's
							// retry counter to 0 and sets the open-access text. Any other reading
							// counts as a failed attempt.
							string result = manager.Control.Devices[i].openChannel.GetValueFromRead();

							String str = null;
							if(result == "Y")
							{
								str = "Доступ открыт";
								manager.Control.Devices[i].openChannel.CountRetry = 0;
							}
							else
							{
								str = "Доступ закрыт";
								// The failed-attempt counter lives on this device's openChannel
								// item, so each device counts separately. Counts 1, 2 and 3 warn
								// with 2, 1 and 0 attempts left. From the fourth failure on, the
								// blocked message is shown instead.
								manager.Control.Devices[i].openChannel.CountRetry++;
								if(manager.Control.Devices[i].openChannel.CountRetry <= 3)
								{
									// MessageBox.Show is modal over TopWindow(), so the rest of
									// this pass, including the remaining devices, waits until the
									// user closes it.
									MessageBox.Show(TopWindow(), "Количество попыток открытия канала на запись ограничено 3, у вас осталось: " + (3 - manager.Control.Devices[i].openChannel.CountRetry) + 
										Environment.NewLine + "После чего доступ к счетчику будет заблокирован на 24 часа.", "Внимание!", 
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
								else {
									MessageBox.Show(TopWindow(), "Доступ к счетчику заблокирован на 24 часа.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
							}

							// This version of the write-data cell uses DeviceName as the first
							// line, not the identity reading, and the channel state as the third
							// line.
							dataGridViewWriteData.Rows[i].Cells["Column_Counter2"].Value = manager.Control.Devices[i].DeviceName + " "  + Environment.NewLine + 
								manager.Control.Devices[i].SerialNumber + " "  + Environment.NewLine + str;

							statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].openChannel);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View OpenChannel error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].calibrationClock.IsChange)
					{
						manager.Control.Devices[i].calibrationClock.IsChange = false;
						try
						{
							statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].calibrationClock);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View calibrationClock error: " + exp.Message);
						}
					}

					// The journal view for this device is refreshed on every pass, whatever flags
					// are set, between the clock calibration and device test blocks.
					ViewAllJournal(i);

					if(manager.Control.Devices[i].testPribora.IsChange)
					{
						manager.Control.Devices[i].testPribora.IsChange = false;

						// The transceiver's timeout is set back to the channel's configured
						// timeout as soon as the test flag is seen, before the test data is shown
						// and even if the item is not readable.
						manager.EvoTransceiver.CurrentSetting.TimeOut = manager.Channel.Setting.TimeOut;
						try
						{
							if(manager.Control.Devices[i].testPribora.EnableRead)
							{
								controlTestDevice.DataSource = manager.Control.Devices[i].testPribora.GetValueFromRead();
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View testPribora error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].resetEnergy.IsChange)
					{
						manager.Control.Devices[i].resetEnergy.IsChange = false;
						try
						{
							// Energy reset is reported to the status window only when the item is
							// writable. Otherwise the flag is just cleared.
							if(manager.Control.Devices[i].resetEnergy.EnableWrite)
							{
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].resetEnergy);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View testPribora error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].timeCorrecture.IsChange)
					{
						manager.Control.Devices[i].timeCorrecture.IsChange = false;
						// This block has no try/catch of its own. The reading must be at least one
						// character long, and two characters long when it starts with "Y", for the
						// Substring calls to succeed.
						String str = manager.Control.Devices[i].timeCorrecture.GetValueFromRead();
						// "Y1" shows the green written-but-deferred message and "Y0" the green
						// written-and-performed message. "Y" followed by any other character
						// leaves label33 unchanged. A first character other than "Y" shows the red
						// not-written message.
						if(str.Substring(0, 1) == "Y")
						{
							String x = str.Substring(1, 1);
							if(x == "1")
							{
								label33.ForeColor = Color.Green;
								label33.Text = "Данные записаны, коррекция отложнена!";
							}
							if(x == "0")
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

					if(manager.Control.Devices[i].oneTarif_1.IsChange)
					{
						manager.Control.Devices[i].oneTarif_1.IsChange = false;
						try
						{
							// The two single-tariff items follow the grid-plus-ViewTest pattern,
							// in their own dataGridView3 columns.
							if(manager.Control.Devices[i].oneTarif_1.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_OneTarif1"].Value = manager.Control.Devices[i].oneTarif_1.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].oneTarif_1, i);
							}
							else
							{
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].oneTarif_1);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View oneTarif_1 error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].oneTarif_4.IsChange)
					{
						manager.Control.Devices[i].oneTarif_4.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].oneTarif_4.EnableRead)
							{
								dataGridView3.Rows[i].Cells["Column_OneTarif4"].Value = manager.Control.Devices[i].oneTarif_4.GetValueFromRead();
								ViewTest(manager.Control.Devices[i].oneTarif_4, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].oneTarif_4);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View oneTarif_4 error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].Weekend.IsChange)
					{
						// the Weekend check below clears the flag once it has updated the weekend window
						try
						{
							// A readable Weekend goes to ViewTest here. The formWeekend refresh
							// happens in the later Weekend block.
							if(manager.Control.Devices[i].Weekend.EnableRead)
							{
								ViewTest(manager.Control.Devices[i].Weekend, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].Weekend);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View weekend error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].tarifAreaPlan.IsChange)
					{
						manager.Control.Devices[i].tarifAreaPlan.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].tarifAreaPlan.EnableRead)
							{
								// The device takes the plan read from tarifAreaPlan. Then every
								// device, not only device i, copies its own Tarifplan into its
								// shedule, so all schedules are brought in line with their devices
								// in this one pass.
								manager.Control.Devices[i].Tarifplan = manager.Control.Devices[i].tarifAreaPlan.Tarifplan;
								for(int j = 0; j < manager.Control.Devices.Count; j++)
								{
									manager.Control.Devices[j].shedule.Tarifplan = manager.Control.Devices[j].Tarifplan;
								}
								dataGridView3.Rows[i].Cells["Column_tarifplan"].Value = manager.Control.Devices[i].tarifAreaPlan.ResultPlan;
								ViewTest(manager.Control.Devices[i].tarifAreaPlan, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].tarifAreaPlan);
							}
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View tarifAreaPlan error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].tarifChange.IsChange)
					{
						manager.Control.Devices[i].tarifChange.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].tarifChange.EnableRead)
							{
								// The summary joins the three tariff-change values on separate
								// lines. It is used only when the result is good; otherwise the
								// cell shows the ResultToString text.
								String str = "Полупиковая по: " + manager.Control.Devices[i].tarifChange.Полупиковая +
									" " + Environment.NewLine + "Ночная по: " + manager.Control.Devices[i].tarifChange.Ночная + " " + Environment.NewLine +
									"Пиковая по: " + manager.Control.Devices[i].tarifChange.Пиковая;

								if (manager.Control.Devices[i].tarifChange.Result == StatesResult.Good)
								{
									dataGridView3.Rows[i].Cells["Column_TarifsCorrection"].Value = str;
								}
								else
								{
									dataGridView3.Rows[i].Cells["Column_TarifsCorrection"].Value = ResultToString(manager.Control.Devices[i].tarifChange.Result);
								}

								ViewTest(manager.Control.Devices[i].tarifChange, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].tarifChange);
							}

						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View tarifChange error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].shedule.IsChange)
					{
						manager.Control.Devices[i].shedule.IsChange = false;
						try
						{
							if(manager.Control.Devices[i].shedule.EnableRead)
							{
								ViewTest(manager.Control.Devices[i].shedule, i);
							}
							else {
								statusWindow.UpdateView(manager.Control.Devices[i], manager.Control.Devices[i].shedule);
							}
							// This ViewTest call runs after the branch for both readable and
							// unreadable schedules.
							ViewTest(manager.Control.Devices[i].shedule, i);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View Shedule error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].EnergyPhase.IsChange)
					{
						manager.Control.Devices[i].EnergyPhase.IsChange = false;
						try
						{
							// Phase energy has no read check and goes straight to its own window.
							energyPhaseWindow.UpdateEnergy(manager.Control.Devices[i]);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View EnergyPhase error: " + exp.Message);
						}
					}

					// This block is reached with the flag still set by the earlier Indication
					// block. Any exception there was caught, so this refresh still runs.
					if(manager.Control.Devices[i].Indication.IsChange)
					{
						manager.Control.Devices[i].Indication.IsChange = false;
						try
						{
							viewIndicationForm.UpdateView(manager.Control.Devices[i]);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View Indication error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].Weekend.IsChange)
					{
						manager.Control.Devices[i].Weekend.IsChange = false;
						try
						{
							formWeekend.UpdateView(manager.Control.Devices[i]);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View Weekend error: " + exp.Message);
						}
					}

					// Begin-of-day and per-month energy each go straight to the energy window,
					// again without a read check.
					if(manager.Control.Devices[i].energyBeginDay.IsChange)
					{
						manager.Control.Devices[i].energyBeginDay.IsChange = false;
						try
						{
							energyWindow.ViewEnergyBeginDay(manager.Control.Devices[i]);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View energyBeginDay error: " + exp.Message);
						}
					}

					if(manager.Control.Devices[i].energyForMonth.IsChange)
					{
						manager.Control.Devices[i].energyForMonth.IsChange = false;
						try
						{
							energyWindow.ViewEnergyFromMonth(manager.Control.Devices[i]);
						}
						catch(Exception exp)
						{
							Log.Message(LogLevel.Error, "View ViewEnergyFromMonth error: " + exp.Message);
						}
					}
				}
			}
			// Runs after the guard whether or not the per-device pass ran, so the profile grid for
			// the selected device is refreshed even with no devices or a row-count mismatch.
			ViewProfileInGrid(manager.Control.SelectDevice);
		}

	}
}
