/*
 * Sets up and runs the main window of a meter-checking tool. The constructor creates the Manager
 * and starts its service, then creates hidden child windows owned by this form that all share that
 * Manager, and starts a thread that every 30 ms posts a status refresh to the UI thread.
 * Device-change events from Manager.Control are marshalled to the UI thread and update the device
 * grid only when its row count matches the device count. MainForm_Load tags grid columns with
 * FieldsName values and prepares a 48-column power-profile grid and chart. SelectCell stores the
 * chosen device in Manager.Control and reloads the dependent views when the choice changes, while
 * SetProgress fixes the progress range that the status refresh then counts down as the send queue
 * empties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using PG;
using PG.NetKernel;
using PG.Counter;

using GraphicsEngine;
using DalroVik.Forms;

namespace DalroVik.Forms
    {
    /// <summary>
    /// форма главного окна
    /// </summary>
    public partial class MainForm : Form
        {
        /// <summary>
        /// Выбранный номер расписания в таблице расписаний в 
        /// в закладке "Тарифы"
        /// </summary>
        int SheduleSelectIndex = 1;
        int SheduleSelectMonth = 1;
        int SheduleSelectDayOfWeek = 1;
        /// <summary>
        /// Interval in milliseconds given to timerViewData in the constructor; at 250 the timer
        /// fires four times a second.
        /// </summary>
        int MainTimerTimeOut = 250;
        /// <summary>
        /// timeViewErrorWindow counts ViewConfiguration passes since the last error arrived and
        /// hides the error window past 600; maxCountSend holds the send-queue size captured by
        /// SetProgress; countDevice is reset to 0 in the constructor.
        /// </summary>
        int countDevice, maxCountSend, timeViewErrorWindow, locationX, locationY;
        bool enableInputValue;
        /// <summary>
        /// Caption text built in the constructor from the assembly version and ProjectDateModif,
        /// before DataNameToTitle runs.
        /// </summary>
        string Title;
        /// <summary>
        /// дата сборки программы для заголовка окна
        /// </summary>
        static readonly string ProjectDateModif = System.IO.File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString(" (dd.MM.yyyy)");
        /// <summary>
        /// Shared by every child window; created and started in the constructor and stopped in
        /// MainForm_FormClosing after the user confirms exit.
        /// </summary>
        Manager manager;
        /// <summary>
        /// Bound to InvokeControl_OnDevicePropertyChange; Control_OnDevicePropertyChange passes it
        /// to BeginInvoke so the grid update runs on the UI thread.
        /// </summary>
        DelegatDevicePropertyChange DevicePropertyChange;
        LogForm logForm;
        WriteStatusWindow statusWindow;
        CompareDataWindow compareDataWindow;
        DiagramForm diagramForm;
        ViewIndicationForm viewIndicationForm;
        EnergyWindow energyWindow;
        ViewTarifForm tarifForm;
        SetingForm setingForm;
        ETFWindow energyPhaseWindow;
        FormWeekend formWeekend;
        CommunicatorWindow communicatorWindow;
        ErrorWindow errorWindow;
        /// <summary>
        /// Off-screen image of the profile chart; it is also the image of pictureBox1 and is
        /// printed by document_PrintPage.
        /// </summary>
        Bitmap bitMapProfile;
        GraphicsEngine.GraphicsEngine ProfileGraphics;

        /// <summary>
        /// Chart data for the power profile: ClearGraphProfile fills it with 48 items of four
        /// values each, and DesignProfileGrid attaches it to ProfileGraphics.
        /// </summary>
        private MultiSeries                  profileMultiSeries                 = new MultiSeries();

        public MainForm()
            {
            InitializeComponent();
            timerViewData.Interval = MainTimerTimeOut;

            // The version string read from the executing assembly is both passed to Manager and
            // shown in the title.
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The title ends with the last-write date of the assembly file, formatted "
            // (dd.MM.yyyy)" with its leading space, right after the version number.
            Title = "Проверка счетчиков ПСЧ-3АРТ.07 • Версия " + version + ProjectDateModif;

            // Manager must exist before the child windows below, because each of them receives it
            // in its constructor; its service is started before any of them is created.
            manager = new Manager(version);
            manager.ServiceStart();
            // The delegate is created before the subscription, so an event raised right after
            // subscribing already has a target for BeginInvoke.
            DevicePropertyChange = new DelegatDevicePropertyChange(InvokeControl_OnDevicePropertyChange);
            manager.Control.OnDevicePropertyChange += new DelegatDevicePropertyChange(Control_OnDevicePropertyChange);

            DataNameToTitle();
            SetProfileImage();

            // Child windows are created once here, owned by this form, so they stay above it and
            // minimise and close with it. The log menu handler only toggles the visibility of this
            // LogForm instance.
            logForm = new LogForm(this);
            logForm.Owner = this;
            errorWindow = new ErrorWindow { Owner = this };
            SetPositionErrorWindow();

            statusWindow = new WriteStatusWindow(manager);
            statusWindow.Owner = this;
            statusWindow.Visible = false;

            compareDataWindow = new CompareDataWindow(manager);
            compareDataWindow.Owner = this;
            compareDataWindow.Visible = false;

            diagramForm = new DiagramForm(manager);
            diagramForm.Owner = this;
            diagramForm.Visible = false;

            viewIndicationForm = new ViewIndicationForm(manager);
            viewIndicationForm.Owner = this;
            viewIndicationForm.Visible = false;

            energyWindow = new EnergyWindow(manager);
            energyWindow.Owner = this;
            energyWindow.Visible = false;

            tarifForm = new ViewTarifForm(manager);
            tarifForm.Owner = this;
            tarifForm.Visible = false;

            setingForm = new SetingForm(manager);
            setingForm.Owner = this;
            setingForm.Visible = false;

            energyPhaseWindow = new ETFWindow(manager);
            energyPhaseWindow.Owner = this;
            energyPhaseWindow.Visible = false;

            formWeekend = new FormWeekend(manager);
            formWeekend.Owner = this;
            formWeekend.Visible = false;

            communicatorWindow = new CommunicatorWindow(manager);
            communicatorWindow.Owner = this;
            communicatorWindow.Visible = false;

            // The device grid starts empty with a zero count, and
            // InvokeControl_OnDevicePropertyChange ignores events until the grid row count equals
            // manager.Control.CountDevice.
            toolStripShediule.Visible = true;
            dataGridView1.Rows.Clear();
            countDevice = 0;

            // The status thread loops while manager.Control.IsProgramRunning. IsBackground is left
            // false, so the thread is a foreground thread and keeps the process alive until that
            // flag turns false.
            Thread viewThread = new Thread(new ThreadStart(InvokeViewConfiguration));
            viewThread.Start();
            AddEvents();
            }
         
        /// <summary>
        /// инициализация параметров печати
        /// </summary>
        private void initPrint()
            {
            // Configures the preview dialog and subscribes document_PrintPage to
            // document.PrintPage. Each call adds another subscription, so after a second call the
            // handler runs twice for every page.
            printPreviewDialog1.ClientSize = new System.Drawing.Size(320, 240);
            printPreviewDialog1.Location = new System.Drawing.Point(29, 29);
            printPreviewDialog1.Name = "PrintPreviewDialog1";
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);

            printPreviewDialog1.MinimumSize = new System.Drawing.Size(320, 240);
            printPreviewDialog1.UseAntiAlias = true;
            }

        //печать графика профиля
        private void document_PrintPage(object sender, PrintPageEventArgs e)
            {
            // Page layout: a heading at (20,10) with the profile date, a meter name and address
            // line at (20,35) when at least one device exists, then the profile bitmap scaled into
            // a 640×480 box at (20,60).
            string text = "Профиль мощности за "+dateTimePickerProfile.Value.ToShortDateString();
            Font font   = new Font("Arial", 14, FontStyle.Regular);
            e.Graphics.DrawString(text, font, Brushes.Black, 20, 10);

            // SelectDeviceIndex indexes Devices directly, so it has to be within range whenever
            // CountDevice is positive.
            if (manager.Control.CountDevice>0)
                {
                text = "Счетчик: " + manager.Control.Devices[manager.Control.SelectDeviceIndex].DeviceName + " " + manager.Control.Devices[manager.Control.SelectDeviceIndex].PasswordAndAddress;
                e.Graphics.DrawString(text, font, Brushes.Black, 20, 35);
                }
            if (bitMapProfile != null)
                { e.Graphics.DrawImage(bitMapProfile, 20, 60, 640, 480); }
            // The font is created for each page and disposed here. Brushes.Black comes from the
            // shared Brushes class and is not disposed.
            font.Dispose();
            }
        //системные методы
        DateTime timedraw = DateTime.MinValue;

        /// <summary>
        /// Print document whose PrintPage handler is attached by initPrint and which draws the
        /// current profile bitmap.
        /// </summary>
        System.Drawing.Printing.PrintDocument document   = new System.Drawing.Printing.PrintDocument();
        
        #region раздел передачи сообщения с индикацией
        /// <summary>
        /// History of recent status messages shown in the tooltip; AddTrasiverMessage caps it at
        /// 20.
        /// </summary>
        private QueueExt<string> TrasiverMessage = new QueueExt<string>();


        private void AddTrasiverMessage(string s)
            {
            // The new message is added first, then the oldest is dropped once the count exceeds
            // 20, so the 21st message pushes out the 1st and 20 remain.
            TrasiverMessage.Deposit(s);
            if (TrasiverMessage.Count > 20)
                {
                string oldest;
                TrasiverMessage.Fetch(out oldest);
                }

            }

        private void ViewTrasiverMessage(string s)
            {
            // Messages that arrive while the window is hidden or minimised are dropped entirely:
            // neither the label nor the history changes.
            if ((this.Visible) && (this.WindowState != FormWindowState.Minimized))
                {
                toolLabelSendMessage.Text = s;
                AddTrasiverMessage(s);
                List<String> list = TrasiverMessage.ToList();
                // The tooltip is rebuilt from the whole history on every message, numbering
                // entries from 01 in the order ToList returns them. Null entries are skipped but
                // still use up a number.
                toolLabelSendMessage.ToolTipText = "Последние сообщения:" + Environment.NewLine + Environment.NewLine;
                for (int i = 0; i < list.Count; i++)
                    {
                    if (list[i] != null)
                        {
                        toolLabelSendMessage.ToolTipText += (i+1).ToString("00") + "] " + list[i];
                        }
                    }
                }
            }
        #endregion
        /// <summary>
        /// текст результата обмена для таблиц
        /// </summary>
        static string ResultToString(StatesResult result)
            {
            // Only NoAnswer and NotCorrect get Russian text; every other StatesResult value is
            // shown by its enum name.
            return result == StatesResult.NoAnswer ? "Нет ответа" : result == StatesResult.NotCorrect ? "Неверный ответ" : result.ToString();
            }
        private void SetProfileImage()
            {
            // The bitmap is also the pictureBox1 image, so drawing into it changes what the
            // picture box shows on its next repaint. ProfileGraphics receives the same 1024 and
            // 500 values as the bitmap.
            bitMapProfile = new Bitmap(1024, 500);
            ProfileGraphics = new GraphicsEngine.GraphicsEngine(60,45,1024,500);
            this.pictureBox1.Image = bitMapProfile;
            }
        //обработчик вызова из основного системного класса
        void Control_OnDevicePropertyChange(Device device, int index)
             {
             // Marshals the event to the UI thread with BeginInvoke, so the raising thread does
             // not wait. When the event is raised on the UI thread, or before the window handle
             // exists, InvokeRequired is false and nothing is shown for that event.
             if (this.InvokeRequired)
                { 
                this.BeginInvoke(DevicePropertyChange, new object[] { device, index });
                }
             }


        private void InvokeControl_OnDevicePropertyChange(Device device, int index)
             {
             // Updates only when the grid has exactly one row per device and index falls inside
             // it. For example, with 3 grid rows and CountDevice 4 the event is skipped and
             // ViewData2 is not called.
             if ((this.dataGridView1.RowCount == manager.Control.CountDevice) && (index < this.dataGridView1.RowCount))
                {
                ViewData2(device, index);
                 }
             }

        int lastCountmonth = 1;
        private void DoWork()
            {

            }

        /// <summary>
        /// периодическое обновление строки состояния из фонового потока
        /// </summary>
        private void InvokeViewConfiguration()
            {
            // Polls every 30 ms while the program runs, and BeginInvoke queues each refresh
            // without waiting. InvokeRequired stays false until the form's handle exists, so
            // passes made before the window is created post nothing.
            while (manager.Control.IsProgramRunning)
                {
                if (this.InvokeRequired)
                    {
                    this.BeginInvoke(new Procedure(ViewConfiguration));
                    }
                Thread.Sleep(30);
                }
            }

        /// <summary>
        /// отображение состояния канала, очереди передачи и ошибок
        /// </summary>
        private void ViewConfiguration()
            {
            labelCurrentTime.Text = DateTime.Now.ToString("HH:mm:ss");

            // Port name and state are shown only when a channel exists; otherwise the labels keep
            // their previous text.
            if (manager.Channel != null)
                {
                labelPortName.Text = manager.Channel.Name;
                if (manager.Channel.IsConnect)
                    {
                    labelPortStatus.Text = "Открыт";
                    }
                else
                    {
                    labelPortStatus.Text = "Закрыт";
                    }
                }

            // Progress counts sent packets. Maximum is the queue size captured by SetProgress, so
            // with Maximum 10 and 3 packets still queued the bar shows 7. A negative result, which
            // happens when the queue has grown past its starting size, is not applied.
            int progress = progressBar1.Maximum - SendQueuePacks.Count;
            if ((progress >= 0) && (progress <= progressBar1.Maximum))
                {
                progressBar1.Value = progress;
                }

            // While the transceiver runs, toolStripStatusLabel3 shows a red prompt to abort the
            // transfer; otherwise the label is blanked.
            if (manager.EvoTransceiver.States == TransceiverStates.Run)
                {
                toolStripStatusLabel3.ForeColor = Color.Red;
                toolStripStatusLabel3.Text = "ПРЕРВАТЬ ПЕРЕДАЧУ ДАННЫХ";
                }
            else
                {
                toolStripStatusLabel3.ForeColor = Color.Black;
                toolStripStatusLabel3.Text = "";
                }

            // Elapsed transceiver time as hh:mm:ss:fff. Only the Hours component of the TimeSpan
            // is used, so a run of 25 hours shows 01.
            labelTimeWork.Text = manager.EvoTransceiver.TimeWork.Hours.ToString("00") + ":"
                               + manager.EvoTransceiver.TimeWork.Minutes.ToString("00") + ":"
                               + manager.EvoTransceiver.TimeWork.Seconds.ToString("00") + ":"
                               + manager.EvoTransceiver.TimeWork.Milliseconds.ToString("000");

            if (errorWindow != null)
                {
                // Drains every pending entry of Log.ErrorMessaging into the error window in one
                // pass and restarts the hide counter. An entry whose Fetch fails or that is null
                // adds nothing.
                if (Log.ErrorMessaging.Count > 0)
                    {
                    errorWindow.Visible = true;
                    StdLogger.LogMes message = null;
                    while (Log.ErrorMessaging.Count > 0)
                        {
                        if (Log.ErrorMessaging.Fetch(out message) && (message != null))
                            {
                            errorWindow.AddMessage("<" + message.message + ">");
                            }
                        message = null;
                        }
                    timeViewErrorWindow = 0;
                    }
                // timeViewErrorWindow grows by one on each ViewConfiguration call while the window
                // is visible, so the window hides after 601 calls without new errors. That is
                // about 18 s at the 30 ms posting rate, and longer if the UI thread falls behind.
                if (errorWindow.Visible)
                    {
                    timeViewErrorWindow++;
                    if (timeViewErrorWindow > 600)
                        {
                        errorWindow.Visible = false;
                        }
                    }
                }
            }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
            {
            // Exit needs confirmation. Only on Yes is logForm closed, with IsClose set before
            // Close, and the manager service stopped before the form is allowed to close.
            if (MessageBox.Show(TopWindow(), "Вы точно желаете выйти из программы", "Выход", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                logForm.IsClose = true;
                logForm.Close();
                manager.ServiceStop();
                e.Cancel = false;
                }
            else
                {
                e.Cancel = true;
                }
            }

        private void MenuItemLog_Click(object sender, EventArgs e)
            {
            // Restores a minimised log window and brings it forward, or shows a hidden one; the
            // same LogForm instance from the constructor is reused each time.
            if (logForm.Visible)
                {
                if (logForm.WindowState == FormWindowState.Minimized)
                    {
                    logForm.WindowState = FormWindowState.Normal;
                    }
                logForm.Focus();
                }
            else
                {
                logForm.Visible = true;
                if (logForm.WindowState == FormWindowState.Minimized)
                    {
                    logForm.WindowState = FormWindowState.Normal;
                    }
                }
            }

        private void MenuExit_Click(object sender, EventArgs e)
            {
            Close();
            }

        private void timer1_Tick(object sender, EventArgs e)
            {
            DoWork();
            }

        private void MenuSetup_Click(object sender, EventArgs e)
            {
            // The setup dialog is modal over TopWindow(), and settings are saved through
            // manager.Save only when it returns OK.
            SetupWindow setupWindow = new SetupWindow(manager);
            if (setupWindow.ShowDialog(TopWindow()) == DialogResult.OK)
                {
                manager.Save();
                }
            }

        private void labelPortStatus_Click(object sender, EventArgs e)
            {
            // Clicking the port status label toggles the channel open or closed; the label text
            // itself is updated by the next ViewConfiguration pass.
            if (manager.Channel != null)
                {
                if (manager.Channel.IsConnect)
                    {
                    manager.Channel.Close();
                    }
                else
                    {
                    manager.Channel.Open();
                    }
                }
            }

        private void SetProgress()
            {
            // Captures the current send-queue size as the progress range, which ViewConfiguration
            // then counts down as Maximum minus the remaining count. Value is reset to 0 first,
            // and with an empty queue Maximum becomes 0.
            maxCountSend = SendQueuePacks.Count;
            progressBar1.Value = 0;
            progressBar1.Maximum = maxCountSend;
            }

        private void StartTransmit()
            {
            // The range is set from the queue before transmission starts, so only packets queued
            // at this moment are counted. A false result from manager.StartTransmit is reported to
            // the user as a closed network channel.
            SetProgress();
            if (!manager.StartTransmit())
                {
                MessageBox.Show(TopWindow(), "Запуск не возможен. Сетевой канал закрыт.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        private void WriteStart()
            {
            // Requires at least one device. The status window is filled and shown before
            // StartTransmit, so it is already visible while sending.
            if (manager.Control.Devices.Count > 0)
                {
                statusWindow.Fill();
                statusWindow.Visible = true;
                StartTransmit();
                }
            else
                {
                MessageBox.Show(TopWindow(), "Нет ни одного подключенного счетчика. Запись данных отменена", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        private void MainForm_Load(object sender, EventArgs e)
            {
            checkBoxTemplate.CheckState = CheckState.Checked;
            // Fixed size mode with a 1×1 item size shrinks the tab headers until they are
            // practically invisible.
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.ItemSize = new System.Drawing.Size(1, 1);
            if (listBoxMonths.Items.Count > 0)
                {
                listBoxMonths.SelectedIndex = 0;
                }
            comboBoxTemplate.SelectedIndex = 0;
            comboBoxTarifOne.Width = 196;
            comboBoxTarifPlan.Width = 218;
            listBoxMonths.SelectedIndex = 0;

            // Standard data for NameData.Default is loaded into StdDevice before ViewWriteData
            // shows it and before controlDrawTarifs1 is bound to it.
            manager.Control.SetStdData(NameData.Default);
            ViewWriteData(manager.Control.StdDevice);
            controlDeviceType.DataSource = Device.NameDevices;
            // The journal grid gets 32 blank rows up front. ClearGridAndColor later clears their
            // values and colours without removing the rows.
            dataGridViewJournal.Rows.Add(32);

            // Column Tag values link each test-result column to a FieldsName member;
            // SetTagDataGrid does the same for the columns of the other grids.
            this.Column_TestIndication.Tag = FieldsName.TestIndication;
            this.Column_TestIndicationTime.Tag = FieldsName.IndicationTime;
            this.Column_TestKK.Tag = FieldsName.KK;
            this.Column_TestLimitE.Tag = FieldsName.LimitEnergy;
            this.Column_TestLimitP.Tag = FieldsName.LimitPower;
            this.Column_TestLoading.Tag = FieldsName.Profile;
            this.Column_TestSchedule.Tag = FieldsName.Schedule;
            this.Column_TestSezon.Tag = FieldsName.Season;
            this.Column_TestTarif1.Tag = FieldsName.Tarif1;
            this.Column_TestTarif2.Tag = FieldsName.Tarif2;
            this.Column_TestWeekend.Tag = FieldsName.Weekend;
            this.Column_TestTarifPlan.Tag = FieldsName.tarifplan;
            this.Column_TestTarifAssig.Tag = FieldsName.TarifCurrection;
            SetTagDataGrid();

            // TimeStart is first set to now and copied into the date picker, then
            // DesignProfileGrid builds the grid and chart. After that the range is rewritten to
            // run from 00:30 today to the current minute; at 14:27:45 that is 00:30:00 to
            // 14:27:00.
            manager.TimeStart = DateTime.Now;
            dateTimePickerProfile.Value = manager.TimeStart;
            DesignProfileGrid();

            DateTime now = DateTime.Now;
            manager.TimeStart = new DateTime(now.Year, now.Month, now.Day, 0, 30, 0);
            manager.TimeEnd = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            DrawProfile();

            controlDrawTarifs1.Device = manager.Control.StdDevice;
            SetTemplate();
            SelectTemplateSource();
            }


        #region методы инициализации и визуализации графика профиля
        /// <summary>
        /// установка параметров графики окна построения профиля мощности
        /// </summary>
        private void DesignProfileGrid()
            {
            dataGridViewProfile.Rows.Clear();
            // Columns are cleared as well as rows, so calling this again yields the same 49
            // columns instead of adding more.
            dataGridViewProfile.Columns.Clear();
            dataGridViewProfile.Columns.Add("Column_ProfSum", "Сумма/Макс.");
            dataGridViewProfile.Rows.Add(4);
            dataGridViewProfile.Rows[0].HeaderCell.Value = "Акт. нарастающий итог";
            dataGridViewProfile.Rows[1].HeaderCell.Value = "Акт. макс. мощность кВт";
            dataGridViewProfile.Rows[2].HeaderCell.Value = "Реак.нарастающий итог";
            dataGridViewProfile.Rows[3].HeaderCell.Value = "Реак.макс. мощность кВар";

            // Column 0 is the summary, so slot j lives in column j+1; for example, slot 0 sits in
            // column 1, named columnProfile0.
            for (int i = 0; i < 48; i++)
                {
                dataGridViewProfile.Columns.Add("columnProfile" + i, i.ToString());
                }
            for (int i = 0; i < dataGridViewProfile.ColumnCount; i++)
                {
                dataGridViewProfile.Columns[i].Width = 100;
                }

            dataGridViewProfile.Rows[0].Cells[0].Style.BackColor = Color.Tomato;
            dataGridViewProfile.Rows[1].Cells[0].Style.BackColor = Color.Tomato;
            dataGridViewProfile.Rows[2].Cells[0].Style.BackColor = Color.Tomato;
            dataGridViewProfile.Rows[3].Cells[0].Style.BackColor = Color.Tomato;

            for (int i = 0; i < dataGridViewProfile.Columns.Count; i++)
                {
                dataGridViewProfile.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

            // Chart objects are reset and the single MultiSeries is added again, so repeated calls
            // do not stack series. ClearGraphProfile then refills the series with zeros and
            // redraws.
            ProfileGraphics.ClearGraphicsObject();
            ProfileGraphics.EnableDrawAxesLabel    = true;
            ProfileGraphics.AddGraphicsObject(this.profileMultiSeries);
            ProfileGraphics.EnableDrawXLabel       = false;
            ClearGraphProfile();
            }

        /// <summary>
        /// смена цвета на графике
        /// </summary>
        private void ChangeProfileColor()
            {
            // Series k of every chart item takes the back colour of checkBox6+k (checkBox6 to
            // checkBox9), and null checks skip items that lack a series. Only the colour changes;
            // the visibility set in ClearGraphProfile is kept.
            for (int i = 0; i < profileMultiSeries.ListOfPoint.Count; i++)
                {
                MPoint point = profileMultiSeries.ListOfPoint[i].GetMPoint(0);
                if (point != null)
                    {
                    point.color  = checkBox6.BackColor;
                    }
                point = profileMultiSeries.ListOfPoint[i].GetMPoint(1);
                if (point != null)
                    {
                    point.color  = checkBox7.BackColor;
                    }
                point = profileMultiSeries.ListOfPoint[i].GetMPoint(2);
                if (point != null)
                    {
                    point.color  = checkBox8.BackColor;
                    }
                point = profileMultiSeries.ListOfPoint[i].GetMPoint(3);
                if (point != null)
                    {
                    point.color  = checkBox9.BackColor;
                    }
                }
            }

        void ClearGraphProfile()
            {
            // Each of the 48 items gets four zero values whose colour and visibility follow
            // checkBox6 to checkBox9. GetMPoint(1) and GetMPoint(3) are used right after the four
            // adds, so the order of the adds decides which series are drawn with arrows at
            // priority 1.
            profileMultiSeries.ListOfPoint.Clear();
            for (int i = 0; i < 48; i++)
                {
                ItemSeries item = new ItemSeries(i);
                item.AddValueY(0, null, checkBox6.BackColor, checkBox6.Checked);
                item.AddValueY(0, null, checkBox7.BackColor, checkBox7.Checked);
                item.AddValueY(0, null, checkBox8.BackColor, checkBox8.Checked);
                item.AddValueY(0, null, checkBox9.BackColor, checkBox9.Checked);
                item.GetMPoint(1).enableArrow = true;
                item.GetMPoint(1).priorety    = 1;
                item.GetMPoint(3).enableArrow = true;
                item.GetMPoint(3).priorety    = 1;
                profileMultiSeries.ListOfPoint.Add(item);
                }
            // Redraws at once so the chart shows the zeroed state.
            DrawProfile();
            }

        #endregion
        /// <summary>
        /// Очистка данных в таблице
        /// </summary>
        /// <param name="grid"></param>
        private void ClearGrid(DataGridView grid)
            {
            // Clears values only and leaves cell colours as they are. A null grid or one with no
            // columns is ignored.
            if ((grid != null) && (grid.ColumnCount > 0))
                {
                for (int i = 0; i < grid.Rows.Count; i++)
                    {
                    for (int j = 0; j < grid.ColumnCount; j++)
                        {
                        grid.Rows[i].Cells[j].Value = null;
                        }
                    }
                }
            }
        /// <summary>
        /// Same as ClearGrid, but also resets every cell background to white.
        /// </summary>
        private void ClearGridAndColor(DataGridView grid)
            {
            if ((grid != null) && (grid.ColumnCount > 0))
                {
                for (int i = 0; i < grid.Rows.Count; i++)
                    {
                    for (int j = 0; j < grid.ColumnCount; j++)
                        {
                        grid.Rows[i].Cells[j].Value = null;
                        grid.Rows[i].Cells[j].Style.BackColor = Color.White;
                        }
                    }
                }
            }
        private void ClearGridAndColor(DataGridView grid, int col)
            {
            // Overload that starts at column col and leaves earlier columns untouched; a col at or
            // beyond ColumnCount does nothing.
            if ((grid != null) && (grid.ColumnCount > 0) && (col < grid.ColumnCount))
                {
                for (int i = 0; i < grid.Rows.Count; i++)
                    {
                    for (int j = col; j < grid.ColumnCount; j++)
                        {
                        grid.Rows[i].Cells[j].Value = null;
                        grid.Rows[i].Cells[j].Style.BackColor = Color.White;
                        }
                    }
                }
            }


        private void SelectCell(int RowIndex)
            {
            // The previous index is read before the change, so dependent views reload only when
            // the selection really moves. A negative RowIndex selects device 0.
            int LastSelectIndex = manager.Control.SelectDeviceIndex;

            if (manager != null)
                {
                if (RowIndex >= 0)
                    {
                    manager.Control.SelectDeviceIndex = RowIndex;
                    }
                else
                    {
                    manager.Control.SelectDeviceIndex = 0;
                    }

                if (manager.Control.SelectDevice != null)
                    {
                    // The old-password fields of the address, group password and channel password
                    // controls are prefilled from the selected device.
                    controlNewAddress.PasswordOld     = manager.Control.SelectDevice.PasswordAndAddress;
                    controlNewPasswordGroup.PasswordOld  = manager.Control.SelectDevice.PasswordWriteGroup;
                    controlPasswordChannel.PasswordOld   = manager.Control.SelectDevice.PasswordOpenChannel;
                    всеПараметрыToolStripMenuItem.Text = "Все параметры в выделенный счетчик";

                    // Dependent views reload only when the selection actually changes. Reselecting
                    // the same row keeps the data already shown. The meter grids shown before mark
                    // the new row in their current column (their CellEnter selects the same index again).
                    if (LastSelectIndex != manager.Control.SelectDeviceIndex)
                        {
                        foreach (DataGridView grid in new[] { dataGridView1, dataGridViewWriteData, dataGridView3, dataGridViewTestResult, dataGridView5, dataGridView12, dataGridView8, dataGridView11 })
                            {
                            // The RowCount check skips grids that have fewer rows than the
                            // selected index, and grids not yet created are left alone.
                            if (grid.Created && (grid.CurrentCell != null) && (grid.CurrentCell.RowIndex != manager.Control.SelectDeviceIndex) && (manager.Control.SelectDeviceIndex < grid.RowCount))
                                {
                                grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, manager.Control.SelectDeviceIndex];
                                }
                            }
                        // The energy window is cleared, bound to the new device with its monthly
                        // view index reset to zero, and redrawn.
                        energyWindow.CleanGrid();
                        energyWindow.Device = manager.Control.SelectDevice;
                        if (energyWindow.Device != null)
                            {
                            energyWindow.Device.energyForMonth.ViewIndexToZero();
                            }
                        energyWindow.ViewAll();

                        // Profile and journal are reloaded only if their tab is currently open. On
                        // tabPage05 the profile is marked changed so that ViewProfileInGrid shows
                        // it again.
                        if (tabControl1.SelectedTab == tabPage05)
                            {
                            ClearGrid(dataGridViewProfile);
                            ClearGraphProfile();
                            manager.Control.SelectDevice.profile.IsChange = true;
                            ViewProfileInGrid(manager.Control.SelectDevice);
                            }
                        if (tabControl1.SelectedTab == tabPage06)
                            {
                            ClearGridAndColor(dataGridViewJournal);
                            manager.Control.SelectDevice.ReLoadJournal();
                            ViewAllJournal(manager.Control.SelectDeviceIndex);
                            }
                        }

                    }
                }
            }

        /// <summary>
        /// установка тегов для полей для передачи в таблицу счетчиков
        /// </summary>
        private void SetTagDataGrid()
            {
            // Several columns share one tag: all energy, current and power columns share theirs,
            // and every counter column gets verDIP. The tag therefore names a data group, not a
            // single element.
            this.Column_Counter.Tag = FieldsName.verDIP;
            this.Column_Counter11.Tag = FieldsName.verDIP;
            this.Column_Counter12.Tag = FieldsName.verDIP;
            this.Column_Counter2.Tag = FieldsName.verDIP;
            this.Column_Counter3.Tag = FieldsName.verDIP;
            this.Column_Counter4.Tag = FieldsName.verDIP;
            this.Column_Counter5.Tag = FieldsName.verDIP;
            this.Column_Counter8.Tag = FieldsName.verDIP;

            this.Column_Date.Tag = FieldsName.RTCDate;
            this.Column_DateCreate.Tag = FieldsName.DateCreate;
            this.Column_EA0.Tag = FieldsName.Energy;
            this.Column_EA1.Tag = FieldsName.Energy;
            this.Column_EA2.Tag = FieldsName.Energy;
            this.Column_EA3.Tag = FieldsName.Energy;
            this.Column_ER0.Tag = FieldsName.Energy;
            this.Column_ER1.Tag = FieldsName.Energy;
            this.Column_ER2.Tag = FieldsName.Energy;
            this.Column_ER3.Tag = FieldsName.Energy;
            this.Column_ESummaA.Tag = FieldsName.Energy;
            this.Column_ESummaR.Tag = FieldsName.Energy;
            this.Column_Frecon.Tag = FieldsName.Frecon;
            this.Column_I0.Tag = FieldsName.Current;
            this.Column_I1.Tag = FieldsName.Current;
            this.Column_I2.Tag = FieldsName.Current;
            this.Column_I3.Tag = FieldsName.Current;
            this.Column_I4.Tag = FieldsName.Current;
            this.Column_I5.Tag = FieldsName.Current;
            this.Column_Indication.Tag = FieldsName.TestIndication;
            this.Column_IndicationTime.Tag = FieldsName.IndicationTime;
            this.Column_Journal0.Tag = FieldsName.Journal0;
            this.Column_Journal1.Tag = FieldsName.Journal1;
            this.Column_Journal2.Tag = FieldsName.Journal2;
            this.Column_Journal3.Tag = FieldsName.Journal3;
            this.Column_Journal4.Tag = FieldsName.Journal4;
            this.Column_Journal5.Tag = FieldsName.Journal5;
            this.Column_Journal6.Tag = FieldsName.Journal6;
            this.Column_Journal7.Tag = FieldsName.Journal7;
            this.Column_Journal8.Tag = FieldsName.Journal8;
            this.Column_Journal9.Tag = FieldsName.Journal9;
            this.Column_Journal10.Tag = FieldsName.Journal10;
            this.Column_Journal11.Tag = FieldsName.Journal11;
            this.Column_Journal12.Tag = FieldsName.Journal12;
            this.Column_Journal13.Tag = FieldsName.Journal13;
            this.Column_Journal14.Tag = FieldsName.Journal14;
            this.Column_Journal15.Tag = FieldsName.Journal15;
            this.Column_KK.Tag = FieldsName.KK;
            this.Column_LimitEnergy.Tag = FieldsName.LimitEnergy;
            this.Column_LimitPower0.Tag = FieldsName.LimitPower;
            this.Column_Loading.Tag = FieldsName.Profile;
            this.Column_Location.Tag = FieldsName.Location;
            this.Column_OneTarif1.Tag = FieldsName.Tarif1;
            this.Column_OneTarif4.Tag = FieldsName.Tarif2;
            this.Column_P0.Tag = FieldsName.Power;
            this.Column_P1.Tag = FieldsName.Power;
            this.Column_P2.Tag = FieldsName.Power;
            this.Column_P3.Tag = FieldsName.Power;
            this.Column_P4.Tag = FieldsName.Power;
            this.Column_P5.Tag = FieldsName.Power;
            this.Column_P6.Tag = FieldsName.Power;
            this.Column_P7.Tag = FieldsName.Power;
            this.Column_PlantNamber.Tag = FieldsName.SerialNumber;
            this.Column_PlantNamber11.Tag = FieldsName.SerialNumber;
            this.Column_PlantNamber12.Tag = FieldsName.SerialNumber;
            this.Column_PlantNamber3.Tag = FieldsName.SerialNumber;
            this.Column_PlantNamber4.Tag = FieldsName.SerialNumber;
            this.Column_PlantNamber5.Tag = FieldsName.SerialNumber;
            this.Column_PlantNamber8.Tag = FieldsName.SerialNumber;
            this.Column_Sezon.Tag = FieldsName.Season;
            this.Column_SoftVersion.Tag = FieldsName.SoftVersion;
            this.Column_tarifplan.Tag = FieldsName.tarifplan;
            this.Column_TarifsCorrection.Tag = FieldsName.TarifCurrection;
            this.Column_TimeCorrect.Tag = FieldsName.CorrectTime;
            this.Column_TimeOff.Tag = FieldsName.ZeroingTime;
            this.Column_TimeOn.Tag = FieldsName.ActivationTime;
            this.Column_TimeOpen.Tag = FieldsName.RTCTime;
            this.Column_TimeToWait.Tag = FieldsName.TimeToWait;
            this.Column_Weekend.Tag = FieldsName.Weekend;
            this.Column_SchALL.Tag = FieldsName.Schedule;
            }

        private int IndexRows(DataGridView data, int deviceIndex)
            {
            // Linear search for the row whose Tag equals deviceIndex, returning its position and
            // skipping rows without a Tag. When nothing matches or the grid is empty the result is
            // 0, the same as a match in the first row, and a Tag that is not a boxed int makes the
            // cast throw.
            int res = 0;
            if ((data != null) && (data.Rows != null) && (data.Rows.Count > 0))
                {
                int i = 0;
                // The found flag stops the loop after the first match, but i still advances once
                // more, so res rather than i holds the answer. Rows tagged 2, 5 and 7 with
                // deviceIndex 5 give 1.
                for (bool found = false; (i < data.Rows.Count) && !found; i++)
                    {
                    if (data.Rows[i].Tag != null)
                        {
                        int index = (int)data.Rows[i].Tag;

                        if (index == deviceIndex)
                            {
                            found = true;
                            res = i;
                            }
                        }
                    }
                }
            return res;
            }
        private DataGridViewCell DeviceCell(DataGridView data, string CellName, int deviceIndex)
            {
            // Same row search as IndexRows, followed by a lookup of the column by name.
            int res = 0;
            if ((data != null) && (data.Rows != null) && (data.Rows.Count > 0))
                {
                int i = 0;
                for (bool found = false; (i < data.Rows.Count) && !found; i++)
                    {
                    if (data.Rows[i].Tag != null)
                        {
                        int index = (int)data.Rows[i].Tag;

                        if (index == deviceIndex)
                            {
                            found = true;
                            res = i;
                            }
                        }
                    }
                }
            DataGridViewCell cell = null;
            // Any failure of the lookup, such as a null or empty grid or an unknown column name,
            // yields null instead of an exception. When no row matches, the cell comes from row 0.
            try
                {
                cell = data.Rows[res].Cells[CellName];
                }
            catch
                {
                cell = null;
                }

            return cell;
            }

        private void EnableInputValue(bool readOnly)
            {
            // readOnly = true makes the input controls read-only. The enableInputValue flag stores
            // the inverse.
            this.enableInputValue = !readOnly;
            // Plain controls are switched through Enabled with the inverse of readOnly, while the
            // custom controls take readOnly directly through ReadOnlyData.
            this.sebIndicationControl1.Enabled = !readOnly;
            this.controlCategory.ReadOnlyData = readOnly;
            this.controlLimitEnergy.ReadOnlyData = readOnly;
            this.controlLimitPower.ReadOnlyData = readOnly;
            this.controlLoading.ReadOnlyData = readOnly;
            this.controlLocation.ReadOnlyData = readOnly;
            this.controlSezontime.ReadOnlyData = readOnly;
            this.controlIndicationTime.ReadOnlyData = readOnly;
            this.Indication_box0.Enabled = !readOnly;
            this.Indication_box1.Enabled = !readOnly;
            this.Indication_box2.Enabled = !readOnly;
            this.Indication_box3.Enabled = !readOnly;
            this.Indication_box4.Enabled = !readOnly;
            this.checkBox1.Enabled = !readOnly;
            this.checkBox2.Enabled = !readOnly;
            this.checkBox3.Enabled = !readOnly;
            this.checkBox4.Enabled = !readOnly;
            this.checkBox5.Enabled = !readOnly;
            this.groupBox9.Enabled = !readOnly;
            this.groupBoxAsTarif.Enabled = !readOnly;
            }
        }


    }
